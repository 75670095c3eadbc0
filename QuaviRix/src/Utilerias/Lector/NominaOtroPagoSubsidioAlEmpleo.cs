using System;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// Subsidio para el empleo de otro pago, como texto.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("D72CAB39-AA99-4682-A6BA-82D8A5F1B9CA"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaOtroPagoSubsidioAlEmpleo")]
    public class NominaOtroPagoSubsidioAlEmpleo : INominaOtroPagoSubsidioAlEmpleo
    {
        [ComVisible(true)]
        public String SubsidioCausado { get; set; }
    }
}
