/*
 * Declares the COM dual interface for this addenda: invoice header, currency with the amount in
 * words, supplier code, delivery address, line details, subtotal, total, discount, and transferred
 * and withheld taxes, followed by GuardarCfdiV33 with a source and a destination string. DispIds
 * run 1 to 11 in the order of the numeric prefixes.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Mabe;

namespace QuaviRix.Addendas.Mabe
{
    [ComVisible(true)]
    [Guid("C94DD986-7D2E-4BAA-977D-90B52D8E1B46")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaMabe
    {
        [ComVisible(true), DispId(1)]
        void P001Factura(string tipoDocumento, string folio, string fecha, string ordenCompra, string referencia1, string referencia2);

        [ComVisible(true), DispId(2)]
        void P002Moneda(string tipoMoneda, string tipoCambio, string importeConLetra);

        [ComVisible(true), DispId(3)]
        void P003Proveedor(string codigoProveedor);

        [ComVisible(true), DispId(4)]
        void P004FacturaEntrega(string calle, string codigoPostal, string noExterior, string noInterior, string plantaEntrega);

        /// <summary>
        /// Each line passes prices and amounts both with and without VAT as separate strings, and
        /// the interface itself does not tie them together.
        /// </summary>
        [ComVisible(true), DispId(5)]
        void P005DetalleAgregar(string cantidad, string codigoArticulo, string descripcion, string importeConIva, string importeSinIva, string noLineaArticulo, string precioConIva, string precioSinIva, string unidad);

        [ComVisible(true), DispId(6)]
        void P006SubTotal(string importe);

        [ComVisible(true), DispId(7)]
        void P007Total(string importe);

        [ComVisible(true), DispId(8)]
        void P008Descuento(string descripcion, string importe, string tipo);

        [ComVisible(true), DispId(9)]
        void P009TrasladosAgregar(string importe, string tasa, string tipo);

        [ComVisible(true), DispId(10)]
        void P010RetencionesAgregar(string importe, string tasa, string tipo);

        [ComVisible(true), DispId(11)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);

    }
}
