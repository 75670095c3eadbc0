/*
 * Declares the dual COM interface for the result of a CFDI status query. It holds a success flag,
 * error text and four status strings, and COM clients can both read and write each of them.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [ComVisible(true)]
    [Guid("F0717688-3A0A-4C63-AC1D-A39407A33BA6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICancelQueryData
    {
        [ComVisible(true), DispId(1)]
        string MensajeError { get; set; }

        [ComVisible(true), DispId(2)]
        bool OperacionExitosa { get; set; }

        [ComVisible(true), DispId(3)]
        string cancelStatus { get; set; }

        [ComVisible(true), DispId(4)]
        string isCancelable { get; set; }

        [ComVisible(true), DispId(5)]
        string status { get; set; }

        [ComVisible(true), DispId(6)]
        string statusCode { get; set; }
    }
}
