/*
 * Declares two dual COM result interfaces. IRespuestaCancela carries only error text and a success
 * flag. IRespuestaCancelacion adds a response code, detailed error text and an acknowledgement XML
 * string.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [ComVisible(true)]
    [Guid("FCF880CA-659E-4B6B-9D18-373CA7915CBA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRespuestaCancela
    {
        [ComVisible(true), DispId(1)]
        string MensajeError { get; set; }

        [ComVisible(true), DispId(2)]
        bool OperacionExitosa { get; set; }
    }

    /// <summary>
    /// Needs its own Guid, distinct from IRespuestaCancela. Both restart their DispIds at 1, which
    /// works because DispIds are scoped to each interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("BFB5DFB2-EFF8-4586-96CF-62CC0395757C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRespuestaCancelacion
    {
        [ComVisible(true), DispId(1)]
        string CodigoRespuesta { get; set; }

        [ComVisible(true), DispId(2)]
        string MensajeError { get; set; }

        [ComVisible(true), DispId(3)]
        string MensajeErrorDetallado { get; set; }

        [ComVisible(true), DispId(4)]
        bool OperacionExitosa { get; set; }

        [ComVisible(true), DispId(5)]
        string XmlAcuse { get; set; }
    }
}
