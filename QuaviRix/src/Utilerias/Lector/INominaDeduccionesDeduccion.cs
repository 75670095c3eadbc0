/*
 * Defines a dual COM interface for one payroll deduction with four strings: the deduction type, a
 * key, a concept and the amount.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("9A268502-C39D-41C8-80F9-26B5B38B8FF2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaDeduccionesDeduccion
    {
        [ComVisible(true)] [DispId(1)] string TipoDeduccion { get; set; }
        [ComVisible(true)] [DispId(2)] string Clave { get; set; }
        [ComVisible(true)] [DispId(3)] string Concepto { get; set; }
        [ComVisible(true)] [DispId(4)] string Importe { get; set; }

    }
}
