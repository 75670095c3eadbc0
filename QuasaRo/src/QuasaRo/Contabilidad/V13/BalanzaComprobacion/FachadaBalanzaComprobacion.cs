/*
 * Builds the trial balance. P01Generales creates the root and fixes the file key from the send
 * type, then each P02Ctas call adds one account line.
 */
namespace QuasaRo.Contabilidad.V13.BalanzaComprobacion
{
    using System;

    /// <summary>Balanza de comprobación 1.3: clave BN (envío normal) o BC (complementario).</summary>
    public class FachadaBalanzaComprobacion : csDocumentoV13
    {
        public FachadaBalanzaComprobacion() : base("BalanzaComprobacion", "BCE", "Balanza", "BN")
        {
        }

        public void P01Generales(string rfc, int mes, int anio, string tipoEnvio, DateTime? fechaModBal)
        {
            Generales(rfc, mes, anio, "TipoEnvio", tipoEnvio, "FechaModBal", fechaModBal);
            // Clave replaces the default BN, so tipoEnvio "C" ends the file name in BC. A null
            // fechaModBal leaves FechaModBal out.
            Clave = "B" + tipoEnvio;
        }

        public void P02Ctas(string numCta, decimal saldoIni, decimal debe, decimal haber, decimal saldoFin)
        {
            Nodo(Raiz, "Ctas", "NumCta", numCta, "SaldoIni", saldoIni, "Debe", debe, "Haber", haber, "SaldoFin", saldoFin);
        }
    }
}
