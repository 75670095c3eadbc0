/*
 * Gives COM clients access to the V11 auxiliary folios report. P01Generales sets the header, one
 * of three P02 methods records each folio detail, and Guardar returns the inner facade's string.
 * Everything travels as text to a single QuasaRo AuxiliarFolios facade created with the wrapper.
 * Nothing is parsed or validated here, so errors surface from the inner facade.
 */
namespace QuaviRix.Contabilidad.V11
{
    using System.Runtime.InteropServices;

    [Guid("04CBB338-7969-4B4E-A784-5ED5CAED77C6")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V11.FachadaAuxiliarFolios")]
    // ReSharper disable once InconsistentNaming
    public class FachadaAuxiliarFolios : IFachadaAuxiliarFolios
    {
        /// <summary>
        /// One inner facade per wrapper; every P01, P02 and Guardar call made on this object
        /// reaches it.
        /// </summary>
        private readonly QuasaRo.Contabilidad.V11.AuxiliarFolios.FachadaAuxiliarFolios _fachada = new QuasaRo.Contabilidad.V11.AuxiliarFolios.FachadaAuxiliarFolios();

        [ComVisible(true)]
        public void P01Generales(string rfc
                                    , string mes
                                    , string anio
                                    , string tipoSolicitud
                                    , string numOrden
                                    , string numTramite)
        {
            // Same six header values as the other V11 auxiliary and polizas wrappers, forwarded
            // unchanged.
            _fachada.P01Generales(rfc, mes, anio, tipoSolicitud, numOrden, numTramite);
        }

        [ComVisible(true)]
        public void P02DetAuxFolComprNal(string numUnIdenPol
                                            , string fecha
                                            , string uuidCfdi
                                            , string montoTotal
                                            , string rfcEmisorCfdi
                                            , string metPagoAux
                                            , string moneda
                                            , string tipCamb)
        {
            // Variant for a national CFDI identified by uuidCfdi. All parameters are strings, so
            // the compiler cannot catch two of them swapped. The order must match the inner
            // signature position by position; here montoTotal comes before rfcEmisorCfdi.
            _fachada.P02DetAuxFolComprNal(numUnIdenPol
                                            , fecha
                                            , uuidCfdi
                                            , montoTotal
                                            , rfcEmisorCfdi
                                            , metPagoAux
                                            , moneda
                                            , tipCamb);
        }

        [ComVisible(true)]
        public void P02DetAuxFolComprNalOtr(string numUnIdenPol
                                            , string fecha
                                            , string cfdCbbSerie
                                            , string cfdCbbFolio
                                            , string montoTotal
                                            , string rfcEmisor
                                            , string metPagoAux
                                            , string moneda
                                            , string tipCamb)
        {
            // Variant for other national documents. cfdCbbSerie and cfdCbbFolio replace the UUID,
            // and the issuer RFC parameter sits after montoTotal as in the CFDI variant.
            _fachada.P02DetAuxFolComprNalOtr(numUnIdenPol
                                            , fecha
                                            , cfdCbbSerie
                                            , cfdCbbFolio
                                            , montoTotal
                                            , rfcEmisor
                                            , metPagoAux
                                            , moneda
                                            , tipCamb);
        }

        [ComVisible(true)]
        public void P02DetAuxFolComprExt(string numUnIdenPol
                                            , string fecha
                                            , string numFactExt
                                            , string taxID
                                            , string montoTotal
                                            , string metPagoAux
                                            , string moneda
                                            , string tipCamb)
        {
            // Variant for foreign invoices. numFactExt and taxID stand where the national variants
            // have the document identifier and the issuer RFC.
            _fachada.P02DetAuxFolComprExt(numUnIdenPol
                                            , fecha
                                            , numFactExt
                                            , taxID
                                            , montoTotal
                                            , metPagoAux
                                            , moneda
                                            , tipCamb);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            // Returns the inner Guardar result untouched. The certificate path, key path, password
            // and destination are passed in that order, all as strings.
            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino);
        }
    }
}
