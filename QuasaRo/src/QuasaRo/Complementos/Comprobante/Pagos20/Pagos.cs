/*
 * Maps the SAT payments complement 2.0 with only some members typed. The totals block and the
 * payment and document taxes are kept as raw XmlElement arrays, and unknown attributes go to
 * AnyAttr. That lets Deserialize followed by Serialize with prefix pago20 carry them through. No
 * schema location constant is defined here.
 */
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.Pagos20
{
    // Complemento para recepción de pagos 2.0 del SAT (http://www.sat.gob.mx/Pagos20), con los
    // miembros que usan sus llamadores; lo demás se conserva en AnyAttr y Any.

    [XmlRoot("Pagos", Namespace = Pagos.Ns)]
    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class Pagos
    {
        public const string Ns = "http://www.sat.gob.mx/Pagos20";

        /// <summary>Totales, que va antes de los pagos.</summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        /// <summary>
        /// Any catches every unmatched child element when reading. On writing, members follow
        /// declaration order, so those elements come out before the Pago elements.
        /// </summary>
        [XmlElement("Pago")]
        public PagosPago[] Pago { get; set; }
        [XmlAttribute] public string Version { get; set; }

        public static Pagos Deserialize(string xml)
        {
            return SerializadorXml.Deserializa<Pagos>(xml);
        }

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "pago20", Ns);
        }
    }

    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class PagosPago
    {
        [XmlElement("DoctoRelacionado")]
        public PagosPagoDoctoRelacionado[] DoctoRelacionado { get; set; } = new PagosPagoDoctoRelacionado[0];
        /// <summary>ImpuestosP, si los hay.</summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }

        [XmlAttribute] public string MonedaP { get; set; }
        [XmlAttribute] public decimal TipoCambioP { get; set; }
        /// <summary>
        /// TipoCambioP is written only while this flag is true; reading sets it when the attribute
        /// is present.
        /// </summary>
        [XmlIgnore] public bool TipoCambioPSpecified { get; set; }
        [XmlAttribute] public decimal Monto { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class PagosPagoDoctoRelacionado
    {
        /// <summary>ImpuestosDR, si los hay.</summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }

        [XmlAttribute] public string IdDocumento { get; set; }
        [XmlAttribute] public string Folio { get; set; }
        [XmlAttribute] public string MonedaDR { get; set; }
        [XmlAttribute] public decimal EquivalenciaDR { get; set; }
        /// <summary>
        /// EquivalenciaDR follows the same flag rule as TipoCambioP.
        /// </summary>
        [XmlIgnore] public bool EquivalenciaDRSpecified { get; set; }
        [XmlAttribute] public string NumParcialidad { get; set; }
        /// <summary>
        /// The three balance amounts have no flags, so they are always written, as 0 when unset.
        /// </summary>
        [XmlAttribute] public decimal ImpSaldoAnt { get; set; }
        [XmlAttribute] public decimal ImpPagado { get; set; }
        [XmlAttribute] public decimal ImpSaldoInsoluto { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }
}
