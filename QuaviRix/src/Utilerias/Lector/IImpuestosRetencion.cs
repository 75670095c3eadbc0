/*
 * Defines a dual COM interface for one retained tax with two strings: the tax code and the amount
 * retained.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("DF7BA9AD-8156-4613-BC84-F1F30E92C515")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImpuestosRetencion
    {
        [ComVisible(true)]
        [DispId(1)]
        string Impuesto { get; set; }
        [ComVisible(true)]
        [DispId(2)]
        string Importe { get; set; }
    }
}
