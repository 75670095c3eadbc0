/*
 * Defines a dual COM interface for building an account catalog, so callers can use it through both
 * vtable and IDispatch binding. It takes every value as a string: header data, one account row per
 * call, and Guardar, which takes a destination path and returns a string.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13
{
    [ComVisible(true)]
    [Guid("BB87CB6A-02BA-4EEA-A49D-67E46D59656D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCatalogoV13
    {
        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio);

        [ComVisible(true)]
        [DispId(2)]
        void P02Ctas(string codAgrup, string numCta, string desc, string subCtaDe, string nivel, string natur);

        [ComVisible(true)]
        [DispId(3)]
        string Guardar(string rutaDestino);
    }
}
