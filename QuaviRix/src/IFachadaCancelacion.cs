/*
 * Declares the dual COM interface for cancelling CFDI documents and querying their status. The 3.2
 * calls and the key-file 3.3 call return RespuestaCancelacion. The PAC-based 3.3 call and
 * CancelaEdicomAsync return the smaller RespuestaCancela, and getCFDIStatus returns
 * CancelQueryData.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [ComVisible(true)]
    [Guid("93EF1F30-D883-48B2-ACEC-932ECB45BB12")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCancelacion
    {
        [ComVisible(true), DispId(1)]
        RespuestaCancelacion CancelarCfdiv32ConCerKey(string rfcEmisor, string uuid, string rutaCer, string rutaKey, 
            string passwordKey);

        [ComVisible(true), DispId(2)]
        RespuestaCancelacion CancelarCfdiv32ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, 
            string password);

        [ComVisible(true), DispId(3)]
        RespuestaCancela CancelarCfdiv33ConCerKey(string pac, string usuarioPAC, string passPAC, string rfcEmisor, 
            string uuid, string rutaCer, string rutaKey, string passwordKey);

        [ComVisible(true), DispId(4)]
        RespuestaCancelacion CancelarCfdiv33ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, 
            string password);

        /// <summary>
        /// Returns RespuestaCancela directly rather than a task, so a COM caller gets the result
        /// when the call returns. The test flag is chosen separately on each call.
        /// </summary>
        [ComVisible(true), DispId(5)]
        RespuestaCancela CancelaEdicomAsync(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor,
            string uuid, string total, string cerFile, string keyFile, string passwordKey, bool test);

        [ComVisible(true), DispId(6)]
        CancelQueryData getCFDIStatus(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor,
            string uuid, string total, bool test);
    }
}
