/*
 * All the Mabe data lives in one Factura object held by the instance, and each numbered step
 * writes into it. Nothing is read back or serialized until GuardarCfdiV33, which turns the Factura
 * into XML text with Serialize. GuardadoAddenda then loads the source CFDI 3.3, puts that text in
 * as its only addenda and writes the destination file. The steps can therefore be called in any
 * order before saving. Only the state at the moment of saving reaches the file.
 */
using System;
using QuasaRo.Addendas.Mabe.Mabe;

namespace QuasaRo.Addendas.Mabe
{
    /// <summary>
    /// Llena la addenda de Mabe paso a paso (P001 a P010) y la guarda en el CFDI 3.3. Los pasos de
    /// encabezado sobrescriben sus valores; los de detalle, traslados y retenciones agregan uno por llamada.
    /// </summary>
    public class FachadaMabe
    {
        /// <summary>
        /// Lives as long as the facade, so items added before one save are still present in a later
        /// save from the same instance.
        /// </summary>
        private readonly Factura _factura = new Factura();

        public void Mabe_P001_Factura(FacturaTipoDocumento tipoDocumento, string folio, DateTime fecha, string ordenCompra, string referencia1, string referencia2)
        {
            _factura.tipoDocumento = tipoDocumento;
            _factura.folio = folio;
            _factura.fecha = fecha;
            _factura.ordenCompra = ordenCompra;
            _factura.referencia1 = referencia1;
            _factura.referencia2 = referencia2;
        }

        public void Mabe_P002_Moneda(FacturaMonedaTipoMoneda tipoMoneda, decimal tipoCambio, string importeConLetra)
        {
            // Builds a new Moneda each time, so a second call drops the earlier currency values
            // instead of merging them.
            _factura.Moneda = new FacturaMoneda { tipoMoneda = tipoMoneda, tipoCambio = tipoCambio, importeConLetra = importeConLetra };
        }

        public void Mabe_P003_Proveedor(string codigoProveedor)
        {
            // Sets a field on the Proveedor the Factura already holds. This step creates nothing,
            // so Proveedor must be non-null here.
            _factura.Proveedor.codigo = codigoProveedor;
        }

        public void Mabe_P004_FacturaEntrega(string calle, string codigoPostal, string noExterior, string noInterior, string plantaEntrega)
        {
            _factura.Entrega = new FacturaEntrega { calle = calle, codigoPostal = codigoPostal, noExterior = noExterior, noInterior = noInterior, plantaEntrega = plantaEntrega };
        }

        public void Mabe_P005_Detalle_Agregar(decimal cantidad, string codigoArticulo, string descripcion, decimal importeConIva, decimal importeSinIva, string noLineaArticulo, decimal precioConIva, decimal precioSinIva, string unidad)
        {
            // noLineaArticulo is stored as given; nothing checks for repeated line numbers or
            // keeps lines in order.
            _factura.Detalles.Add(new FacturaDetalle
            {
                cantidad = cantidad, codigoArticulo = codigoArticulo, descripcion = descripcion, importeConIva = importeConIva, importeSinIva = importeSinIva,
                noLineaArticulo = noLineaArticulo, precioConIva = precioConIva, precioSinIva = precioSinIva, unidad = unidad
            });
        }

        public void Mabe_P006_SubTotal(decimal importe)
        {
            // Like P003, writes into existing Subtotal and Total objects rather than creating
            // them.
            _factura.Subtotal.importe = importe;
        }

        public void Mabe_P007_Total(decimal importe)
        {
            _factura.Total.importe = importe;
        }

        public void Mabe_P008_Descuento(string descripcion, decimal importe, FacturaDescuentosTipo tipo)
        {
            // Only one Descuentos node is kept; a later call replaces the previous discount.
            _factura.Descuentos = new FacturaDescuentos { descripcion = descripcion, importe = importe, tipo = tipo };
        }

        public void Mabe_P009_Traslados_Agregar(decimal importe, decimal tasa, string tipo)
        {
            // Traslados and Retenciones hold the same FacturaImpuesto type; only the list an item
            // goes into decides its section.
            _factura.Traslados.Add(new FacturaImpuesto { importe = importe, tasa = tasa, tipo = tipo });
        }

        public void Mabe_P010_Retenciones_Agregar(decimal importe, decimal tasa, string tipo)
        {
            _factura.Retenciones.Add(new FacturaImpuesto { importe = importe, tasa = tasa, tipo = tipo });
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Serialization happens here. Read, parse or write errors come back from
            // GuardadoAddenda as a plain Exception whose message joins the inner messages.
            GuardadoAddenda.GuardarCfdiV33(xmlOrigen, xmlDestino, _factura.Serialize());
        }
    }
}
