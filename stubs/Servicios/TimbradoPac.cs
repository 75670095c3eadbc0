// Sustituto (stand-in) del servicio de timbrado del PAC (operación Timbrar que llama
// QuasaRo.WebServices.TimbradoCfdi.ClienteTimbrado). Verifica el sello del CFDI 3.3 o de retenciones 1.0
// (SHA-256) o 3.2 (SHA-1) con el certificado que trae, le agrega el TimbreFiscalDigital 1.1 o 1.0 con un UUID nuevo,
// sellado con un certificado de prueba "del SAT" que crea al primer arranque en <datos>/sat, guarda el
// CFDI timbrado en <datos>/cfdi (de ahí contesta el sustituto de consulta de estado) y lo devuelve.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.Sello;

namespace Servicios
{
    public class TimbradoPac : IServicio
    {
        const string Password = "12345678a";
        const string RfcPac = "SPR190613I52";
        static readonly XNamespace tem = "http://tempuri.org/";
        readonly string _rutaKey;
        readonly SelloDigital _sat;

        public string Ruta { get { return "/TimbradoCFDI.svc"; } }

        public TimbradoPac()
        {
            string carpeta = Path.Combine(Program.Datos, "sat");
            string rutaCer = Path.Combine(carpeta, "sat.cer");
            _rutaKey = Path.Combine(carpeta, "sat.key");
            if (!File.Exists(rutaCer) || !File.Exists(_rutaKey))
            {
                Directory.CreateDirectory(carpeta);
                CertificadoPrueba.Crea("SAT pruebas", "30001000000500000001", Password, rutaCer, _rutaKey);
            }
            _sat = new SelloDigital(rutaCer);
        }

        public void Atiende(HttpListenerContext ctx)
        {
            XElement peticion = Program.LeeSoap(ctx);
            string xml = Encoding.UTF8.GetString(Convert.FromBase64String((string)peticion.Element(tem + "xml") ?? ""));
            var cfdi = new XmlDocument();
            try
            {
                cfdi.LoadXml(xml);
            }
            catch (XmlException ex)
            {
                Contesta(ctx, "301", "XML mal formado", ex.Message, null);
                return;
            }
            XmlElement raiz = cfdi.DocumentElement;
            // Las retenciones 1.0 se sellan y timbran como un CFDI 3.3 (SHA-256, timbre 1.1).
            bool retenciones = raiz.LocalName == "Retenciones";
            bool v33 = retenciones || raiz.GetAttribute("Version") == "3.3";
            var cadena = new CadenaOriginal();
            bool hecha = retenciones ? cadena.GenerarCadenaRetenciones(QuasaRo.Retenciones.Retenciones.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml)))) != null
                : v33 ? cadena.GenerarCadenaV33(QuasaRo.Cfdv33.Comprobante.Deserialize(xml))
                : cadena.GenerarCadenaV32(QuasaRo.Cfdv32.Comprobante.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml))));
            string sello = raiz.GetAttribute(v33 ? "Sello" : "sello");
            // Apart from an earlier stamp, this stub rejects only a seal that cannot be rebuilt or
            // verified. A PAC certified by the SAT also validates the CFDI against its schema, and
            // checks that the certificate is current and belongs to the issuer's RFC.
            if (raiz.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital").Count > 0)
                Contesta(ctx, "307", "El CFDI contiene un timbre previo", null, null);
            else if (!hecha || !SelloValido(cadena.Cadena, sello, raiz.GetAttribute(retenciones ? "Cert" : v33 ? "Certificado" : "certificado"), v33 ? "SHA256withRSA" : "SHA1withRSA"))
                Contesta(ctx, "302", "Sello mal formado o inválido", cadena.Cadena, null);
            else
            {
                string uuid = Guid.NewGuid().ToString().ToUpper();
                DateTime ahora = DateTime.Now;
                DateTime fecha = new DateTime(ahora.Year, ahora.Month, ahora.Day, ahora.Hour, ahora.Minute, ahora.Second, DateTimeKind.Unspecified);
                string timbre;
                if (v33)
                {
                    var tfd = new QuasaRo.Cfdv33.TimbreFiscalDigital { Version = "1.1", UUID = uuid, FechaTimbrado = fecha, RfcProvCertif = RfcPac, SelloCFD = sello, NoCertificadoSAT = _sat.NoCertificado };
                    cadena.GenerarCadenaTimbreFiscal11(tfd);
                    tfd.SelloSAT = SelloDigital.Sellar(cadena.Cadena, _rutaKey, Password, "SHA256withRSA");
                    timbre = tfd.Serialize();
                }
                else
                {
                    var tfd = new QuasaRo.Cfdv32.TimbreFiscalDigital { version = "1.0", UUID = uuid, FechaTimbrado = fecha, selloCFD = sello, noCertificadoSAT = _sat.NoCertificado };
                    cadena.GenerarCadenaTimbreFiscal10(tfd);
                    tfd.selloSAT = SelloDigital.Sellar(cadena.Cadena, _rutaKey, Password, "SHA1withRSA");
                    timbre = tfd.Serialize();
                }
                var nodo = new XmlDocument();
                nodo.LoadXml(timbre);
                XmlElement complemento = raiz.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Complemento");
                if (complemento == null)
                {
                    complemento = cfdi.CreateElement(raiz.Prefix, "Complemento", raiz.NamespaceURI);
                    raiz.InsertBefore(complemento, raiz.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Addenda"));
                }
                complemento.AppendChild(cfdi.ImportNode(nodo.DocumentElement, true));
                Directory.CreateDirectory(Path.Combine(Program.Datos, "cfdi"));
                File.WriteAllText(Path.Combine(Program.Datos, "cfdi", uuid + ".xml"), cfdi.OuterXml);
                Contesta(ctx, "200", "Comprobante timbrado satisfactoriamente", null, cfdi.OuterXml);
            }
        }

        static bool SelloValido(string cadena, string sello, string certificado, string algoritmo)
        {
            try
            {
                var firma = SignerUtilities.GetSigner(algoritmo);
                firma.Init(false, new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certificado)).GetPublicKey());
                byte[] datos = Encoding.UTF8.GetBytes(cadena);
                firma.BlockUpdate(datos, 0, datos.Length);
                return firma.VerifySignature(Convert.FromBase64String(sello));
            }
            catch (Exception)
            {
                return false;
            }
        }

        static void Contesta(HttpListenerContext ctx, string codigo, string mensaje, string detalle, string xml)
        {
            Program.RespondeSoap(ctx, new XElement(tem + "TimbrarResponse", new XElement(tem + "TimbrarResult",
                new XElement(tem + "codigo", codigo), new XElement(tem + "mensaje", mensaje), new XElement(tem + "detalle", detalle),
                new XElement(tem + "xml", xml == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(xml))))));
        }
    }
}
