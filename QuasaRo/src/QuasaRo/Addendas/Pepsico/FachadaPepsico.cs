/*
 * Facade that builds one PepsiCo addenda in memory across calls and writes it into a CFDI file.
 * P00 sets the header data, and P01 appends one receipt with its concept. Either Guardar method
 * serializes the current tree and hands the text to GuardadoAddenda, which replaces the addenda of
 * the invoice read from xmlOrigen and writes the result to xmlDestino. Receipts accumulate for the
 * life of the object.
 */
namespace QuasaRo.Addendas.Pepsico
{
    /// <summary>
    /// Llena la addenda de PepsiCo: P00 sobrescribe los datos generales; P01 agrega una recepción por
    /// llamada. Se guarda en un CFDI 3.2 o 3.3.
    /// </summary>
    public class FachadaPepsico
    {
        private readonly RequestCFD _pepsico = new RequestCFD();

        public void P00DatosGenerales(string idPedido, string folioUuid, string tipoDoc, string idProveedor, string idSolicitudPago, string serie, string folio)
        {
            _pepsico.idPedido = idPedido;
            _pepsico.idSolicitudPago = idSolicitudPago;
            // Documento is replaced whole, so calling P00 again discards the earlier serie, folio
            // and UUID.
            _pepsico.Documento = new RequestCFDDocumento { folioUUID = folioUuid, tipoDoc = tipoDoc, serie = serie, folio = folio };
            _pepsico.Proveedor.idProveedor = idProveedor;
        }

        public void P01AgregarRecepcion(string idRecepcion, string cantidad, string unidad, string descripcion, string valorUnitario, string importe)
        {
            // Nothing checks for duplicates: two calls with the same idRecepcion write two
            // Recepcion nodes.
            _pepsico.Recepciones.Add(new RequestCFDRecepcion
            {
                idRecepcion = idRecepcion,
                Concepto = new RequestCFDRecepcionConcepto { cantidad = cantidad, unidad = unidad, descripcion = descripcion, valorUnitario = valorUnitario, importe = importe }
            });
        }

        public void GuardarCfdiV32(string xmlOrigen, string xmlDestino)
        {
            // Serialization happens at save time, so every P00 and P01 call made before it is
            // included.
            GuardadoAddenda.GuardarCfdiV32(xmlOrigen, xmlDestino, _pepsico.Serialize());
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            GuardadoAddenda.GuardarCfdiV33(xmlOrigen, xmlDestino, _pepsico.Serialize());
        }
    }
}
