using System;
using System.Globalization;
using System.Text;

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
    }
}
