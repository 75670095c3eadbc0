/*
 * Defines a dual COM interface for one transferred tax with four strings: the tax code, the factor
 * type, the rate or quota, and the amount.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("E2208E29-8400-42F6-8C6C-FA4FC729E5E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImpuestosTraslado
    {
        [ComVisible(true)]
        [DispId(1)]
        string Impuesto { get; set; }
        [ComVisible(true)]
        [DispId(2)]
        string TipoFactor { get; set; }
        [ComVisible(true)]
        [DispId(3)]
        string TasaOCuota { get; set; }
        [ComVisible(true)]
        [DispId(4)]
        string Importe { get; set; }
    }
}
