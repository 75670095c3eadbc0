/*
 * Defines a dual COM interface for dividend or profit data. Six of its eight properties are
 * decimal and reach COM clients as DECIMAL values; the type code and company type stay strings. A
 * decimal cannot be null, so zero and an absent amount look the same to a caller.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("85FD330A-CC4D-4E5B-9E89-895D96505C6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDividendosDividOUtil
    {
        [ComVisible(true)]
        [DispId(1)]
        string CveTipDivOUtil { get; set; }
        [ComVisible(true)]
        [DispId(2)]
        decimal MontISRAcredRetMexico { get; set; }
        [ComVisible(true)]
        [DispId(3)]
        decimal MontISRAcredRetExtranjero { get; set; }
        [ComVisible(true)]
        [DispId(4)]
        decimal MontRetExtDivExt { get; set; }
        [ComVisible(true)]
        [DispId(5)]
        string TipoSocDistrDiv { get; set; }
        [ComVisible(true)]
        [DispId(6)]
        decimal MontISRAcredNal { get; set; }
        [ComVisible(true)]
        [DispId(7)]
        decimal MontDivAcumNal { get; set; }
        [ComVisible(true)]
        [DispId(8)]
        decimal MontDivAcumExt { get; set; }

    }
}
