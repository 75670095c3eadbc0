/*
 * Builds the SAT donee complement from three caller strings and attaches it to a version 3.2 or
 * 3.3 invoice. Both overloads share Crea, which fills a Donatarias object. They then pass that
 * object to CierreComplemento.Cierra with the prefix donat, the namespace and the schema location.
 */
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.Donatarias
{
    /// <summary>
    /// Complemento de donatarias 1.1 del SAT (http://www.sat.gob.mx/donat).
    /// </summary>
    [XmlRoot("Donatarias", Namespace = Donatarias.Ns)]
    [XmlType(AnonymousType = true, Namespace = Donatarias.Ns)]
    public class Donatarias
    {
        public const string Ns = "http://www.sat.gob.mx/donat";
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd";

        /// <summary>
        /// Crea never sets this, so every complement built here stays at 1.1 unless a caller
        /// changes it afterwards.
        /// </summary>
        [XmlAttribute] public string version { get; set; } = "1.1";
        [XmlAttribute] public string noAutorizacion { get; set; }
        /// <summary>xs:date, tal como lo da el llamador (aaaa-mm-dd).</summary>
        [XmlAttribute] public string fechaAutorizacion { get; set; }
        [XmlAttribute] public string leyenda { get; set; }
    }

    /// <summary>
    /// Agrega el complemento de donatarias a un comprobante 3.2 o 3.3.
    /// </summary>
    public class FachadaDonatarias
    {
        public void AgregaComplementoDonataria(string noAutorizacion, string fechaAutorizacion, string leyenda, Cfdv32.Comprobante cfd)
        {
            CierreComplemento.Cierra(cfd, Crea(noAutorizacion, fechaAutorizacion, leyenda), "donat", Donatarias.Ns, Donatarias.Esquema);
        }

        public void AgregaComplementoDonataria(string noAutorizacion, string fechaAutorizacion, string leyenda, Cfdv33.Comprobante cfd)
        {
            CierreComplemento.Cierra(cfd, Crea(noAutorizacion, fechaAutorizacion, leyenda), "donat", Donatarias.Ns, Donatarias.Esquema);
        }

        /// <summary>
        /// The values are copied as given, with no checks or trimming. A null string leaves that
        /// attribute out of the XmlSerializer output.
        /// </summary>
        private static Donatarias Crea(string noAutorizacion, string fechaAutorizacion, string leyenda)
        {
            return new Donatarias { noAutorizacion = noAutorizacion, fechaAutorizacion = fechaAutorizacion, leyenda = leyenda };
        }
    }
}
