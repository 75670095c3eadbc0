/*
 * Defines a dual COM interface that groups two dividend parts. Its properties are typed as the
 * DividendosDividOUtil and DividendosRemanente classes, not as their I-prefixed interfaces.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("BCCE85FB-367E-4C83-95DA-E6442BB7F00F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDividendos
    {
        [ComVisible(true)]
        [DispId(1)]
        DividendosDividOUtil DividOUtil { get; set; }

        [ComVisible(true)]
        [DispId(2)]
        DividendosRemanente Remanente { get; set; }
    }
}
