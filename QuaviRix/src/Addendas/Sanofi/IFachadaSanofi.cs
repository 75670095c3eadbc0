/*
 * Declares the COM dual interface for this addenda, with every argument passed as a string. It
 * covers a header with order, supplier, currency, withholding, total and e-mail; detail lines with
 * quantity, price, unit and VAT; and GuardarCfdiV33, which takes a source and a destination
 * string.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Sanofi;

namespace QuaviRix.Addendas.Sanofi
{
    [ComVisible(true)]
    [Guid("598223B4-DA71-48B4-9059-A4BBCD1C9ECB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaSanofi
    {
        [ComVisible(true), DispId(1)]
        void P00DatosHeader(string tipoDoc, string numOrden, string numProveedor, string fctconv, string moneda, string impRetencion, string impTotal, string correo);

        [ComVisible(true), DispId(2)]
        void P01DatosDetail(string numLinea, string numEntrada, string unidades, string precioUnitario, string importe, string unidadMedida, string tasaIva, string importeIva);

        [ComVisible(true), DispId(3)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);
    }
}
