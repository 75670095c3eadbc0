using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace QuasaRo
{
    /// <summary>
    /// Utilerías comunes de la biblioteca: valores seguros y mensajes de error.
    /// </summary>
    public static class CGlobal
    {
        /// <summary>
        /// Texto sin espacios a los lados; un valor nulo es cadena vacía.
        /// </summary>
        public static string GetSafeString(object valor)
        {
            return valor == null ? string.Empty : valor.ToString().Trim();
        }

        /// <summary>
        /// El valor como decimal (texto en formato invariante); 0 si no lo es.
        /// </summary>
        public static decimal GetSafeDecimal(object valor)
        {
            decimal resultado;
            if (valor is decimal)
                return (decimal)valor;
            return decimal.TryParse(GetSafeString(valor), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado)
                ? resultado
                : 0;
        }

        /// <summary>
        /// Indica si el campo trae valor: ni nulo ni texto en blanco.
        /// </summary>
        public static bool ComprobarCampo(object campo)
        {
            return campo != null && campo.ToString().Trim().Length > 0;
        }

        /// <summary>
        /// Junta en una excepción los mensajes de la excepción y de sus internas, para que el
        /// mensaje diga la causa (p. ej. el error de XML detrás de un error de deserialización).
        /// </summary>
        public static Exception EnvuelveException(this Exception ex)
        {
            var mensaje = new StringBuilder(ex.Message);
            for (var interna = ex.InnerException; interna != null; interna = interna.InnerException)
                mensaje.Append(" ").Append(interna.Message);
            return new Exception(mensaje.ToString(), ex);
        }

        /// <summary>
        /// El texto como importe con exactamente ese número de decimales, como se escribe en el XML.
        /// </summary>
        internal static decimal Redondea(string valor, int decimales)
        {
            return decimal.Parse(GetSafeDecimal(valor).ToString("F" + decimales, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Nulo si el campo viene vacío, para que su atributo opcional no se escriba.
        /// </summary>
        internal static string Opcional(string valor)
        {
            return ComprobarCampo(valor) ? valor.Trim() : null;
        }

        /// <summary>
        /// Importe opcional como texto con ese número de decimales; nulo si viene vacío.
        /// </summary>
        internal static string Monto(string valor, int decimales)
        {
            return ComprobarCampo(valor) ? Redondea(valor, decimales).ToString(CultureInfo.InvariantCulture) : null;
        }

        private static readonly XmlDocument Nodos = new XmlDocument();
        private static readonly string[] OrdenConcepto = { "InformacionAduanera", "CuentaPredial", "ComplementoConcepto", "Parte" };

        /// <summary>
        /// Nodo XML con los atributos dados (nombre, valor, ...) que traen valor, en ese orden.
        /// </summary>
        internal static XmlElement Nodo(string prefijo, string nombre, string espacio, params string[] atributos)
        {
            XmlElement nodo = Nodos.CreateElement(prefijo, nombre, espacio);
            for (int i = 0; i + 1 < atributos.Length; i += 2)
                if (ComprobarCampo(atributos[i + 1]))
                    nodo.SetAttribute(atributos[i], atributos[i + 1].Trim());
            return nodo;
        }

        /// <summary>
        /// Agrega un nodo a los de un concepto (3.2 o 3.3), en el orden del esquema.
        /// </summary>
        internal static XmlElement[] AgregaNodoConcepto(XmlElement[] nodos, XmlElement nodo)
        {
            return (nodos ?? new XmlElement[0]).Concat(new[] { nodo }).OrderBy(n => Array.IndexOf(OrdenConcepto, n.LocalName)).ToArray();
        }
    }
}
