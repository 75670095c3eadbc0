/*
 * Wraps the list of transferred taxes held in Impuestos.traslados. Its single array property is
 * marshaled as a SAFEARRAY of VARIANT whose elements are IImpuestosTraslado objects, and it is
 * null until assigned.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// The ProgId follows the class name.
    /// </summary>
    [Guid("EA24DCAA-0958-41FD-A7EE-CC47B28A53C2"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.Traslados")]
    public class Traslados : ITraslados
    {
        [ComVisible(true)]
        public IImpuestosTraslado[] traslado { [return:MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_VARIANT)] get; set; }
    }
}
