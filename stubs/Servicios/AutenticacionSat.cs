// Sustituto (stand-in) del servicio de autenticación de la descarga masiva del SAT (Autenticacion.svc,
// operación Autentica): comprueba la firma WS-Security de la marca de tiempo con el certificado que trae
// la petición y su vigencia, y entrega un token que los demás servicios de descarga piden en
// Authorization (WRAP access_token="...").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;

namespace Servicios
{
    public class AutenticacionSat : IServicio
    {
        static readonly XNamespace ds = "http://www.w3.org/2000/09/xmldsig#";
        static readonly HashSet<string> tokens = new HashSet<string>();

        public string Ruta { get { return "/Autenticacion/Autenticacion.svc"; } }

        public void Atiende(HttpListenerContext ctx)
        {
            XDocument peticion = XDocument.Parse(Program.Lee(ctx));
            XElement marca = peticion.Descendants().First(e => e.Name.LocalName == "Timestamp");
            XElement firma = peticion.Descendants(ds + "Signature").First();
            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(peticion.Descendants().First(e => e.Name.LocalName == "BinarySecurityToken").Value));
            string digesto = Convert.ToBase64String(SHA1.Create().ComputeHash(Canonico(marca)));
            bool valida = digesto == firma.Descendants(ds + "DigestValue").First().Value
                && cert.GetRSAPublicKey().VerifyData(Canonico(firma.Element(ds + "SignedInfo")), Convert.FromBase64String(firma.Element(ds + "SignatureValue").Value),
                    HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1)
                && DateTime.Parse(marca.Elements().First(e => e.Name.LocalName == "Expires").Value).ToUniversalTime() > DateTime.UtcNow
                && cert.NotAfter > DateTime.Now;
            if (!valida)
            {
                Program.Responde(ctx, 500, "text/xml", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><s:Fault><faultcode>a:InvalidSecurity</faultcode>" +
                    "<faultstring>An error occurred when verifying security for the message.</faultstring></s:Fault></s:Body></s:Envelope>");
                return;
            }
            string token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            lock (tokens)
                tokens.Add(token);
            XNamespace ns = "http://DescargaMasivaTerceros.gob.mx";
            Program.RespondeSoap(ctx, new XElement(ns + "AutenticaResponse", new XElement(ns + "AutenticaResult", token)));
        }

        /// <summary>Si la petición trae en Authorization un token entregado por Autentica.</summary>
        public static bool TokenValido(HttpListenerContext ctx)
        {
            string valor = ctx.Request.Headers["Authorization"] ?? "";
            string token = valor.StartsWith("WRAP access_token=\"") ? valor.Substring(19).TrimEnd('"') : "";
            lock (tokens)
                return tokens.Contains(token);
        }

        static byte[] Canonico(XElement elemento)
        {
            XmlDocument documento = new XmlDocument();
            documento.PreserveWhitespace = true;
            documento.LoadXml(elemento.ToString(SaveOptions.DisableFormatting));
            XmlDsigExcC14NTransform transformacion = new XmlDsigExcC14NTransform();
            transformacion.LoadInput(documento);
            return ((MemoryStream)transformacion.GetOutput(typeof(Stream))).ToArray();
        }
    }
}
