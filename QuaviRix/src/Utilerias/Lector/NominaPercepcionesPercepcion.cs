/*
 * Describes one perception entry with type, key, concept, and separate taxed and exempt amounts as
 * text, plus an optional array of overtime records.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("11A173F4-1B38-4F57-ADDC-64AF1171E46B"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaPercepcionesPercepcion")]
    public class NominaPercepcionesPercepcion : INominaPercepcionesPercepcion
    {
        [ComVisible(true)]
        public String TipoPercepcion { get; set; }
        [ComVisible(true)]
        public String Clave { get; set; }
        [ComVisible(true)]
        public String Concepto { get; set; }
        [ComVisible(true)]
        public String ImporteGravado { get; set; }
        [ComVisible(true)]
        public String ImporteExento { get; set; }
        /// <summary>
        /// Marshaled as a VARIANT SAFEARRAY like the outer Percepcion array, so a COM caller
        /// indexes two levels. It is null when no overtime was assigned.
        /// </summary>
        [ComVisible(true)]
        public INominaPercepcionesPercepcionHorasExtra[] HorasExtra { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] get; set; }
    }
}
