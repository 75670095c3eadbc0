/*
 * Builds the accounts ledger document. P01Generales creates the root, and each P02CuentasAgregar
 * call adds one movement under the account with that number. The account node is created only on
 * the first call for that number.
 */
namespace QuasaRo.Contabilidad.V13.AuxiliarCtas
{
    using System;

    /// <summary>Auxiliar de cuentas 1.3 (clave XC): un nodo Cuenta por número de cuenta, con un DetalleAux por movimiento.</summary>
    public class FachadaAuxiliarCtas : csDocumentoV13
    {
        public FachadaAuxiliarCtas() : base("AuxiliarCtas", "AuxiliarCtas", "AuxiliarCtas", "XC")
        {
        }

        public void P01Generales(string rfc, int mes, int anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            Generales(rfc, mes, anio, "TipoSolicitud", tipoSolicitud, "NumOrden", numOrden, "NumTramite", numTramite);
        }

        public void P02CuentasAgregar(string numCta, string desCta, decimal saldoIni, decimal saldoFin, DateTime fecha, string numUnIdenPol, string concepto, decimal debe, decimal haber)
        {
            // Busca returns the last Cuenta with this NumCta, so a repeated number reuses that
            // node and drops the desCta and balances of the later call. For example, two calls for
            // "1010" give one Cuenta with two DetalleAux.
            var cuenta = Busca(Raiz, "Cuenta", "NumCta", numCta) ?? Nodo(Raiz, "Cuenta", "NumCta", numCta, "DesCta", desCta, "SaldoIni", saldoIni, "SaldoFin", saldoFin);
            Nodo(cuenta, "DetalleAux", "Fecha", fecha, "NumUnIdenPol", numUnIdenPol, "Concepto", concepto, "Debe", debe, "Haber", haber);
        }
    }
}
