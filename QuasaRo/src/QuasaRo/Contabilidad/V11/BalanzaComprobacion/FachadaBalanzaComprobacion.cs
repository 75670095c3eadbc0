/*
 * Exposes the 1.3 trial balance facade as version 1.1 with text inputs, converting them with
 * inherited helpers before calling the typed methods.
 */
namespace QuasaRo.Contabilidad.V11.BalanzaComprobacion
{
    using System;

    /// <summary>Balanza de comprobación 1.1: la de la 1.3 con los datos en texto; Guardar la sella.</summary>
    public class FachadaBalanzaComprobacion : V13.BalanzaComprobacion.FachadaBalanzaComprobacion
    {
        public FachadaBalanzaComprobacion()
        {
            Version = "1.1";
        }

        public void P01Generales(string rfc, string mes, string anio, string tipoEnvio, string fechaModBal)
        {
            // A null or empty fechaModBal becomes a null date, so no modification date is passed;
            // any other text goes through Fecha.
            P01Generales(rfc, Entero(mes), Entero(anio), tipoEnvio, string.IsNullOrEmpty(fechaModBal) ? (DateTime?)null : Fecha(fechaModBal));
        }

        public void P02Ctas(string numCta, string saldoIni, string debe, string haber, string saldoFin)
        {
            P02Ctas(numCta, Importe(saldoIni), Importe(debe), Importe(haber), Importe(saldoFin));
        }
    }
}
