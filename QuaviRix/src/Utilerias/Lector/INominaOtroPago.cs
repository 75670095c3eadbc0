/*
 * Defines a dual COM interface for one other payment entry. It holds four strings: the type, a
 * key, a concept and the amount.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("E19E46C8-DD96-48E5-B93B-365381385B66")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaOtroPago
    {
        [ComVisible(true)] [DispId(1)] string TipoOtroPago { get; set; }
        [ComVisible(true)] [DispId(2)] string Clave { get; set; }
        [ComVisible(true)] [DispId(3)] string Concepto { get; set; }
        [ComVisible(true)] [DispId(4)] string Importe { get; set; }
        /// <summary>
        /// The two nested objects are optional details for a payment entry: the employment subsidy
        /// and the compensation of balances in favor. Each has its own dual interface.
        /// </summary>
        [ComVisible(true)] [DispId(5)] INominaOtroPagoSubsidioAlEmpleo SubsidioAlEmpleo { get; set; }
        [ComVisible(true)] [DispId(6)] INominaOtroPagoCompensacionSaldosAFavor CompensacionSaldosAFavor { get; set; }

    }
}
