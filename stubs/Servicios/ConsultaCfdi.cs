// Sustituto (stand-in) del servicio de consulta del estado de un CFDI del SAT (ConsultaCFDIService.svc,
// operación Consulta con la expresión impresa ?re=..&rr=..&tt=..&id=..). Contesta como el SAT desde los
// CFDI que guarda en <datos>/cfdi (UUID del TimbreFiscalDigital, RFC emisor y receptor, total): Vigente,
// Cancelado si el UUID está anotado en <datos>/cancelados.txt (lo anota el sustituto de cancelación),
// o no encontrado.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Servicios
{
    public class ConsultaCfdi : IServicio
    {
        static readonly XNamespace tem = "http://tempuri.org/";
        static readonly XNamespace acuse = "http://schemas.datacontract.org/2004/07/Sat.Cfdi.Negocio.ConsultaCfdi.Servicio";

        public string Ruta { get { return "/ConsultaCFDIService.svc"; } }

        public void Atiende(HttpListenerContext ctx)
        {
            string expresion = (string)Program.LeeSoap(ctx).Descendants().FirstOrDefault(e => e.Name.LocalName == "expresionImpresa") ?? "";
            Dictionary<string, string> campos = new Dictionary<string, string>();
            foreach (string[] par in expresion.TrimStart('?').Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2))
                campos[par[0].Trim().ToLowerInvariant()] = par[1].Trim();

            string codigo, estado = "No Encontrado", esCancelable = "", estatusCancelacion = "";
            decimal total;
            if (!(campos.ContainsKey("re") && campos.ContainsKey("rr") && campos.ContainsKey("id") && campos.ContainsKey("tt")
                && decimal.TryParse(campos["tt"], NumberStyles.Number, CultureInfo.InvariantCulture, out total)))
                codigo = "N - 601: La expresión impresa proporcionada no es válida.";
            else if (!Guarda(campos["re"], campos["rr"], total, campos["id"]))
                codigo = "N - 602: Comprobante no encontrado.";
            else
            {
                string marcas = Path.Combine(Program.Datos, "cancelados.txt");
                bool cancelado = File.Exists(marcas) && File.ReadAllLines(marcas).Any(l => l.Trim().Equals(campos["id"], StringComparison.OrdinalIgnoreCase));
                codigo = "S - Comprobante obtenido satisfactoriamente.";
                estado = cancelado ? "Cancelado" : "Vigente";
                esCancelable = cancelado ? "No cancelable" : "Cancelable sin aceptación";
                estatusCancelacion = cancelado ? "Cancelado sin aceptación" : "";
            }
            Program.RespondeSoap(ctx, new XElement(tem + "ConsultaResponse",
                new XElement(tem + "ConsultaResult", new XAttribute(XNamespace.Xmlns + "a", acuse),
                    new XElement(acuse + "CodigoEstatus", codigo), new XElement(acuse + "EsCancelable", esCancelable),
                    new XElement(acuse + "Estado", estado), new XElement(acuse + "EstatusCancelacion", estatusCancelacion))));
        }

        /// <summary>Si alguno de los CFDI guardados tiene ese UUID, emisor, receptor y total.</summary>
        static bool Guarda(string rfcEmisor, string rfcReceptor, decimal total, string uuid)
        {
            string carpeta = Path.Combine(Program.Datos, "cfdi");
            if (!Directory.Exists(carpeta))
                return false;
            foreach (string archivo in Directory.EnumerateFiles(carpeta, "*.xml", SearchOption.AllDirectories))
            {
                XElement cfdi;
                try { cfdi = XElement.Load(archivo); }
                catch (System.Xml.XmlException) { continue; }
                XElement tfd = cfdi.Descendants().FirstOrDefault(e => e.Name.LocalName == "TimbreFiscalDigital");
                decimal suTotal;
                if (tfd != null && Igual(Atributo(tfd, "UUID"), uuid)
                    && Igual(Atributo(Hijo(cfdi, "Emisor"), "Rfc"), rfcEmisor) && Igual(Atributo(Hijo(cfdi, "Receptor"), "Rfc"), rfcReceptor)
                    && decimal.TryParse(Atributo(cfdi, "Total"), NumberStyles.Number, CultureInfo.InvariantCulture, out suTotal) && suTotal == total)
                    return true;
            }
            return false;
        }

        static bool Igual(string a, string b) { return a != null && a.Trim().Equals(b, StringComparison.OrdinalIgnoreCase); }

        static XElement Hijo(XElement e, string nombre) { return e.Elements().FirstOrDefault(h => h.Name.LocalName == nombre); }

        // Sin distinguir mayúsculas: CFDI 3.2 escribe rfc y total; 3.3 y 4.0, Rfc y Total.
        static string Atributo(XElement e, string nombre)
        {
            XAttribute atributo = e == null ? null : e.Attributes().FirstOrDefault(a => a.Name.LocalName.Equals(nombre, StringComparison.OrdinalIgnoreCase));
            return atributo == null ? null : atributo.Value;
        }
    }
}
