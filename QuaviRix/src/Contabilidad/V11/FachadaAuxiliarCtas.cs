/*
 * Exposes the V11 auxiliary-accounts report to COM clients by forwarding text values to one
 * QuasaRo AuxiliarCtas facade per instance. The header goes in through P01Generales, accounts
 * through P02CuentasAgregar, and their detail lines through P03CuentasDetalleAuxAgregar. Guardar
 * ends the sequence by returning the inner facade's string. No value is converted or checked on
 * this side.
 */
namespace QuaviRix.Contabilidad.V11
{
    using System.Runtime.InteropServices;

    [Guid("457D9A18-36FB-4AA8-A94C-B3B4B3E21124")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V11.FachadaAuxiliarCtas")]
    // ReSharper disable once InconsistentNaming
    public class FachadaAuxiliarCtas : IFachadaAuxiliarCtas
    {
        private readonly QuasaRo.Contabilidad.V11.AuxiliarCtas.FachadaAuxiliarCtas _fachada = new QuasaRo.Contabilidad.V11.AuxiliarCtas.FachadaAuxiliarCtas();

        [ComVisible(true)]
        public void P01Generales(string rfc
                                    , string mes
                                    , string anio
                                    , string tipoSolicitud
                                    , string numOrden
                                    , string numTramite)
        {
            _fachada.P01Generales(rfc, mes, anio, tipoSolicitud, numOrden, numTramite);
        }

        [ComVisible(true)]
        public void P02CuentasAgregar(string numCta, string desCta, string saldoIni, string saldoFin)
        {
            // The saldo values stay text here, so their number format is decided by the inner
            // facade.
            _fachada.P02CuentasAgregar(numCta, desCta, saldoIni, saldoFin);
        }

        [ComVisible(true)]
        public void P03CuentasDetalleAuxAgregar(string numCta
                                                , string fecha
                                                , string numUnIdenPol
                                                , string concepto
                                                , string debe
                                                , string haber)
        {
            // numCta is also a parameter of P02CuentasAgregar. This layer does not check that the
            // account was added before its detail lines.
            _fachada.P03CuentasDetalleAuxAgregar(numCta, fecha, numUnIdenPol, concepto, debe, haber);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            // Passes the certificate path, key path, key password and destination path straight
            // through, and returns the result string as is.
            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino);
        }
    }
}
