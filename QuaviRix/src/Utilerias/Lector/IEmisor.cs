/*
 * Defines a dual COM interface for issuer data with three read-write strings at DispIds 1 to 3:
 * RFC, name and tax regime.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("15F83C1F-7660-4A2D-8B50-924F7254ACEE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEmisor
    {
        [ComVisible(true)]
        [DispId(1)]
        string Rfc { get; set; }
        [ComVisible(true)]
        [DispId(2)]
        string Nombre { get; set; }
        [ComVisible(true)]
        [DispId(3)]
        string RegimenFiscal { get; set; }

    }
}
