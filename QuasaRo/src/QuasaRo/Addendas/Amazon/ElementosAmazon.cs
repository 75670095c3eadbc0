/*
 * Object model for the Amazon Mexico addenda: one free-text element followed by any number of
 * attribute triples, each written as a LosAtributos element with no wrapper and in list order.
 * Serialize returns the tree as text under the amazon prefix and the class's namespace.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Addendas.Amazon
{
    // Addenda de Amazon México (espacio http://www.amazon.com.mx/AmazonAddenda): texto libre y atributos.

    [XmlRoot(Namespace = Ns)]
    public class ElementosAmazon
    {
        public const string Ns = "http://www.amazon.com.mx/AmazonAddenda";

        public string TextoLibre;
        [XmlElement("LosAtributos")] public List<ElementosAmazonLosAtributos> LosAtributos = new List<ElementosAmazonLosAtributos>();

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "amazon", Ns);
        }
    }

    public class ElementosAmazonLosAtributos
    {
        [XmlAttribute] public string identificacionUnica;
        [XmlAttribute] public string nombreDelAtributo;
        [XmlAttribute] public string valorDelAtributo;
    }
}
