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
        public const string Ns = "http://www.sat.gob.mx/cfd/3";

        public ComprobanteEmisor Emisor { get; set; }
        public ComprobanteReceptor Receptor { get; set; }
        /// <summary>Conceptos e Impuestos.</summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        public ComprobanteComplemento Complemento { get; set; }
        public ComprobanteAddenda Addenda { get; set; }

        [XmlAttribute] public string version { get; set; }
        [XmlAttribute] public string serie { get; set; }
        [XmlAttribute] public string folio { get; set; }
        [XmlAttribute] public string sello { get; set; }
        [XmlAttribute] public decimal subTotal { get; set; }
        [XmlAttribute] public string TipoCambio { get; set; }
        [XmlAttribute] public string Moneda { get; set; }
        [XmlAttribute] public decimal total { get; set; }
        [XmlAttribute] public string tipoDeComprobante { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }

        public static Comprobante Deserialize(Stream flujo)
        {
            return SerializadorXml.Deserializa<Comprobante>(flujo);
        }

        public static Comprobante LoadFromFile(string archivo)
        {
            using (var flujo = File.OpenRead(archivo))
                return Deserialize(flujo);
        }

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "cfdi", Ns, "xsi", "http://www.w3.org/2001/XMLSchema-instance");
        }

        /// <summary>
        /// Escribe el comprobante en el archivo, en UTF-8. Las fachadas de addendas pasan además el nombre
        /// de la empresa; nada en ellas dice qué cambiarían, así que lo escrito no depende de ellos.
        /// </summary>
        public void SaveToFile(string archivo, string empresa = null)
        {
            File.WriteAllText(archivo, Serialize(), new UTF8Encoding(false));
        }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteEmisor
    {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteReceptor
    {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteComplemento
    {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Comprobante.Ns)]
    public class ComprobanteAddenda
    {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }
}
