/*
 * Declares a dual COM interface with the same P01Generales and P02Ctas as
 * IFachadaBalanzaComprobacion, but its Guardar takes only a destination path and returns a string.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.InteropServices;
using QuasaRo;

namespace QuaviRix.Contabilidad.V13 {
    [Guid("8A4BE6C3-32CB-45FF-A011-DD6550C5E52E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaBalanzaV13 {

        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio, string tipoEnvio, string fechaModBal);

        [ComVisible(true)]
        [DispId(2)]
        void P02Ctas(string numCta, string saldoIni, string debe, string haber, string saldoFin);

        [ComVisible(true)]
        [DispId(3)]
        string Guardar(string rutaDestino);
    }

}
