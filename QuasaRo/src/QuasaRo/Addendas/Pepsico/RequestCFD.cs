/*
 * XmlSerializer model of the PepsiCo addenda, serialized with no prefix and no namespace. The
 * RequestCFD root carries fixed tipo and version attributes plus the order and payment-request
 * ids. It contains a document node, a supplier node and a Recepciones wrapper with one Recepcion
 * per receipt, each holding a single Concepto.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Addendas.Pepsico
{
    // Addenda de PepsiCo (AddendaPCO 2.0, sin espacio de nombres): pedido, documento, proveedor y las
    // recepciones con su concepto.

    public class RequestCFD
    {
        public RequestCFDDocumento Documento = new RequestCFDDocumento();
        public RequestCFDProveedor Proveedor = new RequestCFDProveedor();
        /// <summary>
        /// An empty list still writes an empty Recepciones element.
        /// </summary>
        [XmlArrayItem("Recepcion")] public List<RequestCFDRecepcion> Recepciones = new List<RequestCFDRecepcion>();

        [XmlAttribute] public string tipo = "AddendaPCO";
        [XmlAttribute] public string version = "2.0";
        [XmlAttribute] public string idPedido;
        [XmlAttribute] public string idSolicitudPago;

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "", "");
        }
    }

    public class RequestCFDDocumento
    {
        [XmlAttribute] public string serie;
        [XmlAttribute] public string folio;
        [XmlAttribute] public string tipoDoc;
        [XmlAttribute] public string folioUUID;
    }

    public class RequestCFDProveedor
    {
        [XmlAttribute] public string idProveedor;
    }

    public class RequestCFDRecepcion
    {
        public RequestCFDRecepcionConcepto Concepto = new RequestCFDRecepcionConcepto();
        [XmlAttribute] public string idRecepcion;
    }

    public class RequestCFDRecepcionConcepto
    {
        /// <summary>
        /// Quantities and amounts are strings written exactly as received, so the caller sets their
        /// format and number of decimals.
        /// </summary>
        [XmlAttribute] public string cantidad;
        [XmlAttribute] public string unidad;
        [XmlAttribute] public string descripcion;
        [XmlAttribute] public string valorUnitario;
        [XmlAttribute] public string importe;
    }
}
