/*
 * Defines a dual COM interface for one overtime entry with four strings: the days, the hours type,
 * the number of hours and the amount paid.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("95F41ED2-4C21-4F05-B186-1C2614DD27EB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaPercepcionesPercepcionHorasExtra
    {
        [ComVisible(true)] [DispId(1)] string Dias { get; set; }
        [ComVisible(true)] [DispId(2)] string TipoHoras { get; set; }
        [ComVisible(true)] [DispId(3)] string HorasExtra { get; set; }
        [ComVisible(true)] [DispId(4)] string ImportePagado { get; set; }

    }
}
