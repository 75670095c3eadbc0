/*
 * Offers the version 1.3 folio auxiliary facade as version 1.1, with every numeric, date and
 * amount value taken as text. The constructor sets Version to 1.1. Each overload converts its
 * strings with the inherited Entero, Fecha, Importe and TipoCambio helpers, then calls the typed
 * base method of the same name.
 */
namespace QuasaRo.Contabilidad.V11.AuxiliarFolios
{
    /// <summary>Auxiliar de folios 1.1: el de la 1.3 con los datos en texto; Guardar lo sella.</summary>
    public class FachadaAuxiliarFolios : V13.AuxiliarFolios.FachadaAuxiliarFolios
    {
        public FachadaAuxiliarFolios()
        {
            // The base constructor runs first, so this overrides whatever version it set.
            Version = "1.1";
        }

        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            P01Generales(rfc, Entero(mes), Entero(anio), tipoSolicitud, numOrden, numTramite);
        }

        public void P02DetAuxFolComprNal(string numUnIdenPol, string fecha, string uuidCfdi, string montoTotal, string rfcEmisorCfdi, string metPagoAux, string moneda, string tipCamb)
        {
            // The exchange rate goes through TipoCambio rather than Importe, so rates and amounts
            // use separate conversions.
            P02DetAuxFolComprNal(numUnIdenPol, Fecha(fecha), uuidCfdi, Importe(montoTotal), rfcEmisorCfdi, metPagoAux, moneda, TipoCambio(tipCamb));
        }

        public void P02DetAuxFolComprNalOtr(string numUnIdenPol, string fecha, string cfdCbbSerie, string cfdCbbFolio, string montoTotal, string rfcEmisor, string metPagoAux, string moneda, string tipCamb)
        {
            // Here the folio goes through Entero, so it reaches the typed call as a number while
            // the series stays text.
            P02DetAuxFolComprNalOtr(numUnIdenPol, Fecha(fecha), cfdCbbSerie, Entero(cfdCbbFolio), Importe(montoTotal), rfcEmisor, metPagoAux, moneda, TipoCambio(tipCamb));
        }

        public void P02DetAuxFolComprExt(string numUnIdenPol, string fecha, string numFactExt, string taxID, string montoTotal, string metPagoAux, string moneda, string tipCamb)
        {
            P02DetAuxFolComprExt(numUnIdenPol, Fecha(fecha), numFactExt, taxID, Importe(montoTotal), metPagoAux, moneda, TipoCambio(tipCamb));
        }
    }
}
