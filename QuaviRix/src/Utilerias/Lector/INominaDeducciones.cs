/*
 * Defines a dual COM interface for payroll deductions. It holds the two total strings and an array
 * of individual deduction entries, so one payroll can list several deductions.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("B1C83491-195A-4E2A-9862-1D0F5D6005F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaDeducciones
    {
        [ComVisible(true)] [DispId(1)] string TotalOtrasDeducciones { get; set; }
        [ComVisible(true)] [DispId(2)] string TotalImpuestosRetenidos { get; set; }
        [ComVisible(true)] [DispId(3)] INominaDeduccionesDeduccion[] Deduccion { get; set; }

    }
}
