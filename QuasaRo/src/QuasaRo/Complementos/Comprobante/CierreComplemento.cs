/*
 * Both Cierra overloads follow the same path. The complement object is serialized with the given
 * prefix and namespace and reparsed into an XmlElement. That element is appended after any nodes
 * the comprobante's Complemento already has. Then xsi:schemaLocation is created or extended so the
 * namespace and its schema appear in it. Texto, Hay, Numero and Fecha are the string-reading
 * helpers the facades use for incoming values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante
{
    /// <summary>
    /// Cierre de un complemento sobre el comprobante: lo escribe como nodo de cfdi:Complemento y
    /// agrega su espacio de nombres y esquema al xsi:schemaLocation; el sellado y timbrado vienen
    /// después, con la fachada del comprobante. También lee los valores que llegan como texto.
    /// </summary>
    internal static class CierreComplemento
    {
        /// <summary>
        /// Ubicacion finds the existing attribute by local name and this URI, so whatever prefix it
        /// carries still matches.
        /// </summary>
        private const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        internal static void Cierra(Cfdv33.Comprobante cfd, object complemento, string prefijo, string ns, string esquema)
        {
            // In 3.3 Complemento is an array and only its first element is used. It is created
            // when null or empty.
            if (cfd.Complemento == null || cfd.Complemento.Length == 0)
                cfd.Complemento = new[] { new Cfdv33.ComprobanteComplemento() };
            cfd.Complemento[0].Any = Agrega(cfd.Complemento[0].Any, complemento, prefijo, ns);
            cfd.AnyAttr = Ubicacion(cfd.AnyAttr, "http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd", ns, esquema);
        }

        internal static void Cierra(Cfdv32.Comprobante cfd, object complemento, string prefijo, string ns, string esquema)
        {
            if (cfd.Complemento == null)
                cfd.Complemento = new Cfdv32.ComprobanteComplemento();
            cfd.Complemento.Any = Agrega(cfd.Complemento.Any, complemento, prefijo, ns);
            cfd.AnyAttr = Ubicacion(cfd.AnyAttr, "http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd", ns, esquema);
        }

        private static XmlElement[] Agrega(XmlElement[] nodos, object complemento, string prefijo, string ns)
        {
            var documento = new XmlDocument();
            // Serializing to text and reloading gives each complement its own XmlDocument,
            // independent of the comprobante's other nodes.
            documento.LoadXml(SerializadorXml.Serializa(complemento, prefijo, ns));
            var lista = new List<XmlElement>(nodos ?? new XmlElement[0]);
            lista.Add(documento.DocumentElement);
            return lista.ToArray();
        }

        private static XmlAttribute[] Ubicacion(XmlAttribute[] atributos, string esquemaCfdi, string ns, string esquema)
        {
            var lista = new List<XmlAttribute>(atributos ?? new XmlAttribute[0]);
            XmlAttribute ubicacion = lista.Find(a => a.LocalName == "schemaLocation" && a.NamespaceURI == Xsi);
            if (ubicacion == null)
            {
                ubicacion = new XmlDocument().CreateAttribute("xsi", "schemaLocation", Xsi);
                ubicacion.Value = "http://www.sat.gob.mx/cfd/3 " + esquemaCfdi;
                lista.Add(ubicacion);
            }
            // Padding both sides with spaces matches whole tokens only: ns "urn:a" is not found
            // inside "urn:ab". The pair is added once per namespace, while Agrega appends a node
            // on every call.
            if (!(" " + ubicacion.Value + " ").Contains(" " + ns + " "))
                ubicacion.Value += " " + ns + " " + esquema;
            return lista.ToArray();
        }

        /// <summary>Texto de un atributo opcional: vacío equivale a ausente.</summary>
        internal static string Texto(string valor)
        {
            // Only null or "" become null; a whitespace-only value is kept, unlike the test in
            // Hay.
            return string.IsNullOrEmpty(valor) ? null : valor;
        }

        internal static bool Hay(string valor)
        {
            return !string.IsNullOrWhiteSpace(valor);
        }

        /// <summary>Importe en el formato del SAT (punto decimal); vacío es 0.</summary>
        internal static decimal Numero(string valor)
        {
            // Blank gives 0, but any other unparsable text throws FormatException.
            // NumberStyles.Number accepts "1,234.50" as 1234.50.
            return Hay(valor) ? decimal.Parse(valor, NumberStyles.Number, CultureInfo.InvariantCulture) : 0m;
        }

        internal static DateTime Fecha(string valor)
        {
            // Blank gives DateTime.MinValue; otherwise the text is parsed with the invariant
            // culture and throws if invalid.
            return Hay(valor) ? DateTime.Parse(valor, CultureInfo.InvariantCulture) : DateTime.MinValue;
        }
    }
}
