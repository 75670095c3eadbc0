/*
 * Declares a dual COM interface that collects a header and account entries as strings and writes
 * them with Guardar, which takes only a destination path.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuasaRo;

namespace QuaviRix.Contabilidad.V13 {
    [Guid("98E37F06-5657-465A-8A7E-760F149EBF9D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaAuxiliarCtasV13 {
        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite);

        /// <summary>
        /// Account data and one detail line arrive in a single call. IFachadaAuxiliarCtas splits
        /// them across P02CuentasAgregar and P03CuentasDetalleAuxAgregar.
        /// </summary>
        [ComVisible(true)]
        [DispId(2)]
        void P02CuentasAgregar(string numCta, string desCta, string saldoIni, string saldoFin, string fecha, string numUnIdenPol, string concepto, string debe, string haber);

        [ComVisible(true)]
        [DispId(3)]
        string Guardar(string rutaDestino);
    }
}
