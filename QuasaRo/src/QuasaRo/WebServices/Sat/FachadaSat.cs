using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace QuasaRo.WebServices.Sat
{
    /// <summary>Servicios del SAT que usan los visores y capturas de CFDI.</summary>
    public static class FachadaSat
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tem = "http://tempuri.org/";
        static readonly XNamespace acuse = "http://schemas.datacontract.org/2004/07/Sat.Cfdi.Negocio.ConsultaCfdi.Servicio";

        /// <summary>
        /// Consulta el estado de un CFDI en el servicio ConsultaCFDIService del SAT (su dirección es el
        /// ajuste UrlConsultaCFDI). Devuelve el acuse en texto, un dato por línea, terminando en
        /// "Estado: Vigente", "Estado: Cancelado" o "Estado: No Encontrado".
        /// </summary>
        public static string VerificarCfdi(decimal total, string rfcEmisor, string rfcReceptor, string uuid)
        {
            string expresion = string.Format(CultureInfo.InvariantCulture, "?re={0}&rr={1}&tt={2:0000000000.000000}&id={3}",
                rfcEmisor, rfcReceptor, total, uuid);
            XElement sobre = new XElement(soap + "Envelope", new XElement(soap + "Body",
                new XElement(tem + "Consulta", new XElement(tem + "expresionImpresa", expresion))));
            using (WebClient cliente = new WebClient())
            {
                cliente.Encoding = Encoding.UTF8;
                cliente.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                cliente.Headers["SOAPAction"] = "\"http://tempuri.org/IConsultaCFDIService/Consulta\"";
                string respuesta = cliente.UploadString(ConfigurationManager.AppSettings["UrlConsultaCFDI"], sobre.ToString());
                XElement resultado = XDocument.Parse(respuesta).Descendants(tem + "ConsultaResult").First();
                return string.Join(Environment.NewLine, new[] { "CodigoEstatus", "EsCancelable", "EstatusCancelacion", "Estado" }
                    .Select(dato => dato + ": " + (string)resultado.Element(acuse + dato)));
            }
        }
    }
}
