/*
 * Reads and writes the version 1.0 stamp element as a plain object. Both directions go through the
 * shared SerializadorXml helper, with the tfd prefix and the stamp namespace.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Cfdv32
{
    /// <summary>
    /// Timbre fiscal digital 1.0 del SAT (http://www.sat.gob.mx/TimbreFiscalDigital).
    /// </summary>
    [XmlRoot("TimbreFiscalDigital", Namespace = TimbreFiscalDigital.Ns)]
    [XmlType(AnonymousType = true, Namespace = TimbreFiscalDigital.Ns)]
    public class TimbreFiscalDigital
    {
        public const string Ns = "http://www.sat.gob.mx/TimbreFiscalDigital";

        /// <summary>
        /// Property names are the attribute names and matching is case-sensitive, so these
        /// lowercase spellings fit only a 1.0 stamp. A 1.1 stamp's Version or SelloCFD would not
        /// bind here and would be kept in AnyAttr instead.
        /// </summary>
        [XmlAttribute] public string version { get; set; }
        [XmlAttribute] public string UUID { get; set; }
        [XmlAttribute] public DateTime FechaTimbrado { get; set; }
        [XmlAttribute] public string selloCFD { get; set; }
        [XmlAttribute] public string noCertificadoSAT { get; set; }
        [XmlAttribute] public string selloSAT { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }

        public static TimbreFiscalDigital Deserialize(string xml)
        {
            return SerializadorXml.Deserializa<TimbreFiscalDigital>(xml);
        }

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "tfd", Ns);
        }
    }
}
