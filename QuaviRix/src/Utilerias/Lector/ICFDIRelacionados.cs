/*
 * Defines a dual COM interface for related documents: a relation type string and an array of UUID
 * strings. COM clients receive the array as a SAFEARRAY of BSTR.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("34E21407-E812-4800-9F36-6B1B0F76D772")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICFDIRelacionados
    {
        [ComVisible(true)] [DispId(1)] string TipoRelacion { get; set; }
        [ComVisible(true)] [DispId(2)] string[] UUIDs { get; set; }

    }
}
