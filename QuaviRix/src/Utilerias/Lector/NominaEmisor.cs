using System;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// Datos del patrón en la nómina: registro patronal y CURP.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("E9420F18-BFFF-42A7-AAE9-4212E42DEBB1"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaEmisor")]
    public class NominaEmisor : INominaEmisor
    {
        [ComVisible(true)]
        public String RegistroPatronal { get; set; }
        [ComVisible(true)]
        public String Curp { get; set; }
    }
}
