using System;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// Subcontratación del trabajador: RFC donde labora y porcentaje de tiempo, como texto.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("62091830-0F51-4C6C-95D2-6FBEAE932B69"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaReceptorSubcontratacion")]
    public class NominaReceptorSubcontratacion : INominaReceptorSubcontratacion
    {
        [ComVisible(true)]
        public String RfcLabora { get; set; }
        [ComVisible(true)]
        public String PorcentajeTiempo { get; set; }
    }
}
