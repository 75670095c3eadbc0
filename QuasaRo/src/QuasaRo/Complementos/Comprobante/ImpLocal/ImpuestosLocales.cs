/*
 * Maps the SAT local-taxes complement to XmlSerializer classes. The root carries the version and
 * two totals as attributes, and repeated RetencionesLocales and TrasladosLocales elements as
 * children. Deserialize turns XML text into this graph through SerializadorXml.Deserializa;
 * nothing here builds it or attaches it to an invoice.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.ImpLocal
{
    /// <summary>
    /// Complemento de impuestos locales del SAT (http://www.sat.gob.mx/implocal): los totales y las
    /// retenciones y traslados locales.
    /// </summary>
    [XmlRoot("ImpuestosLocales", Namespace = ImpuestosLocales.Ns)]
    [XmlType(AnonymousType = true, Namespace = ImpuestosLocales.Ns)]
    public class ImpuestosLocales
    {
        public const string Ns = "http://www.sat.gob.mx/implocal";
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd";

        /// <summary>
        /// XmlElement on a list writes each item as a direct child of the root, with no wrapper. A
        /// new object starts with an empty list rather than null.
        /// </summary>
        [XmlElement("RetencionesLocales")]
        public List<ImpuestosLocalesRetencionesLocales> RetencionesLocales { get; set; } = new List<ImpuestosLocalesRetencionesLocales>();
        [XmlElement("TrasladosLocales")]
        public List<ImpuestosLocalesTrasladosLocales> TrasladosLocales { get; set; } = new List<ImpuestosLocalesTrasladosLocales>();
        /// <summary>
        /// There is no default here, so a new instance serialized without setting it writes no
        /// version attribute.
        /// </summary>
        [XmlAttribute] public string version { get; set; }
        /// <summary>
        /// Neither total has a Specified flag, so both are always written, as 0 when unset.
        /// </summary>
        [XmlAttribute] public decimal TotaldeRetenciones { get; set; }
        [XmlAttribute] public decimal TotaldeTraslados { get; set; }

        public static ImpuestosLocales Deserialize(string xml)
        {
            return SerializadorXml.Deserializa<ImpuestosLocales>(xml);
        }
    }

    [XmlType(AnonymousType = true, Namespace = ImpuestosLocales.Ns)]
    public class ImpuestosLocalesRetencionesLocales
    {
        [XmlAttribute] public string ImpLocRetenido { get; set; }
        [XmlAttribute] public decimal TasadeRetencion { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = ImpuestosLocales.Ns)]
    public class ImpuestosLocalesTrasladosLocales
    {
        [XmlAttribute] public string ImpLocTrasladado { get; set; }
        [XmlAttribute] public decimal TasadeTraslado { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }
}
