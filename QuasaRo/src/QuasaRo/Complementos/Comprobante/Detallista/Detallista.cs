/*
 * Object model of the detallista complement for XmlSerializer, built from small reusable types:
 * DetallistaReferencia for text with a type attribute, and DetallistaMonto for every amount.
 * Element names come from the property names, so casings such as DeliveryNote or
 * TotalAllowanceCharge appear in the XML exactly as declared. Repeating children start as empty
 * lists and the fixed root attributes carry defaults, so a newly built object needs only its data
 * filled in.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.Detallista
{
    // Complemento detallista del SAT (http://www.sat.gob.mx/detallista, estructura AMC8.1), con los
    // nodos que arma su fachada, en el orden del esquema.

    [XmlRoot("detallista", Namespace = Detallista.Ns)]
    [XmlType(AnonymousType = true, Namespace = Detallista.Ns)]
    public class Detallista
    {
        public const string Ns = "http://www.sat.gob.mx/detallista";
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/detallista/detallista.xsd";

        public DetallistaSolicitudPago requestForPaymentIdentification { get; set; }
        /// <summary>
        /// Each instruction becomes its own specialInstruction element; an empty list writes none.
        /// </summary>
        [XmlElement("specialInstruction")]
        public List<DetallistaInstruccion> specialInstruction { get; set; } = new List<DetallistaInstruccion>();
        public DetallistaOrden orderIdentification { get; set; }
        /// <summary>
        /// Unlike the unwrapped lists, this one has an AdditionalInformation wrapper. Because the
        /// list starts empty rather than null, that wrapper is written, empty, even when no
        /// reference is added.
        /// </summary>
        [XmlArrayItem("referenceIdentification", IsNullable = false)]
        public List<DetallistaReferencia> AdditionalInformation { get; set; } = new List<DetallistaReferencia>();
        public DetallistaNotaEntrega DeliveryNote { get; set; }
        public DetallistaComprador buyer { get; set; }
        public DetallistaVendedor seller { get; set; }
        [XmlElement("allowanceCharge")]
        public List<DetallistaDescuento> allowanceCharge { get; set; } = new List<DetallistaDescuento>();
        [XmlElement("lineItem")]
        public List<DetallistaLinea> lineItem { get; set; } = new List<DetallistaLinea>();
        public DetallistaMonto totalAmount { get; set; }
        [XmlElement("TotalAllowanceCharge")]
        public List<DetallistaTotalDescuento> TotalAllowanceCharge { get; set; } = new List<DetallistaTotalDescuento>();

        /// <summary>
        /// Defaults fill the three fixed root attributes on objects built in code. documentStatus
        /// has no default and is omitted until set.
        /// </summary>
        [XmlAttribute] public string type { get; set; } = "SimpleInvoiceType";
        [XmlAttribute] public string contentVersion { get; set; } = "1.3.1";
        [XmlAttribute] public string documentStructureVersion { get; set; } = "AMC8.1";
        [XmlAttribute] public string documentStatus { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaSolicitudPago
    {
        /// <summary>
        /// Written as a child element named entityType, since it carries no XmlAttribute.
        /// </summary>
        public string entityType { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaInstruccion
    {
        /// <summary>
        /// Each string becomes its own text element inside specialInstruction.
        /// </summary>
        [XmlElement("text")] public List<string> text { get; set; } = new List<string>();
        [XmlAttribute] public string code { get; set; }
    }

    /// <summary>Texto con su tipo (referenceIdentification, alternatePartyIdentification, ...).</summary>
    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaReferencia
    {
        [XmlAttribute] public string type { get; set; }
        /// <summary>
        /// XmlText makes Value the element's content, so the result is a single element with a type
        /// attribute and Value as its text.
        /// </summary>
        [XmlText] public string Value { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaOrden
    {
        [XmlElement("referenceIdentification")]
        public List<DetallistaReferencia> referenceIdentification { get; set; } = new List<DetallistaReferencia>();
        /// <summary>
        /// DataType date writes only the yyyy-MM-dd part and drops the time. The element appears
        /// only while ReferenceDateSpecified is true.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime ReferenceDate { get; set; }
        [XmlIgnore] public bool ReferenceDateSpecified { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaNotaEntrega
    {
        /// <summary>
        /// Here the references are bare strings, each its own referenceIdentification element with
        /// no type attribute.
        /// </summary>
        [XmlElement("referenceIdentification")]
        public List<string> referenceIdentification { get; set; } = new List<string>();
        [XmlElement(DataType = "date")] public DateTime ReferenceDate { get; set; }
        [XmlIgnore] public bool ReferenceDateSpecified { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaComprador
    {
        public string gln { get; set; }
        /// <summary>
        /// A contactInformation wrapper holding one personOrDepartmentName per item, each with a
        /// text child. It is null by default, so no wrapper is written unless it is assigned.
        /// </summary>
        [XmlArrayItem("personOrDepartmentName", IsNullable = false)]
        [XmlArray("contactInformation")]
        public List<DetallistaNombre> contactInformation { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaNombre
    {
        public string text { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaVendedor
    {
        public string gln { get; set; }
        /// <summary>
        /// Reuses DetallistaReferencia, so the party identifier is written as text with its type
        /// attribute.
        /// </summary>
        public DetallistaReferencia alternatePartyIdentification { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaDescuento
    {
        public string specialServicesType { get; set; }
        public DetallistaPorcentaje monetaryAmountOrPercentage { get; set; }
        [XmlAttribute] public string allowanceChargeType { get; set; }
        [XmlAttribute] public string settlementType { get; set; }
        [XmlAttribute] public string sequenceNumber { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaPorcentaje
    {
        public DetallistaTasa rate { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaTasa
    {
        /// <summary>
        /// Has no Specified flag, so percentage is always written, as 0 if it was never set.
        /// </summary>
        public decimal percentage { get; set; }
        /// <summary>
        /// XmlAttribute("base") fixes the attribute name; the @ only lets the C# keyword serve as a
        /// property name. INVOICE_VALUE applies unless it is changed.
        /// </summary>
        [XmlAttribute("base")] public string @base { get; set; } = "INVOICE_VALUE";
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaMonto
    {
        /// <summary>
        /// Shared by gross and net prices, line amounts and the invoice total, each of which writes
        /// an Amount child.
        /// </summary>
        public decimal Amount { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaLinea
    {
        public DetallistaArticulo tradeItemIdentification { get; set; }
        /// <summary>
        /// Alternate item identifiers are typed references, each written as its own element.
        /// </summary>
        [XmlElement("alternateTradeItemIdentification")]
        public List<DetallistaReferencia> alternateTradeItemIdentification { get; set; } = new List<DetallistaReferencia>();
        public DetallistaDescripcion tradeItemDescriptionInformation { get; set; }
        public DetallistaCantidad invoicedQuantity { get; set; }
        public DetallistaMonto grossPrice { get; set; }
        public DetallistaMonto netPrice { get; set; }
        public DetallistaImporteLinea totalLineAmount { get; set; }
        [XmlAttribute] public string type { get; set; }
        [XmlAttribute] public string number { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaArticulo
    {
        public string gtin { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaDescripcion
    {
        public string longText { get; set; }
        [XmlAttribute] public string language { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaCantidad
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        /// <summary>
        /// The quantity text is kept as a string, so it is written exactly as given, with
        /// unitOfMeasure as an attribute.
        /// </summary>
        [XmlText] public string Value { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaImporteLinea
    {
        public DetallistaMonto grossAmount { get; set; }
        public DetallistaMonto netAmount { get; set; }
    }

    [XmlType(Namespace = Detallista.Ns)]
    public class DetallistaTotalDescuento
    {
        public string specialServicesType { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// The Amount element is written only while this is true.
        /// </summary>
        [XmlIgnore] public bool AmountSpecified { get; set; }
        [XmlAttribute] public string allowanceOrChargeType { get; set; }
    }
}
