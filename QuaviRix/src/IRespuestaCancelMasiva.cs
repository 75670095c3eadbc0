/*
 * Describes a bulk cancellation result to COM as a fin flag and an array of ITimbre items, both
 * readable and writable.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [ComVisible(true)]
    [Guid("8DF6BC6C-1E3E-41B5-A17B-5B0A53B65F26")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRespuestaCancelMasiva
    {
        [ComVisible(true), DispId(1)]
        bool fin { get; set; }

        [ComVisible(true), DispId(2)]
        ITimbre[] timbres { get; set; }
    }
}
