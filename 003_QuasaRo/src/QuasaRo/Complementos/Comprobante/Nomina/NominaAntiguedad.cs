using System;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Antigüedad del trabajador para el complemento de nómina 1.2.
    /// </summary>
    public static class NominaAntiguedad
    {
        /// <summary>
        /// Semanas completas de la relación laboral, contando el día de inicio y el final, en la forma
        /// que pide el SAT: "P{semanas}W".
        /// </summary>
        public static string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            return "P" + ((fechaFinalPago.Date - fechaInicioRelLaboral.Date).Days + 1) / 7 + "W";
        }
    }
}
