using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo
{
    /// <summary>
    /// Lectura y escritura con XmlSerializer que comparten las clases de datos de los esquemas del SAT.
    /// </summary>
    internal static class SerializadorXml
    {
        internal static T Deserializa<T>(Stream flujo)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(flujo);
        }

        internal static T Deserializa<T>(string xml)
        {
            using (var lector = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(lector);
        }

        /// <summary>
        /// Escribe el objeto en UTF-8 con los prefijos dados (prefijo, espacio de nombres, ...); el primer
        /// espacio es el de los nodos que no declaran uno.
        /// </summary>
        internal static string Serializa(object objeto, params string[] prefijos)
        {
            return Serializa(objeto, new UTF8Encoding(false), prefijos);
        }

        /// <summary>
        /// Igual, con la codificación que se declara en el encabezado XML.
        /// </summary>
        internal static string Serializa(object objeto, Encoding codificacion, params string[] prefijos)
        {
            var espacios = new XmlSerializerNamespaces();
            for (int i = 0; i + 1 < prefijos.Length; i += 2)
                espacios.Add(prefijos[i], prefijos[i + 1]);
            using (var ms = new MemoryStream())
            {
                using (var escritor = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = codificacion, Indent = true }))
                    new XmlSerializer(objeto.GetType(), prefijos.Length > 1 ? prefijos[1] : null).Serialize(escritor, objeto, espacios);
                return codificacion.GetString(ms.ToArray()).TrimStart('\uFEFF');
            }
        }
    }
}
