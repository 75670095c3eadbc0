/*
 * Defines a dual COM interface for one incapacity entry with three strings: the number of days,
 * the incapacity type and the monetary amount.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("7E89640F-5F8C-4E8C-9D0B-9C16AB6C5309")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaIncapacidad
    {
        [ComVisible(true)] [DispId(1)] string DiasIncapacidad { get; set; }
        [ComVisible(true)] [DispId(2)] string TipoIncapacidad { get; set; }
        [ComVisible(true)] [DispId(3)] string ImporteMonetario { get; set; }

    }
}
