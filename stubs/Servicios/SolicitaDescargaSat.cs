// Sustituto (stand-in) del servicio de solicitudes de descarga masiva del SAT (SolicitaDescargaService.svc,
// SolicitaDescargaEmitidos y SolicitaDescargaRecibidos): con un token de Autentica, guarda la solicitud en
// <datos>/descargas/<IdSolicitud>.xml y responde su IdSolicitud. Comprobantes() da los CFDI de <datos>/cfdi
// que una solicitud pide (RFC emisor o receptor, fechas, y sin los cancelados si pide vigentes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Servicios
{
    public class SolicitaDescargaSat : IServicio
    {
        public static readonly XNamespace des = "http://DescargaMasivaTerceros.sat.gob.mx";

        public string Ruta { get { return "/SolicitaDescargaService.svc"; } }

        public void Atiende(HttpListenerContext ctx)
        {
            XElement operacion = Program.LeeSoap(ctx);
            XElement solicitud = operacion.Element(des + "solicitud");
            string id = Guid.NewGuid().ToString().ToUpper();
            string codigo = "5000", mensaje = "Solicitud Aceptada";
            if (!AutenticacionSat.TokenValido(ctx))
            {
                codigo = "300"; mensaje = "Usuario No Válido"; id = "";
            }
            else
            {
                // The child elements of the request are dropped without checking them. They
                // include its XML signature, which the SAT service verifies, rejecting any request
                // whose signature does not match; this stub accepts such a request as long as the
                // token is valid.
                solicitud.Elements().Remove();
                solicitud.SetAttributeValue("Operacion", operacion.Name.LocalName);
                Directory.CreateDirectory(Path.Combine(Program.Datos, "descargas"));
                solicitud.Save(Path.Combine(Program.Datos, "descargas", id + ".xml"));
            }
            Program.RespondeSoap(ctx, new XElement(des + (operacion.Name.LocalName + "Response"),
                new XElement(des + (operacion.Name.LocalName + "Result"), new XAttribute("IdSolicitud", id),
                    new XAttribute("CodEstatus", codigo), new XAttribute("Mensaje", mensaje))));
        }

        /// <summary>La solicitud guardada con ese IdSolicitud, o null.</summary>
        public static XElement Solicitud(string idSolicitud)
        {
            string archivo = Path.Combine(Program.Datos, "descargas", Path.GetFileName(idSolicitud ?? "") + ".xml");
            return File.Exists(archivo) ? XElement.Load(archivo) : null;
        }

        public static List<string> Comprobantes(XElement solicitud)
        {
            bool emitidos = (string)solicitud.Attribute("Operacion") == "SolicitaDescargaEmitidos";
            string rfcEmisor = (string)solicitud.Attribute("RfcEmisor"), rfcReceptor = (string)solicitud.Attribute("RfcReceptor");
            DateTime inicial = (DateTime)solicitud.Attribute("FechaInicial"), final = (DateTime)solicitud.Attribute("FechaFinal");
            string marcas = Path.Combine(Program.Datos, "cancelados.txt");
            string[] cancelados = File.Exists(marcas) ? File.ReadAllLines(marcas).Select(l => l.Trim().ToUpper()).ToArray() : new string[0];
            List<string> archivos = new List<string>();
            string carpeta = Path.Combine(Program.Datos, "cfdi");
            if (!Directory.Exists(carpeta))
                return archivos;
            foreach (string archivo in Directory.EnumerateFiles(carpeta, "*.xml", SearchOption.AllDirectories))
            {
                XElement cfdi;
                try { cfdi = XElement.Load(archivo); }
                catch (System.Xml.XmlException) { continue; }
                string emisor = Rfc(cfdi, "Emisor"), receptor = Rfc(cfdi, "Receptor");
                XElement tfd = cfdi.Descendants().FirstOrDefault(e => e.Name.LocalName == "TimbreFiscalDigital");
                DateTime fecha;
                if (tfd == null || !DateTime.TryParse((string)cfdi.Attribute("Fecha"), out fecha) || fecha < inicial || fecha > final)
                    continue;
                if (emitidos ? emisor != rfcEmisor || (!string.IsNullOrEmpty(rfcReceptor) && receptor != rfcReceptor) : receptor != rfcReceptor)
                    continue;
                if ((string)solicitud.Attribute("EstadoComprobante") == "Vigente" && cancelados.Contains(((string)tfd.Attribute("UUID") ?? "").ToUpper()))
                    continue;
                archivos.Add(archivo);
            }
            return archivos;
        }

        static string Rfc(XElement cfdi, string nodo)
        {
            XElement e = cfdi.Elements().FirstOrDefault(h => h.Name.LocalName == nodo);
            return e == null ? null : (string)e.Attribute("Rfc");
        }
    }
}
