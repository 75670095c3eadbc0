/*
 * Declares a two-step COM interface. Setup receives the credentials, a thread-limit string and the
 * UUID array, and Cancela takes no arguments, so callers supply everything through Setup first.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [ComVisible(true)]
    [Guid("05047FC3-1422-4BDB-BD48-5B683187EEAF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCancelacionMasiva
    {
        [ComVisible(true), DispId(1)]
        void Setup(string rfcEmisor, string cerFile, string keyFile, string passwordKey, string pac, string usuarioPAC,
            string passPAC, string maxHilos, string[] uuids);

        [ComVisible(true), DispId(2)]
        RespuestaCancelMasiva Cancela();
    }
}
