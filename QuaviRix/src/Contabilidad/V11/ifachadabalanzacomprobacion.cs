/*
 * Declares a dual COM interface that takes a header and one P02Ctas call per account, all as
 * strings. It then writes the result with Guardar, using certificate, key, password and
 * destination arguments.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.InteropServices;
using QuasaRo;

namespace QuaviRix.Contabilidad.V11 {
    [Guid("6C667E3B-0C52-468F-B95B-BD89C8059192")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaBalanzaComprobacion {
        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio, string tipoEnvio, string fechaModBal);

        [ComVisible(true)]
        [DispId(2)]
        void P02Ctas(string numCta, string saldoIni, string debe, string haber, string saldoFin);

        [ComVisible(true)]
        [DispId(3)]
        string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino);
    }
}
