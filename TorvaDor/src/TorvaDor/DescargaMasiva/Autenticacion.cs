/*
 * Builds the signed SOAP envelope for the Autentica operation and reads back the token it returns.
 * Generate creates a timestamp that is valid for five minutes and digests its canonical form with
 * SHA-1 inside SignedInfo. It then signs SignedInfo with the certificate's RSA key and embeds the
 * certificate as a BinarySecurityToken referenced from KeyInfo. The result goes into the inherited
 * xml field, so Generate must run before Send.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;

namespace TorvaDor.DescargaMasiva
{
    /// <summary>
    /// Autenticación con la FIEL (Autentica): sobre WS-Security con la marca de tiempo firmada y el
    /// certificado; Send regresa el token.
    /// </summary>
    public class Autenticacion : SolicitudSAT
    {
        const string nsU = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        const string nsO = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        public Autenticacion(string url, string accion) : base(url, accion) { }

        public void Generate(X509Certificate2 cert)
        {
            DateTime ahora = DateTime.UtcNow;
            // A new GUID on each call, used as the BinarySecurityToken's u:Id and again as the
            // KeyInfo reference URI, so both places must carry the same value.
            string idToken = "uuid-" + Guid.NewGuid().ToString() + "-1";
            // Both times are UTC with milliseconds and Z. The u:Id "_0" is the target of Reference
            // URI="#_0" below. The fragment declares xmlns:u itself so Canonico can parse it on
            // its own.
            string marca = "<u:Timestamp xmlns:u=\"" + nsU + "\" u:Id=\"_0\"><u:Created>" + ahora.ToString("yyyy-MM-ddTHH:mm:ss.fffZ") +
                "</u:Created><u:Expires>" + ahora.AddMinutes(5).ToString("yyyy-MM-ddTHH:mm:ss.fffZ") + "</u:Expires></u:Timestamp>";
            string infoFirmada = "<SignedInfo xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><CanonicalizationMethod Algorithm=\"http://www.w3.org/2001/10/xml-exc-c14n#\"/>" +
                "<SignatureMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#rsa-sha1\"/><Reference URI=\"#_0\"><Transforms><Transform Algorithm=\"http://www.w3.org/2001/10/xml-exc-c14n#\"/></Transforms>" +
                "<DigestMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#sha1\"/><DigestValue>" + Convert.ToBase64String(SHA1.Create().ComputeHash(Canonico(marca))) +
                "</DigestValue></Reference></SignedInfo>";
            // The signature covers the canonical SignedInfo, not the timestamp. Any later change
            // to the text of marca or infoFirmada invalidates the digest or the signature.
            string valorFirma = Convert.ToBase64String(cert.GetRSAPrivateKey().SignData(Canonico(infoFirmada), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));

            // marca and infoFirmada are inserted verbatim, so the envelope carries exactly the
            // bytes that were digested and signed.
            xml = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:u=\"" + nsU + "\"><s:Header><o:Security s:mustUnderstand=\"1\" xmlns:o=\"" + nsO + "\">" +
                marca + "<o:BinarySecurityToken u:Id=\"" + idToken + "\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" " +
                "EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\">" + Convert.ToBase64String(cert.RawData) +
                "</o:BinarySecurityToken><Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\">" + infoFirmada + "<SignatureValue>" + valorFirma + "</SignatureValue>" +
                "<KeyInfo><o:SecurityTokenReference><o:Reference ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" URI=\"#" + idToken + "\"/>" +
                "</o:SecurityTokenReference></KeyInfo></Signature></o:Security></s:Header><s:Body><Autentica xmlns=\"http://DescargaMasivaTerceros.gob.mx\"/></s:Body></s:Envelope>";
        }

        /// <summary>
        /// Forma canónica exclusiva (xml-exc-c14n) de un fragmento XML.
        /// </summary>
        static byte[] Canonico(string fragmento)
        {
            XmlDocument documento = new XmlDocument();
            // Keeps whitespace text nodes, so they count in the digest exactly as written.
            documento.PreserveWhitespace = true;
            documento.LoadXml(fragmento);
            XmlDsigExcC14NTransform transformacion = new XmlDsigExcC14NTransform();
            transformacion.LoadInput(documento);
            // GetOutput for Stream yields a MemoryStream holding the canonical bytes.
            return ((MemoryStream)transformacion.GetOutput(typeof(Stream))).ToArray();
        }

        protected override string LeeRespuesta(XDocument respuesta)
        {
            // The text of AutenticaResult is the token. First throws if the response has no such
            // element.
            return respuesta.Descendants().First(e => e.Name.LocalName == "AutenticaResult").Value;
        }
    }
}
