using System;
using System.Xml;

namespace QuasaRo.Addendas
{
    /// <summary>
    /// Paso común de las fachadas de addendas: lee el comprobante de xmlOrigen, pone la addenda ya
    /// serializada como única addenda (reemplaza la que tuviera) y lo guarda en xmlDestino.
    /// </summary>
    internal static class GuardadoAddenda
    {
        internal static void GuardarCfdiV32(string xmlOrigen, string xmlDestino, string xmlAddenda)
        {
            try
            {
                var elemento = new XmlDocument { InnerXml = xmlAddenda }.DocumentElement;
                var comprobante = Cfdv32.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = new Cfdv32.ComprobanteAddenda { Any = new[] { elemento } };
                comprobante.SaveToFile(xmlDestino);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.EnvuelveException().Message);
            }
        }

        internal static void GuardarCfdiV33(string xmlOrigen, string xmlDestino, string xmlAddenda)
        {
            try
            {
                var elemento = new XmlDocument { InnerXml = xmlAddenda }.DocumentElement;
                var comprobante = Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = new Cfdv33.ComprobanteAddenda { Any = new[] { elemento } };
                comprobante.SaveToFile(xmlDestino);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.EnvuelveException().Message);
            }
        }
    }
}
