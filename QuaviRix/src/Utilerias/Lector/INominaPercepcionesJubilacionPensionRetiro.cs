/*
 * Defines a dual COM interface for retirement or pension payment data. It has five strings: the
 * one-time total, the partial total, the daily amount, and the accumulable and non-accumulable
 * income.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("AD085B0C-07C6-4233-8136-C1F187192553")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaPercepcionesJubilacionPensionRetiro
    {
        [ComVisible(true)] [DispId(1)] string TotalUnaExhibicion { get; set; }
        [ComVisible(true)] [DispId(2)] string TotalParcialidad { get; set; }
        [ComVisible(true)] [DispId(3)] string MontoDiario { get; set; }
        [ComVisible(true)] [DispId(4)] string IngresoAcumulable { get; set; }
        [ComVisible(true)] [DispId(5)] string IngresoNoAcumulable { get; set; }

    }
}
