/*
 * Defines a dual COM interface with one string property, SubsidioCausado, at DispId 1.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("B1C43A96-812C-4A38-9B54-EBE63EDA41CA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaOtroPagoSubsidioAlEmpleo
    {
        [ComVisible(true)] [DispId(1)] string SubsidioCausado { get; set; }

    }
}
