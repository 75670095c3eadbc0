/*
 * Maps the SAT withholding and payments receipt to classes that XmlSerializer reads and writes.
 * The root holds the issuer, the receiver, the period, the totals with their withheld-tax lines,
 * and the complement and addenda, all as child elements, plus its own attributes. Deserialize and
 * Serialize pass through SerializadorXml. Serialize binds the prefix "retenciones" to Ns, which
 * also serves as the default namespace.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Retenciones
{
    // Comprobante de retenciones e información de pagos 1.0 del SAT
    // (http://www.sat.gob.mx/esquemas/retencionpago/1), con los miembros que usan sus llamadores; lo
    // demás se conserva en AnyAttr y Any.

    [XmlRoot("Retenciones", Namespace = Retenciones.Ns)]
    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class Retenciones
    {
        public const string Ns = "http://www.sat.gob.mx/esquemas/retencionpago/1";

        public RetencionesEmisor Emisor { get; set; }
        public RetencionesReceptor Receptor { get; set; }
        public RetencionesPeriodo Periodo { get; set; }
        public RetencionesTotales Totales { get; set; }
        public RetencionesComplemento Complemento { get; set; }
        public RetencionesAddenda Addenda { get; set; }

        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public string FolioInt { get; set; }
        [XmlAttribute] public string Sello { get; set; }
        [XmlAttribute] public string NumCert { get; set; }
        [XmlAttribute] public string Cert { get; set; }
        /// <summary>
        /// FechaExp lleva zona horaria: se guarda como texto para escribirla igual que se leyó.
        /// </summary>
        [XmlAttribute("FechaExp")] public string FechaExpTexto { get; set; }
        [XmlIgnore] public DateTime FechaExp
        {
            // The text is parsed on each read and .DateTime drops the offset, so a value written
            // as 10:15 with offset -06:00 reads back as 10:15.
            get { return XmlConvert.ToDateTimeOffset(FechaExpTexto).DateTime; }
            // Unspecified mode writes no offset, so a value set through this property replaces the
            // zone that the read text carried.
            set { FechaExpTexto = XmlConvert.ToString(value, XmlDateTimeSerializationMode.Unspecified); }
        }
        [XmlAttribute] public string CveRetenc { get; set; }
        [XmlAttribute] public string DescRetenc { get; set; }
        /// <summary>
        /// Root attributes with no property of their own land here, so Serialize writes them back.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }

        public static Retenciones Deserialize(Stream flujo)
        {
            return SerializadorXml.Deserializa<Retenciones>(flujo);
        }

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "retenciones", Ns);
        }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesEmisor
    {
        [XmlAttribute] public string RFCEmisor { get; set; }
        [XmlAttribute] public string NomDenRazSocE { get; set; }
        [XmlAttribute] public string CURPE { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesReceptor
    {
        /// <summary>
        /// The element name picks the runtime type of Item on reading, and the object's type picks
        /// the element name on writing; Nacionalidad is a separate attribute and is never checked
        /// against it.
        /// </summary>
        [XmlElement("Nacional", typeof(RetencionesReceptorNacional))]
        [XmlElement("Extranjero", typeof(RetencionesReceptorExtranjero))]
        public object Item { get; set; }
        [XmlAttribute] public string Nacionalidad { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesReceptorNacional
    {
        [XmlAttribute] public string RFCRecep { get; set; }
        [XmlAttribute] public string NomDenRazSocR { get; set; }
        [XmlAttribute] public string CURPR { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesReceptorExtranjero
    {
        [XmlAttribute] public string NumRegIdTrib { get; set; }
        [XmlAttribute] public string NomDenRazSocR { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesPeriodo
    {
        [XmlAttribute] public int MesIni { get; set; }
        [XmlAttribute] public int MesFin { get; set; }
        /// <summary>
        /// These plain ints are always written, so an unset period goes out as zeros.
        /// </summary>
        [XmlAttribute] public int Ejerc { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesTotales
    {
        [XmlElement("ImpRetenidos")]
        public RetencionesTotalesImpRetenidos[] ImpRetenidos { get; set; }
        /// <summary>
        /// Non-nullable decimals, so each total is written even when it was never assigned, as 0.
        /// </summary>
        [XmlAttribute] public decimal montoTotOperacion { get; set; }
        [XmlAttribute] public decimal montoTotGrav { get; set; }
        [XmlAttribute] public decimal montoTotExent { get; set; }
        [XmlAttribute] public decimal montoTotRet { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesTotalesImpRetenidos
    {
        [XmlAttribute] public decimal BaseRet { get; set; }
        /// <summary>
        /// By XmlSerializer's Specified convention, BaseRet is written only when this flag is true,
        /// and reading sets it when the attribute is present.
        /// </summary>
        [XmlIgnore] public bool BaseRetSpecified { get; set; }
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public decimal montoRet { get; set; }
        [XmlAttribute] public string TipoPagoRet { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesComplemento
    {
        /// <summary>
        /// Every child element is kept unparsed, whatever its namespace, so other complements
        /// survive a round trip.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Retenciones.Ns)]
    public class RetencionesAddenda
    {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }
}
