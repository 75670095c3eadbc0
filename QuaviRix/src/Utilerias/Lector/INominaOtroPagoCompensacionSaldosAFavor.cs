/*
 * Defines a dual COM interface for a compensation of balances in favor with three strings: the
 * balance, the year and the remaining balance.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("CFE14292-D200-4953-888F-F6E322518CE9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaOtroPagoCompensacionSaldosAFavor
    {
        [ComVisible(true)] [DispId(1)] string SaldoAFavor { get; set; }
        [ComVisible(true)] [DispId(2)] string Anio { get; set; }
        [ComVisible(true)] [DispId(3)] string RemanenteSalFav { get; set; }

    }
}
