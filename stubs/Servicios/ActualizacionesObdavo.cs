// Sustituto (stand-in) del servicio de actualizaciones del proveedor (wsObdavoUpdates.asmx, operación
// actualizaSistema): ofrece el paquete más nuevo de <datos>/actualizaciones llamado <Sistema>-<versión>.zip
// (con sus cambios en <Sistema>-<versión>.txt) si su versión es mayor que la de quien llama (Result 0);
// si no lo hay, Result 100.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Servicios
{
    public class ActualizacionesObdavo : IServicio
    {
        static readonly XNamespace tem = "http://tempuri.org/";

        public string Ruta { get { return "/wsObdavoUpdates.asmx"; } }

        public void Atiende(HttpListenerContext ctx)
        {
            XElement peticion = Program.LeeSoap(ctx);
            string sistema = (string)peticion.Descendants(tem + "Sistema").FirstOrDefault() ?? "";
            Version actual = Lee((string)peticion.Descendants(tem + "Version").FirstOrDefault()) ?? new Version(0, 0);
            string carpeta = Path.Combine(Program.Datos, "actualizaciones");
            string paquete = !Directory.Exists(carpeta) ? null : Directory.GetFiles(carpeta, sistema + "-*.zip")
                .Select(a => new { Archivo = a, Version = Lee(Path.GetFileNameWithoutExtension(a).Substring(sistema.Length + 1)) })
                .Where(p => p.Version != null && p.Version > actual).OrderByDescending(p => p.Version).Select(p => p.Archivo).FirstOrDefault();

            XElement resultado = new XElement(tem + "actualizaSistemaResult", new XElement(tem + "Result", paquete == null ? 100 : 0), new XElement(tem + "Error", ""));
            if (paquete != null)
            {
                string cambios = Path.ChangeExtension(paquete, ".txt");
                resultado.Add(new XElement(tem + "Sistema",
                    new XElement(tem + "Cambios", File.Exists(cambios) ? File.ReadAllText(cambios) : ""),
                    new XElement(tem + "PaqueteNombre", Path.GetFileName(paquete)),
                    new XElement(tem + "Paquete", Convert.ToBase64String(File.ReadAllBytes(paquete)))));
            }
            Program.RespondeSoap(ctx, new XElement(tem + "actualizaSistemaResponse", resultado));
        }

        /// <summary>La versión con que empieza el texto (1.2, 1.2.3 o 1.2.3.4), o null.</summary>
        static Version Lee(string texto)
        {
            Match m = Regex.Match(texto ?? "", @"^\d+(\.\d+){1,3}");
            return m.Success ? new Version(m.Value) : null;
        }
    }
}
