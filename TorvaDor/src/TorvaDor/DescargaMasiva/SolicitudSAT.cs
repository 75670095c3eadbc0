using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace TorvaDor.DescargaMasiva
{
    /// <summary>
    /// Petición SOAP a un servicio de descarga masiva de CFDI del SAT: Generate (en cada clase) arma el
    /// sobre, Send lo envía con el token de acceso y lee la respuesta.
    /// </summary>
    public abstract class SolicitudSAT
    {
        protected const string nsDes = "http://DescargaMasivaTerceros.sat.gob.mx";
        protected string url;
        protected string accion;
        protected string xml;

        protected SolicitudSAT(string url, string accion)
        {
            this.url = url;
            this.accion = accion;
        }

        /// <summary>
        /// Envía el sobre; token es el encabezado Authorization (WRAP access_token="..."), null sin él.
        /// </summary>
        public string Send(string token)
        {
            using (WebClient cliente = new WebClient())
            {
                cliente.Encoding = Encoding.UTF8;
                cliente.Headers.Add(HttpRequestHeader.ContentType, "text/xml; charset=utf-8");
                cliente.Headers.Add("SOAPAction", accion);
                if (token != null)
                    cliente.Headers.Add(HttpRequestHeader.Authorization, token);
                return LeeRespuesta(XDocument.Parse(cliente.UploadString(url, xml)));
            }
        }

        protected abstract string LeeRespuesta(XDocument respuesta);

        /// <summary>
        /// Sobre con la operación y su elemento de datos con los atributos dados (nombre, valor; los
        /// vacíos no van), firmado con la FIEL (firma XMLDSig envuelta dentro del elemento).
        /// </summary>
        protected void ArmaSobre(X509Certificate2 cert, string operacion, string elemento, params string[] atributos)
        {
            XmlDocument datos = new XmlDocument();
            XmlElement nodo = datos.CreateElement("des", elemento, nsDes);
            for (int i = 0; i < atributos.Length; i += 2)
                if (!string.IsNullOrEmpty(atributos[i + 1]))
                    nodo.SetAttribute(atributos[i], atributos[i + 1]);
            datos.AppendChild(nodo);

            SignedXml firma = new SignedXml(datos);
            firma.SigningKey = cert.PrivateKey;
            firma.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            Reference referencia = new Reference("");
            referencia.DigestMethod = SignedXml.XmlDsigSHA1Url;
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(referencia);
            KeyInfoX509Data x509 = new KeyInfoX509Data(cert);
            x509.AddIssuerSerial(cert.Issuer, cert.SerialNumber);
            firma.KeyInfo = new KeyInfo();
            firma.KeyInfo.AddClause(x509);
            firma.ComputeSignature();
            nodo.AppendChild(datos.ImportNode(firma.GetXml(), true));

            xml = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:des=\"" + nsDes + "\"><s:Header/><s:Body>" +
                "<des:" + operacion + ">" + nodo.OuterXml + "</des:" + operacion + "></s:Body></s:Envelope>";
        }

        /// <summary>
        /// El resultado de la operación (primer elemento con ese nombre local); si el SAT no contestó
        /// 5000 (solicitud aceptada) lanza su mensaje.
        /// </summary>
        protected static XElement Resultado(XDocument respuesta, string nombre)
        {
            XElement resultado = respuesta.Descendants().First(e => e.Name.LocalName == nombre);
            if ((string)resultado.Attribute("CodEstatus") != "5000")
                throw new Exception((string)resultado.Attribute("CodEstatus") + " " + (string)resultado.Attribute("Mensaje"));
            return resultado;
        }
    }
}
