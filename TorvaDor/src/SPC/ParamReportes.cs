using System;

namespace SPC
{
    /// <summary>
    /// Parámetro que se pasa a un reporte: nombre, tipo y valor.
    /// </summary>
    public class ParamReportes
    {
        public string Nombre { get; set; }
        public Type Tipo { get; set; }
        public object Valor { get; set; }
    }
}
