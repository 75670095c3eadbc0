/*
 * Maps the SAT payments complement 1.0 for both reading and writing through SerializadorXml.
 * Deserialize builds the graph from XML text, and Serialize writes it back with the prefix pago10.
 * Attributes without a property here are caught in AnyAttr and written back with the rest.
 * Optional decimal attributes are paired with Specified flags that decide whether XmlSerializer
 * writes them.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.Pagos10
{
    // Complemento para recepción de pagos 1.0 del SAT (http://www.sat.gob.mx/Pagos), con los miembros
    // que usan sus llamadores; lo demás se conserva en AnyAttr.

    [XmlRoot("Pagos", Namespace = Pagos.Ns)]
    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class Pagos
    {
        public const string Ns = "http://www.sat.gob.mx/Pagos";
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos10.xsd";

        /// <summary>
        /// Each Pago is a direct child of the root; a null array writes no payments.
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
            return SerializadorXml.Serializa(this, "pago10", Ns);
        }
    }

    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class PagosPago
    {
        [XmlElement("DoctoRelacionado")]
        public PagosPagoDoctoRelacionado[] DoctoRelacionado { get; set; } = new PagosPagoDoctoRelacionado[0];
        /// <summary>
        /// A null Impuestos writes no Impuestos element.
        /// </summary>
        public PagosPagoImpuestos Impuestos { get; set; }

        /// <summary>
        /// The date is kept as text, so it is written back exactly as read or as the caller set it.
        /// </summary>
        [XmlAttribute] public string FechaPago { get; set; }
        [XmlAttribute] public string FormaDePagoP { get; set; }
        [XmlAttribute] public string MonedaP { get; set; }
        [XmlAttribute] public decimal TipoCambioP { get; set; }
        /// <summary>
        /// On reading, XmlSerializer sets this when the attribute is present. On writing,
        /// TipoCambioP appears only while it is true.
        /// </summary>
        [XmlIgnore] public bool TipoCambioPSpecified { get; set; }
        /// <summary>
        /// Monto has no flag, so it is always written, as 0 when unset.
        /// </summary>
        [XmlAttribute] public decimal Monto { get; set; }
        [XmlAttribute] public string NumOperacion { get; set; }
        [XmlAttribute] public string RfcEmisorCtaOrd { get; set; }
        [XmlAttribute] public string NomBancoOrdExt { get; set; }
        [XmlAttribute] public string CtaOrdenante { get; set; }
        [XmlAttribute] public string RfcEmisorCtaBen { get; set; }
        [XmlAttribute] public string CtaBeneficiario { get; set; }
        [XmlAttribute] public string TipoCadPago { get; set; }
        /// <summary>xs:base64Binary, tal como llega.</summary>
        [XmlAttribute] public string CertPago { get; set; }
        [XmlAttribute] public string CadPago { get; set; }
        [XmlAttribute] public string SelloPago { get; set; }
        /// <summary>
        /// This collects every attribute that matches no property when reading and writes them back
        /// on Serialize, so a round trip keeps them.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class PagosPagoDoctoRelacionado
    {
        [XmlAttribute] public string IdDocumento { get; set; }
        [XmlAttribute] public string Serie { get; set; }
        [XmlAttribute] public string Folio { get; set; }
        [XmlAttribute] public string MonedaDR { get; set; }
        [XmlAttribute] public decimal TipoCambioDR { get; set; }
        [XmlIgnore] public bool TipoCambioDRSpecified { get; set; }
        [XmlAttribute] public string MetodoDePagoDR { get; set; }
        [XmlAttribute] public string NumParcialidad { get; set; }
        /// <summary>
        /// Each amount below depends on its flag. For example, ImpPagado 500 with
        /// ImpPagadoSpecified false writes no ImpPagado attribute at all.
        /// </summary>
        [XmlAttribute] public decimal ImpSaldoAnt { get; set; }
        [XmlIgnore] public bool ImpSaldoAntSpecified { get; set; }
        [XmlAttribute] public decimal ImpPagado { get; set; }
        [XmlIgnore] public bool ImpPagadoSpecified { get; set; }
        [XmlAttribute] public decimal ImpSaldoInsoluto { get; set; }
        [XmlIgnore] public bool ImpSaldoInsolutoSpecified { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class PagosPagoImpuestos
    {
        /// <summary>
        /// Null lists write no Retenciones or Traslados wrapper, while a non-null empty list writes
        /// an empty one.
        /// </summary>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public List<PagosPagoImpuestosRetencion> Retenciones { get; set; }
        [XmlArrayItem("Traslado", IsNullable = false)]
        public List<PagosPagoImpuestosTraslado> Traslados { get; set; }
        [XmlAttribute] public decimal TotalImpuestosRetenidos { get; set; }
        [XmlIgnore] public bool TotalImpuestosRetenidosSpecified { get; set; }
        [XmlAttribute] public decimal TotalImpuestosTrasladados { get; set; }
        [XmlIgnore] public bool TotalImpuestosTrasladadosSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class PagosPagoImpuestosRetencion
    {
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Pagos.Ns)]
    public class PagosPagoImpuestosTraslado
    {
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public string TipoFactor { get; set; }
        /// <summary>
        /// The rate is held as text, so its digits pass through without decimal rounding.
        /// </summary>
        [XmlAttribute] public string TasaOCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }
}
