/*
 * Object model of a version 3.3 invoice for XmlSerializer. Deserialize and LoadFromFile turn a
 * stream, string or file into a Comprobante tree, callers edit the typed members, and Serialize or
 * SaveToFile write it back through SerializadorXml. Each XxxSpecified flag decides whether its
 * optional value-type attribute is written, and XmlSerializer sets the flag when it reads that
 * attribute. The AnyAttr and Any arrays catch what the typed members do not bind, and they are
 * written out again.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Cfdv33
{
    // Clases XmlSerializer del esquema cfdv33.xsd del SAT (http://www.sat.gob.mx/cfd/3), con los
    // miembros que usan sus llamadores. Los atributos y nodos no modelados se conservan en AnyAttr y
    // Any, de modo que el comprobante se vuelve a escribir completo (cadena original, addendas).

    public enum c_MetodoPago
    {
        /// <summary>
        /// XmlSerializer writes and expects these exact member names, so an input MetodoPago with
        /// any other text makes deserialization throw.
        /// </summary>
        PUE,
        PPD,
    }

    [XmlRoot("Comprobante", Namespace = Comprobante.Ns)]
    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class Comprobante
    {
        public const string Ns = "http://www.sat.gob.mx/cfd/3";

        public ComprobanteCfdiRelacionados CfdiRelacionados { get; set; }
        public ComprobanteEmisor Emisor { get; set; }
        public ComprobanteReceptor Receptor { get; set; }
        /// <summary>
        /// Written as a Conceptos wrapper holding one Concepto element per item; a null array
        /// leaves the wrapper out.
        /// </summary>
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConcepto[] Conceptos { get; set; }
        public ComprobanteImpuestos Impuestos { get; set; }
        /// <summary>
        /// There is no wrapper, so each array item becomes its own Complemento element directly
        /// under Comprobante, and an invoice with several Complemento nodes keeps them all.
        /// </summary>
        [XmlElement("Complemento")]
        public ComprobanteComplemento[] Complemento { get; set; }
        public ComprobanteAddenda Addenda { get; set; }

        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public string Serie { get; set; }
        [XmlAttribute] public string Folio { get; set; }
        /// <summary>
        /// Written in xs:dateTime form, so the DateTimeKind decides whether an offset or Z is
        /// appended. A Fecha read without an offset comes back Unspecified and is written again
        /// without one.
        /// </summary>
        [XmlAttribute] public DateTime Fecha { get; set; }
        [XmlAttribute] public string Sello { get; set; }
        [XmlAttribute] public string FormaPago { get; set; }
        [XmlAttribute] public string NoCertificado { get; set; }
        [XmlAttribute] public string Certificado { get; set; }
        [XmlAttribute] public string CondicionesDePago { get; set; }
        /// <summary>
        /// A decimal keeps the scale it was parsed with and is formatted with the invariant
        /// culture, so a SubTotal read as "1000.00" is written back as "1000.00", not "1000".
        /// </summary>
        [XmlAttribute] public decimal SubTotal { get; set; }
        [XmlAttribute] public decimal Descuento { get; set; }
        /// <summary>
        /// While this is false the Descuento attribute is left out on write, whatever its value, so
        /// setting Descuento alone does not emit it. Deserialization sets it to true when the
        /// attribute is present.
        /// </summary>
        [XmlIgnore] public bool DescuentoSpecified { get; set; }
        [XmlAttribute] public string Moneda { get; set; }
        /// <summary>
        /// Kept as text rather than decimal, so the attribute is written back exactly as it was
        /// read.
        /// </summary>
        [XmlAttribute] public string TipoCambio { get; set; }
        [XmlAttribute] public decimal Total { get; set; }
        [XmlAttribute] public string TipoDeComprobante { get; set; }
        [XmlAttribute] public c_MetodoPago MetodoPago { get; set; }
        /// <summary>
        /// PUE is the enum's default, so an object built in code holds PUE until MetodoPago is
        /// assigned. The attribute stays absent while this flag is false.
        /// </summary>
        [XmlIgnore] public bool MetodoPagoSpecified { get; set; }
        [XmlAttribute] public string LugarExpedicion { get; set; }
        [XmlAttribute] public string Confirmacion { get; set; }
        /// <summary>
        /// Root attributes with no typed property are collected here and written back with the
        /// rest.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }

        public static Comprobante Deserialize(Stream flujo)
        {
            return SerializadorXml.Deserializa<Comprobante>(flujo);
        }

        public static Comprobante Deserialize(string xml)
        {
            return SerializadorXml.Deserializa<Comprobante>(xml);
        }

        /// <summary>
        /// The file is opened read-only, and the using block disposes the stream once
        /// deserialization returns or throws.
        /// </summary>
        public static Comprobante LoadFromFile(string archivo)
        {
            using (var flujo = File.OpenRead(archivo))
                return Deserialize(flujo);
        }

        /// <summary>
        /// Passes the cfdi prefix for the invoice namespace and the xsi prefix for the XML Schema
        /// instance namespace to the shared helper, and returns the text it produces.
        /// </summary>
        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "cfdi", Ns, "xsi", "http://www.w3.org/2001/XMLSchema-instance");
        }

        /// <summary>
        /// Escribe el comprobante en el archivo, en UTF-8. Las fachadas de addendas pasan además el nombre
        /// de la empresa y un número de opción (0, o 1 en AHMSA); nada en ellas dice qué cambiarían, así que lo escrito no depende de ellos.
        /// </summary>
        public void SaveToFile(string archivo, string empresa = null, int opcion = 0)
        {
            // UTF8Encoding(false) writes no byte order mark, and WriteAllText replaces any file
            // already at that path.
            File.WriteAllText(archivo, Serialize(), new UTF8Encoding(false));
        }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteCfdiRelacionados
    {
        /// <summary>
        /// Each related invoice is its own CfdiRelacionado element inside the one CfdiRelacionados
        /// node, which is a single object in this model.
        /// </summary>
        [XmlElement("CfdiRelacionado")]
        public ComprobanteCfdiRelacionadosCfdiRelacionado[] CfdiRelacionado { get; set; }
        [XmlAttribute] public string TipoRelacion { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteCfdiRelacionadosCfdiRelacionado
    {
        [XmlAttribute] public string UUID { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteEmisor
    {
        [XmlAttribute] public string Rfc { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string RegimenFiscal { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteReceptor
    {
        [XmlAttribute] public string Rfc { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string ResidenciaFiscal { get; set; }
        [XmlAttribute] public string NumRegIdTrib { get; set; }
        [XmlAttribute] public string UsoCFDI { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteConcepto
    {
        public ComprobanteConceptoImpuestos Impuestos { get; set; }
        /// <summary>InformacionAduanera, CuentaPredial, ComplementoConcepto y Parte, en su orden.</summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }

        [XmlAttribute] public string ClaveProdServ { get; set; }
        [XmlAttribute] public string NoIdentificacion { get; set; }
        [XmlAttribute] public decimal Cantidad { get; set; }
        [XmlAttribute] public string ClaveUnidad { get; set; }
        [XmlAttribute] public string Unidad { get; set; }
        [XmlAttribute] public string Descripcion { get; set; }
        [XmlAttribute] public decimal ValorUnitario { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
        [XmlAttribute] public decimal Descuento { get; set; }
        /// <summary>
        /// Same rule as the invoice-level flag: a concept's Descuento attribute is emitted only
        /// while this is true.
        /// </summary>
        [XmlIgnore] public bool DescuentoSpecified { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteConceptoImpuestos
    {
        /// <summary>
        /// Two wrappers, Traslados and then Retenciones, each written only when its array is not
        /// null. An empty array still yields an empty wrapper element.
        /// </summary>
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteConceptoImpuestosTraslado[] Traslados { get; set; }
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteConceptoImpuestosRetencion[] Retenciones { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteConceptoImpuestosTraslado
    {
        [XmlAttribute] public decimal Base { get; set; }
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public string TipoFactor { get; set; }
        [XmlAttribute] public string TasaOCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
        /// <summary>
        /// Lets a transfer line omit Importe: while this is false the attribute is not written,
        /// even if Importe holds a value.
        /// </summary>
        [XmlIgnore] public bool ImporteSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteConceptoImpuestosRetencion
    {
        [XmlAttribute] public decimal Base { get; set; }
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public string TipoFactor { get; set; }
        [XmlAttribute] public string TasaOCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteImpuestos
    {
        /// <summary>
        /// At invoice level the order is the reverse of the concept level: Retenciones are
        /// declared, and so written, before Traslados.
        /// </summary>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteImpuestosRetencion[] Retenciones { get; set; }
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteImpuestosTraslado[] Traslados { get; set; }
        [XmlAttribute] public decimal TotalImpuestosRetenidos { get; set; }
        /// <summary>
        /// Each total is written only while its flag is true, so an invoice with only transfers can
        /// leave out TotalImpuestosRetenidos entirely.
        /// </summary>
        [XmlIgnore] public bool TotalImpuestosRetenidosSpecified { get; set; }
        [XmlAttribute] public decimal TotalImpuestosTrasladados { get; set; }
        [XmlIgnore] public bool TotalImpuestosTrasladadosSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteImpuestosRetencion
    {
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteImpuestosTraslado
    {
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public string TipoFactor { get; set; }
        [XmlAttribute] public string TasaOCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteComplemento
    {
        /// <summary>
        /// Holds each child of a Complemento node as a raw XmlElement, so any kind of complement
        /// survives a read and a write without being typed.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteAddenda
    {
        /// <summary>
        /// Addenda content is kept as raw elements too, so an addenda of any structure is written
        /// back as it was read.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }
}
