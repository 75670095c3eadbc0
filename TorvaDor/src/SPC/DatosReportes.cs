namespace SPC
{
    /// <summary>
    /// Origen de datos que el diseñador de reportes ofrece al crear un reporte nuevo
    /// (csDatosReportes arma la lista).
    /// </summary>
    public class DatosReportes
    {
    }
}
