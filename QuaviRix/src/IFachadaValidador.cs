/*
 * Declares a dual COM interface that validates a CFDI 3.2 or 3.3 file given by path and returns
 * the result as a string.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [ComVisible(true)]
    [Guid("AA128684-D139-456E-AA09-4109E5F908E2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaValidador
    {
        [ComVisible(true), DispId(1)]
        string ValidaCfdi32(string rutaXml);

        [ComVisible(true), DispId(2)]
        string ValidaCfdi33(string rutaXml);
    }
}
