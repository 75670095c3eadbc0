using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.ImpLocal
{
    /// <summary>
    /// Complemento de impuestos locales del SAT (http://www.sat.gob.mx/implocal): los totales; las
    /// retenciones y traslados locales se conservan en Any.
    /// </summary>
    [XmlRoot("ImpuestosLocales", Namespace = ImpuestosLocales.Ns)]
    [XmlType(AnonymousType = true, Namespace = ImpuestosLocales.Ns)]
    public class ImpuestosLocales
    {
        public const string Ns = "http://www.sat.gob.mx/implocal";

        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public string version { get; set; }
        [XmlAttribute] public decimal TotaldeRetenciones { get; set; }
        [XmlAttribute] public decimal TotaldeTraslados { get; set; }

        public static ImpuestosLocales Deserialize(string xml)
        {
            return SerializadorXml.Deserializa<ImpuestosLocales>(xml);
        }
    }
}
