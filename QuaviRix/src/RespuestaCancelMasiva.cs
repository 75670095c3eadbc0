/*
 * A COM-visible result of a mass cancellation: a completion flag and one outcome per UUID.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [
        ComVisible(true), 
        Guid("35838A28-9C80-4BE8-8080-23830C29595E"),
        ProgId("QuaviRix.RespuestaCancelMasiva"),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class RespuestaCancelMasiva : IRespuestaCancelMasiva
    {
        [ComVisible(true)]
        public bool fin { get; set; }

        [ComVisible(true)]
        public ITimbre[] timbres
        {
            // The getter marshals the array as a SAFEARRAY of VARIANTs, a form that script and
            // VB-style COM clients can iterate.
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
            get;
            set;
        }
    }
}
