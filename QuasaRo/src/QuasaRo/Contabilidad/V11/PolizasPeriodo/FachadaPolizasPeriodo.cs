/*
 * Exposes the 1.3 period journal facade as version 1.1, with all inputs as text. Each overload
 * converts months and years, dates, amounts, folios and exchange rates with the inherited Entero,
 * Fecha, Importe and TipoCambio helpers. It then calls the typed base method of the same name.
 * numUnIdenPol and the other identifying fields pass through unchanged.
 */
namespace QuasaRo.Contabilidad.V11.PolizasPeriodo
{
    /// <summary>Pólizas del periodo 1.1: las de la 1.3 con los datos en texto; Guardar las sella.</summary>
    public class FachadaPolizasPeriodo : V13.PolizasPeriodo.FachadaPolizasPeriodo
    {
        public FachadaPolizasPeriodo()
        {
            // The base constructor has already run, so this value replaces its version.
            Version = "1.1";
        }

        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            P01Generales(rfc, Entero(mes), Entero(anio), tipoSolicitud, numOrden, numTramite);
        }

        public void P02Poliza(string numUnIdenPol, string fecha, string concepto)
        {
            P02Poliza(numUnIdenPol, Fecha(fecha), concepto);
        }

        public void P03Transaccion(string numUnIdenPol, string numCta, string desCta, string concepto, string debe, string haber)
        {
            // Both debe and haber always go through Importe; this overload does not skip a zero or
            // empty side.
            P03Transaccion(numUnIdenPol, numCta, desCta, concepto, Importe(debe), Importe(haber));
        }

        public void P04TransaccionCompNal(string numUnIdenPol, string numCta, string uuidCfdi, string rfcEmisor, string montoTotal, string moneda, string tipCamb)
        {
            P04TransaccionCompNal(numUnIdenPol, numCta, uuidCfdi, rfcEmisor, Importe(montoTotal), moneda, TipoCambio(tipCamb));
        }

        public void P04TransaccionCompNalOtr(string numUnIdenPol, string numCta, string cfdCbbSerie, string cfdCbbFolio, string rfcEmisor, string montoTotal, string moneda, string tipCamb)
        {
            // The folio goes through Entero while the series stays text, matching the typed
            // overload's parameters.
            P04TransaccionCompNalOtr(numUnIdenPol, numCta, cfdCbbSerie, Entero(cfdCbbFolio), rfcEmisor, Importe(montoTotal), moneda, TipoCambio(tipCamb));
        }

        public void P04TransaccionCompExt(string numUnIdenPol, string numCta, string numFactExt, string taxID, string montoTotal, string moneda, string tipCamb)
        {
            P04TransaccionCompExt(numUnIdenPol, numCta, numFactExt, taxID, Importe(montoTotal), moneda, TipoCambio(tipCamb));
        }

        public void P04TransaccionCheque(string numUnIdenPol, string numCta, string num, string banEmisNal, string banEmisExt, string ctaOri, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            // Only the date, amount and exchange rate are converted; the bank, account and
            // beneficiary fields stay text.
            P04TransaccionCheque(numUnIdenPol, numCta, num, banEmisNal, banEmisExt, ctaOri, Fecha(fecha), benef, rfcEmisor, Importe(monto), moneda, TipoCambio(tipCamb));
        }

        public void P04TransaccionTransferencia(string numUnIdenPol, string numCta, string ctaOri, string bancoOriNal, string bancoOriExt, string ctaDest, string bancoDestNal, string bancoDestExt, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            // Same pattern as the cheque overload, with both origin and destination bank fields
            // passed through as text.
            P04TransaccionTransferencia(numUnIdenPol, numCta, ctaOri, bancoOriNal, bancoOriExt, ctaDest, bancoDestNal, bancoDestExt, Fecha(fecha), benef, rfcEmisor, Importe(monto), moneda, TipoCambio(tipCamb));
        }

        public void P04TransaccionOtrMetodoPago(string numUnIdenPol, string numCta, string metPagoPol, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            // metPagoPol stays text; only the date, amount and exchange rate are converted before
            // delegating.
            P04TransaccionOtrMetodoPago(numUnIdenPol, numCta, metPagoPol, Fecha(fecha), benef, rfcEmisor, Importe(monto), moneda, TipoCambio(tipCamb));
        }
    }
}
