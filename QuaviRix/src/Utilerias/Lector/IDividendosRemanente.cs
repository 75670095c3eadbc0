/*
 * Defines a dual COM interface with one read-write decimal property, ProporcionRem, at DispId 1.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("2B5FFDB2-FD80-4EDA-874B-73737BAA53F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDividendosRemanente
    {
        [ComVisible(true)]
        [DispId(1)]
        decimal ProporcionRem { get; set; }

    }
}
