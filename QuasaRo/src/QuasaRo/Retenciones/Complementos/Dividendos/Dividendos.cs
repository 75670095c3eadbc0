/*
 * XML model of the dividends complement for withholding documents. Its root has a Version
 * attribute and optional DividOUtil and Remanente children, all in one namespace, and Deserialize
 * reads the text through SerializadorXml.
 */
using System.Xml.Serialization;

namespace QuasaRo.Retenciones.Complementos.Dividendos
{
    // Complemento de dividendos del comprobante de retenciones 1.0 del SAT
    // (http://www.sat.gob.mx/esquemas/retencionpago/1/dividendos).

    [XmlRoot("Dividendos", Namespace = Dividendos.Ns)]
    [XmlType(AnonymousType = true, Namespace = Dividendos.Ns)]
    public class Dividendos
    {
        /// <summary>
        /// Shared by every XmlRoot and XmlType attribute here, so the root and its children
        /// serialize in the same namespace.
        /// </summary>
        public const string Ns = "http://www.sat.gob.mx/esquemas/retencionpago/1/dividendos";

        public DividendosDividOUtil DividOUtil { get; set; }
        public DividendosRemanente Remanente { get; set; }
        [XmlAttribute] public string Version { get; set; }

        public static Dividendos Deserialize(string xml)
        {
            return SerializadorXml.Deserializa<Dividendos>(xml);
        }
    }

    [XmlType(AnonymousType = true, Namespace = Dividendos.Ns)]
    public class DividendosDividOUtil
    {
        [XmlAttribute] public string CveTipDivOUtil { get; set; }
        /// <summary>
        /// These decimal attributes have no Specified flag, so XmlSerializer writes each one, as 0
        /// when it was never set.
        /// </summary>
        [XmlAttribute] public decimal MontISRAcredRetMexico { get; set; }
        [XmlAttribute] public decimal MontISRAcredRetExtranjero { get; set; }
        [XmlAttribute] public decimal MontRetExtDivExt { get; set; }
        [XmlAttribute] public string TipoSocDistrDiv { get; set; }
        [XmlAttribute] public decimal MontISRAcredNal { get; set; }
        [XmlAttribute] public decimal MontDivAcumNal { get; set; }
        [XmlAttribute] public decimal MontDivAcumExt { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Dividendos.Ns)]
    public class DividendosRemanente
    {
        [XmlAttribute] public decimal ProporcionRem { get; set; }
    }
}
