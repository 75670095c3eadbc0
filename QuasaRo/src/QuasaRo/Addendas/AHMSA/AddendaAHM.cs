/*
 * Object model that XmlSerializer turns into the AHMSA addenda: a root with a Version attribute
 * holding one Documento, whose Encabezado carries supplier and currency attributes and whose
 * Detalle holds orders with their receipts plus optional detail nodes. Every child object is
 * created up front, so callers fill fields without null checks. The ShouldSerialize methods on
 * Detalle decide which of those always-present objects actually appear in the output. Serialize
 * passes the whole tree to SerializadorXml with the ahmsa prefix and the class's namespace, and
 * returns the resulting text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Addendas.AHMSA
{
    // Addenda de AHMSA (AddendaAHM 1.0, espacio http://www.ahmsa.com/xsd/AddendaAHM1), con los nodos que
    // llena FachadaAHMSA. Los nodos de detalle opcionales se escriben sólo cuando tienen número.

    [XmlRoot(Namespace = Ns)]
    public class AddendaAHM
    {
        /// <summary>
        /// Also read by XmlRoot, so the root element and the prefix given in Serialize refer to the
        /// same namespace.
        /// </summary>
        public const string Ns = "http://www.ahmsa.com/xsd/AddendaAHM1";

        public AddendaAHMDocumento Documento = new AddendaAHMDocumento();
        [XmlAttribute] public string Version = "1.0";

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "ahmsa", Ns);
        }
    }

    public class AddendaAHMDocumento
    {
        public AddendaAHMDocumentoEncabezado Encabezado = new AddendaAHMDocumentoEncabezado();
        public AddendaAHMDocumentoDetalle Detalle = new AddendaAHMDocumentoDetalle();
        [XmlAttribute] public string Tipo;
        [XmlAttribute] public string Clase;
    }

    public class AddendaAHMDocumentoEncabezado
    {
        [XmlAttribute] public string NumProveedor;
        [XmlAttribute] public string Correo;
        [XmlAttribute] public string Moneda;
        [XmlAttribute] public string NumSociedad;
        [XmlAttribute] public string NumDivision;
    }

    public class AddendaAHMDocumentoDetalle
    {
        /// <summary>
        /// XmlElement makes each order a repeated Pedido element directly under Detalle, with no
        /// wrapping list element; an empty list writes nothing.
        /// </summary>
        [XmlElement("Pedido")] public List<AddendaAHMDocumentoDetallePedido> Pedido = new List<AddendaAHMDocumentoDetallePedido>();
        public AddendaAHMDocumentoDetalleNum HojaServicio = new AddendaAHMDocumentoDetalleNum();
        public AddendaAHMDocumentoDetalleNum Transporte = new AddendaAHMDocumentoDetalleNum();
        public AddendaAHMDocumentoDetalleCtaxPag CtaxPag = new AddendaAHMDocumentoDetalleCtaxPag();
        public AddendaAHMDocumentoDetalleLiquidacion Liquidacion = new AddendaAHMDocumentoDetalleLiquidacion();

        /// <summary>
        /// The detail objects always exist, so their presence is decided by Num: null leaves the
        /// node out, while an empty string still writes the node with an empty Num attribute.
        /// </summary>
        public bool ShouldSerializeHojaServicio() { return HojaServicio.Num != null; }
        public bool ShouldSerializeTransporte() { return Transporte.Num != null; }
        public bool ShouldSerializeCtaxPag() { return CtaxPag.Num != null; }
        /// <summary>
        /// Liquidacion is written when either date is set; with only one set, XmlSerializer simply
        /// omits the null attribute of the other.
        /// </summary>
        public bool ShouldSerializeLiquidacion() { return Liquidacion.FechaInicio != null || Liquidacion.FechaFin != null; }
    }

    public class AddendaAHMDocumentoDetallePedido
    {
        /// <summary>
        /// Each receipt number becomes its own Recepcion text element inside the Pedido, in list
        /// order.
        /// </summary>
        [XmlElement("Recepcion")] public List<string> Recepcion = new List<string>();
        [XmlAttribute] public string Num;
    }

    public class AddendaAHMDocumentoDetalleNum
    {
        [XmlAttribute] public string Num;
    }

    public class AddendaAHMDocumentoDetalleCtaxPag
    {
        [XmlAttribute] public string Num;
        [XmlAttribute] public string Ejercicio;
    }

    public class AddendaAHMDocumentoDetalleLiquidacion
    {
        [XmlAttribute] public string FechaInicio;
        [XmlAttribute] public string FechaFin;
    }
}
