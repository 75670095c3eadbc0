/*
 * Defines a dual COM interface for one payroll perception. It has five strings: the type, a key, a
 * concept, and the taxed and exempt amounts. It also has an array of overtime entries.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("8E067D90-6950-4A10-A769-25FD1D3CEF4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaPercepcionesPercepcion
    {
        [ComVisible(true)] [DispId(1)] string TipoPercepcion { get; set; }
        [ComVisible(true)] [DispId(2)] string Clave { get; set; }
        [ComVisible(true)] [DispId(3)] string Concepto { get; set; }
        [ComVisible(true)] [DispId(4)] string ImporteGravado { get; set; }
        [ComVisible(true)] [DispId(5)] string ImporteExento { get; set; }
        /// <summary>
        /// This HorasExtra is an array of overtime entries. Each entry has its own string property
        /// also named HorasExtra, which holds the hour count, so the same name means different
        /// things at the two levels.
        /// </summary>
        [ComVisible(true)] [DispId(6)] INominaPercepcionesPercepcionHorasExtra[] HorasExtra { get; set; }

    }
}
