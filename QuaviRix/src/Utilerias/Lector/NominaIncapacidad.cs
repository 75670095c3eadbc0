/*
 * Records one disability entry of a payroll complement: days, type and monetary amount. Each is
 * stored as text, returned unchanged, and collected in Nomina.NominaIncapacidad.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("ECE87422-AF0A-4C1C-BC05-3CC7EF0EDE3E"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaIncapacidad")]
    public class NominaIncapacidad : INominaIncapacidad
    {
        [ComVisible(true)]
        public String DiasIncapacidad { get; set; }
        [ComVisible(true)]
        public String TipoIncapacidad { get; set; }
        [ComVisible(true)]
        public String ImporteMonetario { get; set; }
    }
}
