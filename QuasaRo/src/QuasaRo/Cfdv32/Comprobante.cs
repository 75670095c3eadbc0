/*
 * XmlSerializer model of the CFDI 3.2 invoice, used to load an existing XML file, change parts
 * such as the addenda, and write it back. The Any and AnyAttr members hold elements and attributes
 * that have no typed member, so they are carried into the saved file. LoadFromFile opens the file
 * and deserializes it through SerializadorXml. SaveToFile serializes with the cfdi and xsi
 * prefixes and writes UTF-8 without a byte order mark. GuardadoAddenda uses exactly this sequence:
 * load, replace Addenda, save.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Cfdv32
{
    // Clases XmlSerializer del esquema cfdv32.xsd del SAT (http://www.sat.gob.mx/cfd/3), con los
    // miembros que usan sus llamadores; lo demás se conserva en AnyAttr y Any.

    [XmlRoot("Comprobante", Namespace = Comprobante.Ns)]
    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class Comprobante
    {
        /// <summary>
        /// Every class here refers to this constant through XmlRoot or XmlType, so all nodes are
        /// read and written in one namespace.
        /// </summary>
        public const string Ns = "http://www.sat.gob.mx/cfd/3";

        public ComprobanteEmisor Emisor { get; set; }
        public ComprobanteReceptor Receptor { get; set; }
        /// <summary>
        /// Conceptos is a wrapper element holding one Concepto per item.
        /// </summary>
        [XmlArrayItem("Concepto", IsNullable = false)]
        public List<ComprobanteConcepto> Conceptos { get; set; }
        public ComprobanteImpuestos Impuestos { get; set; }
        /// <summary>
        /// Receives top-level elements with no typed member; on save they are written in member
        /// order, after Impuestos and before Complemento.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        public ComprobanteComplemento Complemento { get; set; }
        /// <summary>
        /// GuardadoAddenda assigns a new ComprobanteAddenda here, which is how any addenda read
        /// from the file is discarded.
        /// </summary>
        public ComprobanteAddenda Addenda { get; set; }

        [XmlAttribute] public string version { get; set; }
        [XmlAttribute] public string serie { get; set; }
        [XmlAttribute] public string folio { get; set; }
        [XmlAttribute] public string fecha { get; set; }
        [XmlAttribute] public string sello { get; set; }
        [XmlAttribute] public string formaDePago { get; set; }
        [XmlAttribute] public string noCertificado { get; set; }
        [XmlAttribute] public string certificado { get; set; }
        [XmlAttribute] public string condicionesDePago { get; set; }
        /// <summary>
        /// Unlike descuento and the other amounts kept as strings, subTotal and total pass through
        /// decimal, so they are written back with XmlSerializer's decimal formatting rather than
        /// the text read.
        /// </summary>
        [XmlAttribute] public decimal subTotal { get; set; }
        [XmlAttribute] public string descuento { get; set; }
        [XmlAttribute] public string motivoDescuento { get; set; }
        [XmlAttribute] public string TipoCambio { get; set; }
        [XmlAttribute] public string Moneda { get; set; }
        [XmlAttribute] public decimal total { get; set; }
        [XmlAttribute] public string tipoDeComprobante { get; set; }
        [XmlAttribute] public string metodoDePago { get; set; }
        [XmlAttribute] public string LugarExpedicion { get; set; }
        [XmlAttribute] public string NumCtaPago { get; set; }
        [XmlAttribute] public string FolioFiscalOrig { get; set; }
        [XmlAttribute] public string SerieFolioFiscalOrig { get; set; }
        [XmlAttribute] public string FechaFolioFiscalOrig { get; set; }
        [XmlAttribute] public string MontoFolioFiscalOrig { get; set; }
        /// <summary>
        /// Attributes of the root that have no typed member land here and are written back on save.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }

        public static Comprobante Deserialize(Stream flujo)
        {
            // Reading goes through SerializadorXml, the same helper Serialize uses for writing.
            return SerializadorXml.Deserializa<Comprobante>(flujo);
        }

        public static Comprobante LoadFromFile(string archivo)
        {
            // The stream is disposed whether deserialization returns or throws; a missing file
            // throws from File.OpenRead before any parsing.
            using (var flujo = File.OpenRead(archivo))
                return Deserialize(flujo);
        }

        public string Serialize()
        {
            // Declares the cfdi prefix for the invoice namespace and xsi for the schema-instance
            // namespace, so written nodes carry those prefixes.
            return SerializadorXml.Serializa(this, "cfdi", Ns, "xsi", "http://www.w3.org/2001/XMLSchema-instance");
        }

        /// <summary>
        /// Escribe el comprobante en el archivo, en UTF-8. Las fachadas de addendas pasan además el nombre
        /// de la empresa; nada en ellas dice qué cambiarían, así que lo escrito no depende de ellos.
        /// </summary>
        public void SaveToFile(string archivo, string empresa = null)
        {
            // UTF8Encoding(false) writes no byte order mark, and WriteAllText replaces any
            // existing file at that path.
            File.WriteAllText(archivo, Serialize(), new UTF8Encoding(false));
        }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteEmisor
    {
        public t_Ubicacion DomicilioFiscal { get; set; }
        public t_Ubicacion ExpedidoEn { get; set; }
        /// <summary>
        /// XmlElement makes each regime a repeated RegimenFiscal element directly under Emisor,
        /// with no wrapper.
        /// </summary>
        [XmlElement("RegimenFiscal")]
        public List<ComprobanteEmisorRegimenFiscal> RegimenFiscal { get; set; }
        /// <summary>
        /// Holds Emisor child elements without a typed member so they are written back.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string nombre { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteReceptor
    {
        public t_Ubicacion Domicilio { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string nombre { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    /// <summary>
    /// Domicilio (t_UbicacionFiscal y t_Ubicacion del esquema).
    /// </summary>
    [XmlType(Namespace = Comprobante.Ns)]
    public class t_Ubicacion
    {
        [XmlAttribute] public string calle { get; set; }
        [XmlAttribute] public string noExterior { get; set; }
        [XmlAttribute] public string noInterior { get; set; }
        [XmlAttribute] public string colonia { get; set; }
        [XmlAttribute] public string localidad { get; set; }
        [XmlAttribute] public string referencia { get; set; }
        [XmlAttribute] public string municipio { get; set; }
        [XmlAttribute] public string estado { get; set; }
        [XmlAttribute] public string pais { get; set; }
        [XmlAttribute] public string codigoPostal { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteEmisorRegimenFiscal
    {
        [XmlAttribute] public string Regimen { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteConcepto
    {
        /// <summary>InformacionAduanera, CuentaPredial, ComplementoConcepto o Parte.</summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        /// <summary>
        /// These decimal attributes are always written, as 0 when unset.
        /// </summary>
        [XmlAttribute] public decimal cantidad { get; set; }
        [XmlAttribute] public string unidad { get; set; }
        [XmlAttribute] public string noIdentificacion { get; set; }
        [XmlAttribute] public string descripcion { get; set; }
        [XmlAttribute] public decimal valorUnitario { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteImpuestos
    {
        /// <summary>
        /// Both tax lists are written as wrapper elements with one item per tax.
        /// </summary>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public List<ComprobanteImpuestosRetencion> Retenciones { get; set; }
        [XmlArrayItem("Traslado", IsNullable = false)]
        public List<ComprobanteImpuestosTraslado> Traslados { get; set; }
        [XmlAttribute] public decimal totalImpuestosRetenidos { get; set; }
        /// <summary>
        /// The totals are optional: each is written only when its Specified flag is true, and
        /// XmlSerializer sets the flag when it reads the attribute.
        /// </summary>
        [XmlIgnore] public bool totalImpuestosRetenidosSpecified { get; set; }
        [XmlAttribute] public decimal totalImpuestosTrasladados { get; set; }
        [XmlIgnore] public bool totalImpuestosTrasladadosSpecified { get; set; }
        // Al leer, XmlSerializer deja listas vacías donde no había nodo: no se escriben.
        public bool ShouldSerializeRetenciones() { return Retenciones != null && Retenciones.Count > 0; }
        public bool ShouldSerializeTraslados() { return Traslados != null && Traslados.Count > 0; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteImpuestosRetencion
    {
        [XmlAttribute] public string impuesto { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteImpuestosTraslado
    {
        [XmlAttribute] public string impuesto { get; set; }
        [XmlAttribute] public decimal tasa { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteComplemento
    {
        /// <summary>
        /// Complement nodes are kept as raw elements and written back unchanged.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteAddenda
    {
        /// <summary>
        /// Holds the addenda nodes as raw elements; GuardadoAddenda sets it to a one-element array.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }
}
