using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// The ProgId follows the class name. The Guid identifies this class
    /// during COM registration.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("45B5E15C-C2FC-40DC-8A32-109678CF57F6"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.Retenciones")]
    public class Retenciones : IRetenciones
    {
        /// <summary>
        /// The getter returns a SAFEARRAY of VARIANTs so that script and VB clients can iterate it.
        /// The array may be null.
        /// </summary>
        [ComVisible(true)]
        public IImpuestosRetencion[] retencion { [return:MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_VARIANT)] get; set; }
    }
}
