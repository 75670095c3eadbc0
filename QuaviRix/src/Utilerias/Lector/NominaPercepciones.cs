/*
 * Holds the perceptions section of a payroll complement: five text totals, optional single
 * sections for retirement and severance payments, and an array of individual perception entries.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("BC08D3F5-43FA-4DC3-B457-97BD9FC7D584"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaPercepciones")]
    public class NominaPercepciones : INominaPercepciones
    {
        [ComVisible(true)]
        public String TotalSueldos { get; set; }
        [ComVisible(true)]
        public String TotalSeparacionIndemnizacion { get; set; }
        [ComVisible(true)]
        public String TotalJubilacionPensionRetiro { get; set; }
        /// <summary>
        /// Taxed and exempt totals are stored as given; nothing here checks them against the
        /// entries' ImporteGravado and ImporteExento values.
        /// </summary>
        [ComVisible(true)]
        public String TotalGravado { get; set; }
        [ComVisible(true)]
        public String TotalExento { get; set; }
        [ComVisible(true)]
        public INominaPercepcionesJubilacionPensionRetiro JubilacionPensionRetiro { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }
        [ComVisible(true)]
        public INominaPercepcionesSeparacionIndemnizacion SeparacionIndemnizacion { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }
        /// <summary>
        /// Marshaled as a SAFEARRAY of VARIANT. Each element is a perception entry that may carry
        /// its own overtime array.
        /// </summary>
        [ComVisible(true)]
        public INominaPercepcionesPercepcion[] Percepcion { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] get; set; }
    }
}
