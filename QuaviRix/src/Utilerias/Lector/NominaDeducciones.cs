/*
 * Holds the deductions section of a payroll complement: two text totals and an array of individual
 * deduction entries. The totals are stored as given and are never recomputed from the entries.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("7C7EFA0B-812D-4A6C-A089-693893D75471"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaDeducciones")]
    public class NominaDeducciones : INominaDeducciones
    {
        [ComVisible(true)]
        public String TotalOtrasDeducciones { get; set; }
        [ComVisible(true)]
        public String TotalImpuestosRetenidos { get; set; }
        /// <summary>
        /// Marshaled as a SAFEARRAY of VARIANT, and null unless assigned.
        /// </summary>
        [ComVisible(true)]
        public INominaDeduccionesDeduccion[] Deduccion { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] get; set; }
    }
}
