using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace TorvaDor
{
    /// <summary>
    /// Cliente SOAP 1.1 (documento literal, envuelto, espacio http://tempuri.org/) de los servicios web del
    /// proveedor: manda el parámetro data de una operación a Url y lee su elemento &lt;operación&gt;Result.
    /// Hace lo que haría un SoapHttpClientProtocol, que bajo Mono deja vacíos los ajustes de App.config del
    /// dominio de aplicación donde se crea.
    /// </summary>
    public class ClienteSoap : IDisposable
    {
        const string tem = "http://tempuri.org/";
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public string Url { get; set; }
        public int Timeout { get; set; } = 100000;

        protected T Invoca<T>(string operacion, object data)
        {
            StringBuilder cuerpo = new StringBuilder();
            using (XmlWriter escritor = XmlWriter.Create(cuerpo, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(data.GetType(), null, new Type[0], new XmlRootAttribute("data"), tem).Serialize(escritor, data);
            XElement sobre = new XElement(soap + "Envelope", new XElement(soap + "Body",
                new XElement(XName.Get(operacion, tem), XElement.Parse(cuerpo.ToString()))));

            HttpWebRequest peticion = (HttpWebRequest)WebRequest.Create(Url);
            peticion.Method = "POST";
            peticion.Timeout = Timeout;
            peticion.ContentType = "text/xml; charset=utf-8";
            peticion.Headers.Add("SOAPAction", "\"" + tem + operacion + "\"");
            byte[] bytes = Encoding.UTF8.GetBytes(sobre.ToString(SaveOptions.DisableFormatting));
            using (Stream salida = peticion.GetRequestStream())
                salida.Write(bytes, 0, bytes.Length);
            XDocument respuesta;
            using (WebResponse r = peticion.GetResponse())
            using (Stream entrada = r.GetResponseStream())
                respuesta = XDocument.Load(entrada);
            XElement resultado = respuesta.Descendants(XName.Get(operacion + "Result", tem)).First();
            return (T)new XmlSerializer(typeof(T), null, new Type[0], new XmlRootAttribute(operacion + "Result"), tem).Deserialize(new StringReader(resultado.ToString()));
        }

        public void Dispose() { }
    }
}
