using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using QuasaRo.com.sedeb2b.cfdiws;
using QuasaRo.WebServices.Sat;
using QuasaRo.WebServices.TimbradoCfdi;
using QuasaRo.WebServices.TimbradoCfdi.WsPacs;
using Csd = System.Tuple<byte[], Org.BouncyCastle.Crypto.AsymmetricKeyParameter>;

namespace QuasaRo
{
    /// <summary>
    /// Cancelación de CFDI 3.2 y 3.3 ante el SAT por medio del PAC (ajuste UrlCancelacionCFDI): arma la
    /// solicitud de cancelación del SAT (Cancelacion de http://cancelacfd.sat.gob.mx con la firma
    /// XML-DSig del CSD del emisor) y lee del acuse del SAT el EstatusUUID del folio. El CSD va en .cer
    /// y .key con su contraseña, o en el archivo "llave": un PKCS#12 (.pfx) con el certificado y la
    /// llave privada. Hay un solo PAC, el del ajuste, así que pac y test sólo lo nombran.
    /// </summary>
    public class FachadaCancelacion
    {
        static readonly XNamespace cancelacfd = "http://cancelacfd.sat.gob.mx";

        // EstatusUUID del servicio de cancelación del SAT que no cancelan (201 recibida, 202 ya cancelado).
        static readonly Dictionary<string, string> Rechazos = new Dictionary<string, string>
        {
            { "203", "UUID No encontrado o no corresponde en el emisor" }, { "204", "UUID No aplicable para cancelación" }, { "205", "UUID No existe" }
        };

        public RespuestaCancelacion CancelarCfdiv32ConCerKey(string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            return Cancelar(null, null, rfcEmisor, uuid, () => CerKey(File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey));
        }

        public RespuestaCancelacion CancelarCfdiv32ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, string password)
        {
            return Cancelar(null, null, rfcEmisor, uuid, () => Llave(rutaLlaveUso, password));
        }

        public RespuestaCancela CancelarCfdiv33ConCerKey(string pac, string usuarioPAC, string passPAC, string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            return Breve(Cancelar(usuarioPAC, passPAC, rfcEmisor, uuid, () => CerKey(File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey)));
        }

        /// <summary>La solicitud de cancelación del SAT es la misma para 3.2 y 3.3.</summary>
        public RespuestaCancelacion CancelarCfdiv33ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, string password)
        {
            return CancelarCfdiv32ConLlave(rfcEmisor, uuid, rutaLlaveUso, password);
        }

        /// <summary>
        /// Cancelación asíncrona del PAC EDICOM: el CSD llega en bytes; el estado final se consulta
        /// después con getCFDiStatus.
        /// </summary>
        public RespuestaCancela CancelaEdicomAsync(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor, string uuid, double total, byte[] certificado, byte[] llave, string passwordKey, bool test)
        {
            return Breve(Cancelar(usuarioPAC, passwordPAC, rfcEmisor, uuid, () => CerKey(certificado, llave, passwordKey)));
        }

        /// <summary>Estado del CFDI ante el SAT (servicio de consulta, ajuste UrlConsultaCFDI) con los nombres de EDICOM.</summary>
        public CancelQueryData getCFDiStatus(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor, string uuid, double total, bool test)
        {
            Dictionary<string, string> acuse = FachadaSat.VerificarCfdi((decimal)total, rfcEmisor, rfcReceptor, uuid)
                .Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Split(new[] { ": " }, 2, StringSplitOptions.None))
                .ToDictionary(p => p[0], p => p[1]);
            return new CancelQueryData { statusCode = acuse["CodigoEstatus"], isCancelable = acuse["EsCancelable"], cancelStatus = acuse["EstatusCancelacion"], status = acuse["Estado"] };
        }

        /// <summary>
        /// Firma y envía la solicitud de cancelación de un UUID. Un error antes de enviarla (archivos,
        /// contraseña, red) vuelve como MensajeError, sin acuse.
        /// </summary>
        internal static RespuestaCancelacion Cancelar(string usuario, string password, string rfcEmisor, string uuid, Func<Csd> csd)
        {
            try
            {
                RespuestaCancelacion respuesta = ClienteCancelacion.Cancelar(Solicitud(rfcEmisor, uuid, csd()), usuario, password);
                XElement folio = respuesta.XmlAcuse == null ? null : XDocument.Load(new MemoryStream(respuesta.XmlAcuse)).Descendants(cancelacfd + "Folios")
                    .FirstOrDefault(f => uuid.Equals((string)f.Element(cancelacfd + "UUID"), StringComparison.OrdinalIgnoreCase));
                if (folio != null)
                    respuesta.CodigoRespuesta = (string)folio.Element(cancelacfd + "EstatusUUID");
                respuesta.OperacionExitosa = respuesta.CodigoRespuesta == "201" || respuesta.CodigoRespuesta == "202";
                if (!respuesta.OperacionExitosa)
                    respuesta.MensajeError = folio != null && Rechazos.ContainsKey(respuesta.CodigoRespuesta) ? Rechazos[respuesta.CodigoRespuesta] : respuesta.MensajeErrorDetallado;
                return respuesta;
            }
            catch (Exception ex)
            {
                return new RespuestaCancelacion { MensajeError = ex.Message, MensajeErrorDetallado = ex.ToString() };
            }
        }

        internal static Csd CerKey(byte[] cer, byte[] key, string password)
        {
            return Tuple.Create(cer, PrivateKeyFactory.DecryptKey(password.ToCharArray(), key));
        }

        static Csd Llave(string ruta, string password)
        {
            using (FileStream archivo = File.OpenRead(ruta))
            {
                var almacen = new Pkcs12Store(archivo, password.ToCharArray());
                string alias = almacen.Aliases.Cast<string>().First(almacen.IsKeyEntry);
                return Tuple.Create(almacen.GetCertificate(alias).Certificate.GetEncoded(), almacen.GetKey(alias).Key);
            }
        }

        /// <summary>
        /// Solicitud del SAT: Cancelacion (Fecha, RfcEmisor) con el UUID en Folios, firmada en sobre
        /// (enveloped, RSA-SHA1) con la llave del CSD y su certificado en KeyInfo.
        /// </summary>
        static string Solicitud(string rfcEmisor, string uuid, Csd csd)
        {
            var documento = new XmlDocument();
            documento.LoadXml(new XElement(cancelacfd + "Cancelacion", new XAttribute("Fecha", DateTime.Now.ToString("s")), new XAttribute("RfcEmisor", rfcEmisor),
                new XElement(cancelacfd + "Folios", new XElement(cancelacfd + "UUID", uuid))).ToString(SaveOptions.DisableFormatting));
            RSA llave = RSA.Create();
            llave.ImportParameters(DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)csd.Item2));
            var firma = new SignedXml(documento) { SigningKey = llave, KeyInfo = new KeyInfo() };
            firma.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            var referencia = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA1Url };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(referencia);
            firma.KeyInfo.AddClause(new KeyInfoX509Data(csd.Item1));
            firma.ComputeSignature();
            documento.DocumentElement.AppendChild(documento.ImportNode(firma.GetXml(), true));
            return documento.OuterXml;
        }

        static RespuestaCancela Breve(RespuestaCancelacion respuesta)
        {
            return new RespuestaCancela { MensajeError = respuesta.MensajeError, OperacionExitosa = respuesta.OperacionExitosa };
        }
    }
}
