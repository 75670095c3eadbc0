/*
 * Defines a dual COM interface for a tax block. It holds nested retention and transfer objects and
 * two totals, both strings. The nested property names begin in lowercase, unlike the other
 * properties in these interfaces.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("90FE5B63-B55B-4F71-B495-A0AFD7BF7BEA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImpuestos
    {
        [ComVisible(true)]
        [DispId(1)]
        IRetenciones retenciones { get; set; }
        [ComVisible(true)]
        [DispId(2)]
        ITraslados traslados { get; set; }
        [ComVisible(true)]
        [DispId(3)]
        string TotalImpuestosRetenidos { get; set; }
        [ComVisible(true)]
        [DispId(4)]
        string TotalImpuestosTrasladados { get; set; }

    }
}
