/*
 * Defines a dual COM interface with two methods that take the same four strings: invoice total,
 * issuer RFC, receiver RFC and UUID. GenerarCadenaCbb returns a string, and GenerarCbb also takes
 * a path and name and returns nothing.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.CBB
{
    [ComVisible(true)]
    [Guid("1C7CD07E-2397-46FD-9E2F-58BAEBB90356")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGeneradorCbb
    {
        [ComVisible(true)]
        [DispId(1)]
        string GenerarCadenaCbb(string totalFactura, string rfcEmisor, string rfcReceptor, string uuid);

        [ComVisible(true)]
        [DispId(2)]
        void GenerarCbb(string totalFactura, string rfcEmisor, string rfcReceptor, string uuid, string rutaNombreCbb);


    }
}
