/*
 * Describes one deduction entry with type, key, concept and amount, all as text. Instances go into
 * NominaDeducciones.Deduccion, which hands them to COM inside a VARIANT SAFEARRAY.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("1DDC638B-A3C0-4D06-8B2D-74EDF9188370"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaDeduccionesDeduccion")]     
    public class NominaDeduccionesDeduccion : INominaDeduccionesDeduccion
    {
        [ComVisible(true)]
        public String TipoDeduccion { get; set; }
        [ComVisible(true)]
        public String Clave { get; set; }
        [ComVisible(true)]
        public String Concepto { get; set; }
        [ComVisible(true)]
        public String Importe { get; set; }
    }
}
