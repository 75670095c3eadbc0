/*
 * Two separate root nodes of the Diconsa addenda, Agregado with a name and value and AgregadoProv
 * with warehouse, negotiation and order. Both share the Diconsa prefix and namespace, and each is
 * serialized on its own with an encoding the caller chooses.
 */
using System.Text;
using System.Xml.Serialization;

namespace QuasaRo.Addendas.Diconsa
{
    // Nodos de la addenda de Diconsa (espacio http://www.diconsa.gob.mx/cfd).

    [XmlRoot(Namespace = Ns)]
    public class Agregado
    {
        public const string Ns = "http://www.diconsa.gob.mx/cfd";

        [XmlAttribute("nombre")] public string Nombre;
        /// <summary>
        /// Integer attributes are always written, so an unset Valor appears as 0.
        /// </summary>
        [XmlAttribute("valor")] public int Valor;

        public string Serialize(Encoding codificacion)
        {
            return SerializadorXml.Serializa(this, codificacion, "Diconsa", Ns);
        }
    }

    [XmlRoot(Namespace = Agregado.Ns)]
    public class AgregadoProv
    {
        [XmlAttribute("almacen")] public int Almacen;
        [XmlAttribute("negociacion")] public string Negociacion;
        [XmlAttribute("pedido")] public int Pedido;

        public string Serialize(Encoding codificacion)
        {
            return SerializadorXml.Serializa(this, codificacion, "Diconsa", Agregado.Ns);
        }
    }
}
