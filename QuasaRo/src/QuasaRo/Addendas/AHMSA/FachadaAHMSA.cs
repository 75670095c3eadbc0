/*
 * Builds an AHMSA addenda step by step and attaches it to an existing CFDI 3.3 file. The P01, P02
 * and P03 calls fill a single AddendaAHM that lives as long as the facade. GuardarCfdiV33
 * serializes whatever has been set so far, so the P calls must come first. Saving loads the source
 * comprobante, replaces its Addenda with this one and writes the result to the destination path.
 */
#region #USING
using System;
using System.Xml;
#endregion #USING

namespace QuasaRo.Addendas.AHMSA
{
    public class FachadaAHMSA
    {
        #region #FIELDS
        private readonly AddendaAHM _ahmsa;
        #endregion #FIELDS

        #region #CTOR & DTOR
        public FachadaAHMSA()
        {
            _ahmsa = new AddendaAHM();
        }
        #endregion #CTOR & DTOR

        #region #FUNCTIONS
        public void P01Documento(string clase, string tipo)
        {
            _ahmsa.Documento.Clase = clase;
            _ahmsa.Documento.Tipo = tipo;
        }

        public void P02Encabezado(string numProveedor, string numSociedad, string numDivision,
                                  string correo, string moneda)
        {
            _ahmsa.Documento.Encabezado.NumProveedor = numProveedor;
            _ahmsa.Documento.Encabezado.NumSociedad = numSociedad;
            _ahmsa.Documento.Encabezado.NumDivision = numDivision;
            _ahmsa.Documento.Encabezado.Correo = correo;
            _ahmsa.Documento.Encabezado.Moneda = moneda;
        }

        /// <summary>
        /// Only non-empty arguments are written. Each call with a pedido adds a new pedido entry,
        /// so two calls give two, while the other values overwrite earlier ones. For example,
        /// pedido "A" with recepcion "" adds pedido A with no recepcion.
        /// </summary>
        public void P03Detalle(string pedido, string recepcion, string hojaServicio, string transporte,
                               string cxp, string ejercicio, string fechaIni, string fechaFin)
        {
            if (pedido != string.Empty)
            {
                var detallePedido = new AddendaAHMDocumentoDetallePedido { Num = pedido };
                if (recepcion != string.Empty) detallePedido.Recepcion.Add(recepcion);
                _ahmsa.Documento.Detalle.Pedido.Add(detallePedido);
            }

            if (hojaServicio != string.Empty)
            {
                _ahmsa.Documento.Detalle.HojaServicio.Num = hojaServicio;
            }

            if (transporte != string.Empty)
            {
                _ahmsa.Documento.Detalle.Transporte.Num = transporte;
            }

            if (cxp != string.Empty)
            {
                _ahmsa.Documento.Detalle.CtaxPag.Num = cxp;
                // The ejercicio is kept only when a cxp number was given; on its own it is
                // dropped.
                if (ejercicio != string.Empty)
                {
                    _ahmsa.Documento.Detalle.CtaxPag.Ejercicio = ejercicio;
                }
            }

            if (fechaIni != string.Empty)
            {
                _ahmsa.Documento.Detalle.Liquidacion.FechaInicio = fechaIni;
            }

            if (fechaFin != string.Empty)
            {
                _ahmsa.Documento.Detalle.Liquidacion.FechaFin = fechaFin;
            }
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var addenda = new Cfdv33.ComprobanteAddenda();
                var xml1 = _ahmsa.Serialize();
                var xmlDoc = new XmlDocument { InnerXml = xml1 };
                // The serialized text is parsed so that its root element can be the single child
                // of the addenda.
                addenda.Any = new[] { xmlDoc.DocumentElement };

                var comprobante = Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = addenda;

                // The trailing argument is 1 here, while the Amazon and Diconsa 3.3 saves pass 0.
                comprobante.SaveToFile(xmlDestino, "EMPRESAEJEMPLOSADECV", 1);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the
                // EnvuelveException message and does not keep the original as inner exception.
                throw new Exception(ex.EnvuelveException().Message);
            }
        }
        #endregion #FUNCTIONS
    }
}
