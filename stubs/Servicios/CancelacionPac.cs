// Sustituto (stand-in) del servicio de cancelación del PAC, que la pasa al SAT (operación Cancelar que
// llama QuasaRo.WebServices.TimbradoCfdi.ClienteCancelacion). Revisa la firma XML-DSig de la solicitud
// Cancelacion con el certificado que trae (si no, 302) y contesta el acuse del SAT con el EstatusUUID de
// cada folio: 205 si no timbró ese CFDI (no está en <datos>/cfdi), 203 si es de otro emisor o el
// certificado no es el del CFDI, 202 si ya estaba cancelado y 201 si lo cancela: lo anota en
// <datos>/cancelados.txt, de donde el sustituto de consulta de estado contesta Cancelado.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Servicios
{
    /// <summary>
    /// Unlike the SAT, whose acuse carries the SAT's own XML signature, the Acuse built here is
    /// returned with no signature.
    /// </summary>
    public class CancelacionPac : IServicio
    {
        static readonly XNamespace tem = "http://tempuri.org/";
        static readonly XNamespace cancelacfd = "http://cancelacfd.sat.gob.mx";
        static readonly object Candado = new object();

        public string Ruta { get { return "/CancelacionCFDI.svc"; } }

        public void Atiende(HttpListenerContext ctx)
        {
            XElement peticion = Program.LeeSoap(ctx);
            var solicitud = new XmlDocument { PreserveWhitespace = true };
            try
            {
                solicitud.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String((string)peticion.Element(tem + "xml") ?? "")));
            }
            catch (XmlException)
            {
                Contesta(ctx, "301", "XML mal formado", null);
                return;
            }
            XmlElement nodo = solicitud.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).OfType<XmlElement>().FirstOrDefault();
            XmlNode certificado = solicitud.GetElementsByTagName("X509Certificate", SignedXml.XmlDsigNamespaceUrl).Item(0);
            if (nodo == null || certificado == null || !FirmaValida(solicitud, nodo))
            {
                Contesta(ctx, "302", "Sello mal formado o inválido", null);
                return;
            }
            XElement cancelacion = XElement.Parse(solicitud.OuterXml);
            string rfc = (string)cancelacion.Attribute("RfcEmisor") ?? "";
            var acuse = new XElement(cancelacfd + "Acuse", new XAttribute("Fecha", DateTime.Now.ToString("s")), new XAttribute("RfcEmisor", rfc));
            lock (Candado)
                foreach (string uuid in cancelacion.Elements(cancelacfd + "Folios").Elements(cancelacfd + "UUID").Select(u => u.Value.Trim().ToUpperInvariant()))
                    acuse.Add(new XElement(cancelacfd + "Folios", new XElement(cancelacfd + "UUID", uuid),
                        new XElement(cancelacfd + "EstatusUUID", Cancela(rfc, uuid, Convert.FromBase64String(certificado.InnerText)))));
            Contesta(ctx, "200", "Solicitud de cancelación procesada", acuse.ToString(SaveOptions.DisableFormatting));
        }

        static string Cancela(string rfc, string uuid, byte[] certificado)
        {
            Guid folio;
            string archivo = Path.Combine(Program.Datos, "cfdi", uuid + ".xml");
            string marcas = Path.Combine(Program.Datos, "cancelados.txt");
            if (!Guid.TryParse(uuid, out folio) || !File.Exists(archivo))
                return "205";
            XElement cfdi = XElement.Load(archivo);
            XElement emisor = cfdi.Elements().First(e => e.Name.LocalName == "Emisor");
            string suCertificado = (string)(cfdi.Attribute("Certificado") ?? cfdi.Attribute("certificado"));
            if (!rfc.Equals((string)(emisor.Attribute("Rfc") ?? emisor.Attribute("rfc")), StringComparison.OrdinalIgnoreCase)
                || suCertificado == null || !Convert.FromBase64String(suCertificado).SequenceEqual(certificado))
                return "203";
            if (File.Exists(marcas) && File.ReadAllLines(marcas).Any(l => l.Trim().Equals(uuid, StringComparison.OrdinalIgnoreCase)))
                return "202";
            File.AppendAllText(marcas, uuid + Environment.NewLine);
            return "201";
        }

        static bool FirmaValida(XmlDocument solicitud, XmlElement nodo)
        {
            try
            {
                var firma = new SignedXml(solicitud);
                firma.LoadXml(nodo);
                return firma.CheckSignature();
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        static void Contesta(HttpListenerContext ctx, string codigo, string mensaje, string acuse)
        {
            Program.RespondeSoap(ctx, new XElement(tem + "CancelarResponse", new XElement(tem + "CancelarResult",
                new XElement(tem + "codigo", codigo), new XElement(tem + "mensaje", mensaje),
                new XElement(tem + "acuse", acuse == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(acuse))))));
        }
    }
}
