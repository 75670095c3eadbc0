/*
 * Declares a dual COM interface that collects a header, accounts and per-account detail lines as
 * strings, then writes them with Guardar.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuasaRo;

namespace QuaviRix.Contabilidad.V11 {
    [Guid("0C900FFA-C26F-47B5-9B59-94DCBC36C343")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaAuxiliarCtas {
        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite);

        [ComVisible(true)]
        [DispId(2)]
        void P02CuentasAgregar(string numCta, string desCta, string saldoIni, string saldoFin);

        /// <summary>
        /// Takes numCta first, matching the numCta given to P02CuentasAgregar. In these signatures
        /// that value is the only link between a detail line and its account.
        /// </summary>
        [ComVisible(true)]
        [DispId(3)]
        void P03CuentasDetalleAuxAgregar(string numCta, string fecha, string numUnIdenPol, string concepto, string debe, string haber);

        [ComVisible(true)]
        [DispId(4)]
        string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino);
    }
}
