/*
 * Collects Amazon addenda data, a free text and a list of attributes, in one ElementosAmazon and
 * attaches it to a CFDI 3.3 file. GuardarCfdiV33 serializes the data set so far, so the setter
 * calls must come first. It replaces the loaded comprobante's Addenda and writes the result to the
 * destination.
 */
#region #USING
using System;
using System.Xml;
#endregion #USING

namespace QuasaRo.Addendas.Amazon
{
    public class FachadaAmazon
    {
        #region #FIELDS
        private readonly ElementosAmazon _amazon;
        #endregion #FIELDS

        #region #CTOR & DTOR
        public FachadaAmazon()
        {
            _amazon = new ElementosAmazon();
        }
        #endregion #CTOR & DTOR

        #region #FUNCTIONS
        public void P00TextoLibre(string textoLibre)
        {
            _amazon.TextoLibre = textoLibre;
        }

        /// <summary>
        /// Each call appends one attribute, so attributes are written in call order.
        /// </summary>
        public void P01Atributos(string identificacionUnica, string nombreAtributo, string valorAtributo)
        {
            var atributos = new ElementosAmazonLosAtributos
            {
                identificacionUnica = identificacionUnica,
                nombreDelAtributo = nombreAtributo,
                valorDelAtributo = valorAtributo
            };
            _amazon.LosAtributos.Add(atributos);
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var addenda = new Cfdv33.ComprobanteAddenda();
                var xmlA = _amazon.Serialize();
                var xmlDocA = new XmlDocument { InnerXml = xmlA };
                addenda.Any = new[] { xmlDocA.DocumentElement };

                var comprobante = Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = addenda;

                comprobante.SaveToFile(xmlDestino, "EMPRESAEJEMPLOSADECV", 0);
            }
            catch (Exception ex)
            {
                // Only the EnvuelveException message survives; the original exception is not kept
                // as inner exception.
                throw new Exception(ex.EnvuelveException().Message);
            }
        }
        #endregion #FUNCTIONS
    }
}
