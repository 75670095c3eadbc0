using System;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Antigüedad del trabajador para el atributo Antigüedad de la nómina 1.2: semanas completas de
    /// la relación laboral, contando ambos días extremos (P{semanas}W).
    /// </summary>
    public static class NominaAntiguedad
    {
        public static string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            return "P" + (((fechaFinalPago.Date - fechaInicioRelLaboral.Date).Days + 1) / 7) + "W";
        }
    }
}
