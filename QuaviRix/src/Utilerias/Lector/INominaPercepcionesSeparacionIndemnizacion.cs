/*
 * Defines a dual COM interface for separation or indemnity payments. It has five strings: the
 * total paid, the years of service, the last ordinary monthly salary, and the accumulable and
 * non-accumulable income.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("A7E10A03-D9D3-462A-9105-02D03984A214")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaPercepcionesSeparacionIndemnizacion
    {
        [ComVisible(true)] [DispId(1)] string TotalPagado { get; set; }
        [ComVisible(true)] [DispId(2)] string NumAniosServicio { get; set; }
        [ComVisible(true)] [DispId(3)] string UltimoSueldoMensOrd { get; set; }
        [ComVisible(true)] [DispId(4)] string IngresoAcumulable { get; set; }
        [ComVisible(true)] [DispId(5)] string IngresoNoAcumulable { get; set; }

    }
}
