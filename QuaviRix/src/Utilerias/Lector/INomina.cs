/*
 * Defines a dual COM interface for payroll data. Every scalar field is a string, including totals,
 * paid days and dates, so format and parsing rest with the implementing class and the caller. The
 * emitter, receiver, perceptions and deductions are single nested interfaces. Other payments and
 * incapacities are arrays, so one payroll can carry several of each.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("2922B185-5DEC-49BF-A4EA-73C20A9B47E0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INomina
    {
        [ComVisible(true)] [DispId(1)] string Version { get; set; }
        [ComVisible(true)] [DispId(2)] string TotalPercepciones { get; set; }
        [ComVisible(true)] [DispId(3)] string NumDiasPagados { get; set; }
        [ComVisible(true)] [DispId(4)] string FechaFinalPago { get; set; }
        [ComVisible(true)] [DispId(5)] string FechaInicialPago { get; set; }
        [ComVisible(true)] [DispId(6)] string FechaPago { get; set; }
        [ComVisible(true)] [DispId(7)] string TipoNomina { get; set; }
        /// <summary>
        /// The nested parts are typed as interfaces and reach COM clients as IDispatch-capable
        /// objects exposed through this same dual pattern.
        /// </summary>
        [ComVisible(true)] [DispId(8)] INominaEmisor NominaEmisor { get; set; }
        [ComVisible(true)] [DispId(9)] INominaReceptor NominaReceptor { get; set; }
        [ComVisible(true)] [DispId(10)] INominaPercepciones NominaPercepciones { get; set; }
        [ComVisible(true)] [DispId(11)] INominaDeducciones NominaDeducciones { get; set; }
        /// <summary>
        /// The two array properties reach COM clients as SAFEARRAYs of interface pointers.
        /// </summary>
        [ComVisible(true)] [DispId(12)] INominaOtroPago[] NominaOtroPago { get; set; }
        [ComVisible(true)] [DispId(13)] INominaIncapacidad[] NominaIncapacidad { get; set; }

    }
}
