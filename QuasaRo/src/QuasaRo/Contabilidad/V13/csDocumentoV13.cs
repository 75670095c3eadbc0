namespace QuasaRo.Contabilidad.V13
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using QuasaRo.Utilerias.Sello;

    /// <summary>
    /// Base de los documentos de contabilidad electrónica 1.3 del SAT (Anexo 24): arma el nodo raíz con
    /// Version, RFC, Mes y Anio, agrega nodos con sus atributos y guarda el archivo RFC+Año+Mes+Clave.xml.
    /// Los de la versión 1.1 tienen la misma forma y se sellan al guardarse.
    /// </summary>
    public abstract class csDocumentoV13
    {
        static readonly XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
        readonly string _esquema, _prefijo, _raiz;
        readonly string[] _orden;
        protected XNamespace Ns;
        protected XElement Raiz;
        protected string Clave;

        /// <summary>Versión del documento; los espacios de nombres de la 1.1 del SAT no llevan "http://".</summary>
        protected string Version = "1.3";

        /// <param name="orden">Orden de los nodos hijos que pide la secuencia del esquema.</param>
        protected csDocumentoV13(string esquema, string prefijo, string raiz, string clave, params string[] orden)
        {
            _esquema = esquema;
            _prefijo = prefijo;
            _raiz = raiz;
            Clave = clave;
            _orden = orden;
        }

        protected void Generales(string rfc, int mes, int anio, params object[] atributos)
        {
            string version = Version.Replace('.', '_'), esquema = "http://www.sat.gob.mx/esquemas/ContabilidadE/" + version + "/" + _esquema;
            Ns = Version == "1.1" ? esquema.Substring("http://".Length) : esquema;
            Raiz = new XElement(Ns + _raiz, new XAttribute(XNamespace.Xmlns + _prefijo, Ns), new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                new XAttribute(xsi + "schemaLocation", Ns.NamespaceName + " " + esquema + "/" + _esquema + "_" + version + ".xsd"));
            Atributos(Raiz, new object[] { "Version", Version, "RFC", rfc, "Mes", mes.ToString("00"), "Anio", anio }.Concat(atributos).ToArray());
        }

        /// <summary>Agrega a padre un nodo con los pares nombre, valor; los valores vacíos se omiten (atributos opcionales).</summary>
        protected XElement Nodo(XElement padre, string nombre, params object[] atributos)
        {
            XElement nodo = new XElement(Ns + nombre);
            Atributos(nodo, atributos);
            padre.Add(nodo);
            return nodo;
        }

        /// <summary>El último nodo hijo de padre cuyo atributo tiene el valor dado, o null.</summary>
        protected XElement Busca(XElement padre, string nombre, string atributo, string valor)
        {
            return padre.Elements(Ns + nombre).LastOrDefault(e => (string)e.Attribute(atributo) == valor);
        }

        static void Atributos(XElement nodo, object[] pares)
        {
            for (int i = 0; i < pares.Length; i += 2)
            {
                string nombre = (string)pares[i];
                object valor = pares[i + 1];
                string texto = valor is decimal d ? d.ToString(nombre == "TipCamb" ? "0.#####" : "0.00", CultureInfo.InvariantCulture)
                    : valor is DateTime f ? f.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : Convert.ToString(valor, CultureInfo.InvariantCulture);
                if (!string.IsNullOrEmpty(texto))
                    nodo.SetAttributeValue(nombre, texto);
            }
        }

        /// <summary>
        /// Sella el documento con el CSD del contribuyente (Sello sobre la cadena original con RSA y SHA-1,
        /// noCertificado y Certificado) y lo guarda en rutaDestino; devuelve la ruta del archivo.
        /// </summary>
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            var csd = new SelloDigital(rutaCer);
            string cadena = new Utilerias.CadenaOriginal.CadenaOriginal().GenerarCadenaContabilidadV11(Raiz.ToString());
            Raiz.SetAttributeValue("Sello", SelloDigital.Sellar(cadena, rutaKey, passwordKey, "SHA1withRSA"));
            Raiz.SetAttributeValue("noCertificado", csd.NoCertificado);
            Raiz.SetAttributeValue("Certificado", csd.Certificado);
            return Guardar(rutaDestino);
        }

        /// <summary>Los documentos 1.1 reciben los datos en texto: números y fechas (aaaa-mm-dd) se leen sin cultura; un importe vacío es 0.</summary>
        protected static decimal Importe(string texto)
        {
            return string.IsNullOrEmpty(texto) ? 0 : decimal.Parse(texto, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>Tipo de cambio en texto; vacío se omite.</summary>
        protected static decimal? TipoCambio(string texto)
        {
            return string.IsNullOrEmpty(texto) ? (decimal?)null : Importe(texto);
        }

        protected static DateTime Fecha(string texto)
        {
            return DateTime.Parse(texto, CultureInfo.InvariantCulture);
        }

        protected static int Entero(string texto)
        {
            return int.Parse(texto, CultureInfo.InvariantCulture);
        }

        /// <summary>Guarda el XML en rutaDestino con el nombre que fija el SAT y devuelve la ruta del archivo.</summary>
        public string Guardar(string rutaDestino)
        {
            foreach (XElement padre in Raiz.DescendantsAndSelf().ToList())
                padre.ReplaceNodes(padre.Elements().OrderBy(h => Array.IndexOf(_orden, h.Name.LocalName)).ToList());

            string archivo = Path.Combine(rutaDestino, (string)Raiz.Attribute("RFC") + (string)Raiz.Attribute("Anio") + (string)Raiz.Attribute("Mes") + Clave + ".xml");
            using (XmlWriter xw = XmlWriter.Create(archivo, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                new XDocument(Raiz).Save(xw);
            return archivo;
        }
    }
}
