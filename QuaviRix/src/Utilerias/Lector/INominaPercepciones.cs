/*
 * Defines a dual COM interface for payroll perceptions. It holds five total strings and two nested
 * detail objects for retirement and for separation payments. It also holds an array of individual
 * perception entries.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("3B408FC3-8D4F-4196-B991-80FE26F5C2C6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaPercepciones
    {
        [ComVisible(true)] [DispId(1)] string TotalSueldos { get; set; }
        [ComVisible(true)] [DispId(2)] string TotalSeparacionIndemnizacion { get; set; }
        [ComVisible(true)] [DispId(3)] string TotalJubilacionPensionRetiro { get; set; }
        [ComVisible(true)] [DispId(4)] string TotalGravado { get; set; }
        [ComVisible(true)] [DispId(5)] string TotalExento { get; set; }
        [ComVisible(true)] [DispId(6)] INominaPercepcionesJubilacionPensionRetiro JubilacionPensionRetiro { get; set; }
        [ComVisible(true)] [DispId(7)] INominaPercepcionesSeparacionIndemnizacion SeparacionIndemnizacion { get; set; }
        /// <summary>
        /// Percepcion is an array, so a payroll can list several perception entries, each with its
        /// own taxed and exempt amounts.
        /// </summary>
        [ComVisible(true)] [DispId(8)] INominaPercepcionesPercepcion[] Percepcion { get; set; }

    }
}
