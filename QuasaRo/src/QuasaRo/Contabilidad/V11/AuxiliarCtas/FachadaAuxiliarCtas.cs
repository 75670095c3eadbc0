/*
 * Auxiliary accounts 1.1: the texts are converted to integers, amounts and dates, and then passed
 * on to the inherited builder.
 */
namespace QuasaRo.Contabilidad.V11.AuxiliarCtas
{
    using System;
    using System.Xml.Linq;

    /// <summary>
    /// Auxiliar de cuentas 1.1: la cuenta se agrega primero (P02) y sus movimientos después (P03), unidos
    /// por el número de cuenta; Guardar lo sella.
    /// </summary>
    public class FachadaAuxiliarCtas : V13.AuxiliarCtas.FachadaAuxiliarCtas
    {
        public FachadaAuxiliarCtas()
        {
            // The version is set here, before any other call can use it.
            Version = "1.1";
        }

        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            P01Generales(rfc, Entero(mes), Entero(anio), tipoSolicitud, numOrden, numTramite);
        }

        public void P02CuentasAgregar(string numCta, string desCta, string saldoIni, string saldoFin)
        {
            Nodo(Raiz, "Cuenta", "NumCta", numCta, "DesCta", desCta, "SaldoIni", Importe(saldoIni), "SaldoFin", Importe(saldoFin));
        }

        public void P03CuentasDetalleAuxAgregar(string numCta, string fecha, string numUnIdenPol, string concepto, string debe, string haber)
        {
            // With no earlier Cuenta holding this NumCta, the call throws and the message carries
            // the number.
            XElement cuenta = Busca(Raiz, "Cuenta", "NumCta", numCta) ?? throw new Exception("No existe la cuenta " + numCta);
            Nodo(cuenta, "DetalleAux", "Fecha", Fecha(fecha), "NumUnIdenPol", numUnIdenPol, "Concepto", concepto, "Debe", Importe(debe), "Haber", Importe(haber));
        }
    }
}
