/*
 * Gathers a payroll complement. Header values such as dates, days paid and totals are strings. The
 * issuer, recipient, perceptions and deductions sections are single nested objects, and other
 * payments and disabilities are arrays. Nested sections cross COM as interface references, while
 * the arrays are marshaled as SAFEARRAYs of VARIANT so late-bound clients can index them. Nothing
 * is validated or derived here: each getter returns what was last assigned, and unassigned members
 * are null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// This is the payroll complement summary, and it has its own ProgId.
    /// Callers see only INomina members.
    /// </summary>
    [Guid("7AE8510A-9F32-4FB6-8D1D-168A14EC64EB"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.Nomina")]
    public class Nomina : INomina
    {
        [ComVisible(true)]
        public string Version { get; set; }
        [ComVisible(true)]
        public string TotalPercepciones { get; set; }
        [ComVisible(true)]
        public string NumDiasPagados { get; set; }
        [ComVisible(true)]
        public string FechaFinalPago { get; set; }
        [ComVisible(true)]
        public string FechaInicialPago { get; set; }
        [ComVisible(true)]
        public string FechaPago { get; set; }
        [ComVisible(true)]
        public string TipoNomina { get; set; }
        [ComVisible(true)]
        public INominaEmisor NominaEmisor { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }
        [ComVisible(true)]
        public INominaReceptor NominaReceptor { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }
        [ComVisible(true)]
        public INominaPercepciones NominaPercepciones { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }
        [ComVisible(true)]
        public INominaDeducciones NominaDeducciones { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }
        /// <summary>
        /// An absent collection stays null rather than becoming an empty array, so callers should
        /// test it before asking for its bounds.
        /// </summary>
        [ComVisible(true)]
        public INominaOtroPago[] NominaOtroPago { [return: MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_VARIANT)] get; set; }
        [ComVisible(true)]
        public INominaIncapacidad[] NominaIncapacidad { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] get; set; }
    }
}
