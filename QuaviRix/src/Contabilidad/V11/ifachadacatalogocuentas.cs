/*
 * Declares a dual COM interface that takes a header of rfc, mes and anio and one P02Ctas call per
 * account, then writes the result with Guardar.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuasaRo;

namespace QuaviRix.Contabilidad.V11 {
    [Guid("4F9FB987-3370-4216-8602-758C07D98E02")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaCatalogoCuentas {
        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio);

        [ComVisible(true)]
        [DispId(2)]
        void P02Ctas(string codAgrup, string numCta, string desc, string subCtaDe, string nivel, string natur);

        [ComVisible(true)]
        [DispId(3)]
        string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino);
    }
}
