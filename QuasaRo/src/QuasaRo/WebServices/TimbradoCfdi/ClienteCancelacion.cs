using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace QuasaRo.WebServices.TimbradoCfdi
{
    /// <summary>
    /// Cliente del servicio de cancelación del PAC (su dirección es el ajuste UrlCancelacionCFDI): envía
    /// la solicitud de cancelación firmada por el emisor, que el PAC pasa al SAT, y recibe el código de
    /// la petición y el acuse del SAT.
    /// </summary>
    public static class ClienteCancelacion
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tem = "http://tempuri.org/";

        public static RespuestaCancelacion Cancelar(string solicitud, string usuario, string password)
        {
            XElement sobre = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(tem + "Cancelar",
                new XElement(tem + "usuario", usuario), new XElement(tem + "password", password),
                new XElement(tem + "xml", Convert.ToBase64String(Encoding.UTF8.GetBytes(solicitud))))));
            using (WebClient cliente = new WebClient())
            {
                cliente.Encoding = Encoding.UTF8;
                cliente.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                cliente.Headers["SOAPAction"] = "\"http://tempuri.org/Cancelar\"";
                string respuesta = cliente.UploadString(ConfigurationManager.AppSettings["UrlCancelacionCFDI"], sobre.ToString());
                XElement resultado = XDocument.Parse(respuesta).Descendants(tem + "CancelarResult").First();
                string acuse = (string)resultado.Element(tem + "acuse");
                return new RespuestaCancelacion
                {
                    CodigoRespuesta = (string)resultado.Element(tem + "codigo"),
                    MensajeErrorDetallado = (string)resultado.Element(tem + "mensaje"),
                    XmlAcuse = string.IsNullOrEmpty(acuse) ? null : Convert.FromBase64String(acuse)
                };
            }
        }
    }
}
