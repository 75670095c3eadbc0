/*
 * XmlSerializer model of the Sanofi addenda: a sanofi root with a version attribute, one header
 * and a details element per line. Unlike the other addendas here, each value is a child element
 * named in upper case rather than an attribute, and every value is a string written as given.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Addendas.Sanofi
{
    // Addenda de Sanofi 1.0 (espacio https://mexico.sanofi.com/schemas): un encabezado y un detalle por
    // partida, con sus valores como elementos.

    [XmlRoot("sanofi", Namespace = Ns)]
    public class AddendaSanofi
    {
        public const string Ns = "https://mexico.sanofi.com/schemas";

        public AddendaSanofiHeader header = new AddendaSanofiHeader();
        /// <summary>
        /// Repeated details elements with no wrapper; an empty list writes none.
        /// </summary>
        [XmlElement("details")] public List<AddendaSanofiDetails> details = new List<AddendaSanofiDetails>();
        [XmlAttribute] public string version = "1.0";

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "sanofi", Ns);
        }
    }

    public class AddendaSanofiHeader
    {
        /// <summary>
        /// XmlSerializer omits string elements that are null, so unset header values simply do not
        /// appear.
        /// </summary>
        public string TIPO_DOCTO;
        public string NUM_ORDEN;
        public string NUM_PROVEEDOR;
        public string FCTCONV;
        public string MONEDA;
        public string CTA_CORREO;
        public string IMP_RETENCION;
        public string IMP_TOTAL;
    }

    public class AddendaSanofiDetails
    {
        public string NUM_LINEA;
        public string NUM_ENTRADA;
        public string UNIDADES;
        public string PRECIO_UNITARIO;
        public string IMPORTE;
        public string UNIDAD_MEDIDA;
        public string TASA_IVA;
        public string IMPORTE_IVA;
    }
}
