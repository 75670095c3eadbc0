using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace QuasaRo.Utilerias.Validador
{
    /// <summary>
    /// Valida la estructura de un CFDI contra los esquemas del SAT de su versión, que van incrustados
    /// en la biblioteca (Utilerias/Validador/Esquemas): cfdv32 con el timbre 1.0, cfdv33 con el 1.1.
    /// </summary>
    public class ValidaEsquema
    {
        /// <summary>El primer error hallado, con su línea; nulo si el documento es válido.</summary>
        public string MensajeError { get; private set; }

        /// <param name="xml">Ruta del archivo, o el XML mismo si esTexto.</param>
        /// <param name="version">"3.2" o "3.3".</param>
        public bool Validar(string xml, bool esTexto, string version)
        {
            MensajeError = null;
            try
            {
                var ajustes = new XmlReaderSettings { ValidationType = ValidationType.Schema, DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                ajustes.Schemas.Add(Esquema("cfdv" + version.Replace(".", "")));
                ajustes.Schemas.Add(Esquema(version == "3.2" ? "TimbreFiscalDigital10" : "TimbreFiscalDigital11"));
                ajustes.ValidationEventHandler += (s, e) =>
                {
                    if (e.Severity == XmlSeverityType.Error && MensajeError == null)
                        MensajeError = e.Message + " (línea " + e.Exception.LineNumber + ")";
                };
                using (XmlReader lector = esTexto ? XmlReader.Create(new StringReader(xml), ajustes) : XmlReader.Create(xml, ajustes))
                    while (lector.Read()) { }
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
            }
            return MensajeError == null;
        }

        static XmlSchema Esquema(string nombre)
        {
            using (Stream flujo = typeof(ValidaEsquema).Assembly.GetManifestResourceStream("QuasaRo.Esquemas." + nombre + ".xsd"))
            {
                if (flujo == null)
                    throw new ArgumentException("No hay esquema " + nombre);
                return XmlSchema.Read(flujo, null);
            }
        }
    }
}
