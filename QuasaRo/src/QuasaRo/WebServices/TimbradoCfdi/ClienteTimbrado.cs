/*
 * Wraps a stamping request in a SOAP 1.1 envelope, posts it to the address in the UrlTimbradoCFDI
 * setting and maps the TimbrarResult element of the reply onto a RespuestaTFD. The comprobante
 * goes out as base 64 of its UTF-8 bytes and comes back the same way, decoded to raw bytes. Any
 * failure, from the network to parsing the reply, returns a RespuestaTFD carrying the exception
 * instead of throwing.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace QuasaRo.WebServices.TimbradoCfdi
{
    /// <summary>
    /// Cliente del servicio de timbrado del PAC (su dirección es el ajuste UrlTimbradoCFDI): envía el
    /// comprobante sellado y recibe el comprobante con su TimbreFiscalDigital.
    /// </summary>
    public static class ClienteTimbrado
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tem = "http://tempuri.org/";

        public static RespuestaTFD Timbrar(string xml, string usuario, string password, string clave, bool prueba)
        {
            // All child elements use the tempuri namespace, and prueba is written as the bool's
            // XML text, true or false.
            XElement sobre = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(tem + "Timbrar",
                new XElement(tem + "usuario", usuario), new XElement(tem + "password", password), new XElement(tem + "clave", clave),
                new XElement(tem + "prueba", prueba), new XElement(tem + "xml", Convert.ToBase64String(Encoding.UTF8.GetBytes(xml))))));
            try
            {
                using (WebClient cliente = new WebClient())
                {
                    cliente.Encoding = Encoding.UTF8;
                    cliente.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    cliente.Headers["SOAPAction"] = "\"http://tempuri.org/Timbrar\"";
                    string respuesta = cliente.UploadString(ConfigurationManager.AppSettings["UrlTimbradoCFDI"], sobre.ToString());
                    // First throws if the reply has no TimbrarResult, and that exception ends up
                    // in the catch below.
                    XElement resultado = XDocument.Parse(respuesta).Descendants(tem + "TimbrarResult").First();
                    string timbrado = (string)resultado.Element(tem + "xml");
                    // Success depends only on a non-empty xml element. The same mensaje text goes
                    // to MensajeOperacion on success and to MensajeError otherwise, while codigo
                    // and detalle are kept either way.
                    bool exito = !string.IsNullOrEmpty(timbrado);
                    return new RespuestaTFD
                    {
                        CodigoRespuesta = (string)resultado.Element(tem + "codigo"),
                        OperacionExitosa = exito,
                        MensajeOperacion = exito ? (string)resultado.Element(tem + "mensaje") : null,
                        MensajeError = exito ? null : (string)resultado.Element(tem + "mensaje"),
                        MensajeErrorDetallado = (string)resultado.Element(tem + "detalle"),
                        XmlFile = exito ? Convert.FromBase64String(timbrado) : null
                    };
                }
            }
            catch (Exception ex)
            {
                // Here OperacionExitosa stays false and XmlFile stays null, so callers can check
                // either one.
                return new RespuestaTFD { MensajeError = ex.Message, MensajeErrorDetallado = ex.ToString() };
            }
        }
    }
}
