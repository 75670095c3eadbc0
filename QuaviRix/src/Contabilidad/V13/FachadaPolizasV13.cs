/*
 * Turns text arguments from COM clients into typed values and passes them to a single
 * FachadaPolizasPeriodo held by each object. The calls build one period's journal: P01Generales
 * sets the header, P02Poliza adds an entry under a numUnIdenPol key, and P03 and the P04 variants
 * pass that same key so the core can attach their data. Guardar checks that the target directory
 * exists, has the core write the file, and returns its name. This wrapper does not enforce call
 * order. Range, date and directory errors are thrown as plain Exception with Spanish messages. Bad
 * numeric text comes through as FormatException or OverflowException from the conversions.
 */
namespace QuaviRix.Contabilidad.V13
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using QuasaRo.Contabilidad.V13.PolizasPeriodo;

    /// <summary>
    /// COM wrapper over the V13 journal-entry builder. Text arguments are parsed into typed values
    /// here, and invalid dates or months are rejected before anything is added.
    /// </summary>
    [Guid("56941BD2-41D6-4E9D-9C13-091BD911B09B")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V13.FachadaPolizasV13")]
    // ReSharper disable once InconsistentNaming
    public class FachadaPolizasV13 : IFachadaPolizasV13
    {
        /// <summary>
        /// This instance collects the header, entries and transactions until Guardar writes them
        /// out, so calls must share the same object.
        /// </summary>
        private readonly FachadaPolizasPeriodo _fachada = new FachadaPolizasPeriodo();

        /// <summary>
        /// Only mes and anio are checked. rfc, tipoSolicitud, numOrden and numTramite are forwarded
        /// as given, with no length or format check here. For example, mes "13" with anio "2015"
        /// passes, while mes "0" or anio "2100" throws.
        /// </summary>
        [ComVisible(true)]
        public void P01Generales(string rfc
                                    , string mes
                                    , string anio
                                    , string tipoSolicitud
                                    , string numOrden
                                    , string numTramite)
        {
            // The month and year checks match the catalog facade: months 1 to 13 and years 2015 to
            // 2099, and a null month or year becomes 0 and fails.
            if (Convert.ToInt32(mes) < 1 || Convert.ToInt32(mes) > 13)
            {
                // A plain Exception carries no specific type, so the message text is the only way
                // a COM caller can tell this failure from the year failure.
                throw new Exception("Mes inválido");
            }

            // The month is checked first, so mes "0" with anio "2010" reports "Mes inválido". Text
            // beyond the Int32 range, such as "99999999999", throws OverflowException before
            // either message can be raised.
            if (Convert.ToInt32(anio) < 2015 || Convert.ToInt32(anio) > 2099)
            {
                throw new Exception("Año inválido");
            }

            // Each string is converted again at the call site. The checks above have already
            // thrown if conversion would fail.
            _fachada.P01Generales(rfc
                                    , Convert.ToInt32(mes)
                                    , Convert.ToInt32(anio)
                                    , tipoSolicitud
                                    , numOrden
                                    , numTramite);
        }

        /// <summary>
        /// No field is checked except the date. numUnIdenPol and concepto go to the core as given,
        /// even when they are null or empty.
        /// </summary>
        [ComVisible(true)]
        public void P02Poliza(string numUnIdenPol, string fecha, string concepto)
        {
            // DateTime.TryParse uses the current culture, so "03/04/2015" can mean different days
            // on different machines.
            var fechaCasteada = new DateTime();
            // TryParse returns false for null, empty or unrecognised text. When the text includes
            // a time of day, that time is kept in the value passed on.
            if (!DateTime.TryParse(fecha, out fechaCasteada))
            {
                throw new Exception("Fecha inválida");
            }

            // numUnIdenPol is the key that later P03 and P04 calls use to attach to this entry.
            _fachada.P02Poliza(numUnIdenPol, fechaCasteada, concepto);
        }

        /// <summary>
        /// No range or sign check is made here, so a line with both amounts set, or both zero, is
        /// forwarded as is. For example, debe "1500.50" with haber null becomes 1500.50 and 0.
        /// Convert.ToDecimal reads separators by the current culture.
        /// </summary>
        [ComVisible(true)]
        public void P03Transaccion(string numUnIdenPol
                                    , string numCta
                                    , string desCta
                                    , string concepto
                                    , string debe
                                    , string haber)
        {
            // A null debe or haber converts to 0. Non-numeric text throws FormatException, and the
            // message is not translated here.
            _fachada.P03Transaccion(numUnIdenPol
                                    , numCta
                                    , desCta
                                    , concepto
                                    , Convert.ToDecimal(debe)
                                    , Convert.ToDecimal(haber));
        }

        /// <summary>
        /// uuidCfdi, rfcEmisor and moneda are forwarded without checks. Only montoTotal is required
        /// to be numeric text, and a null montoTotal becomes 0.
        /// </summary>
        [ComVisible(true)]
        public void P04TransaccionCompNal(string numUnIdenPol
                                            , string numCta
                                            , string uuidCfdi
                                            , string rfcEmisor
                                            , string montoTotal
                                            , string moneda
                                            , string tipCamb)
        {
            // An empty or non-numeric exchange rate becomes null, not an error, so it is optional.
            // A malformed rate is dropped silently rather than rejected.
            decimal? tipCambNul = null;
            // On failure TryParse sets this to 0, but the value is copied only on success. A
            // failed parse therefore leaves null rather than 0.
            var      tipCambd   = new decimal();
            // Examples: "18.5" gives 18.5, "" or "abc" gives null, and "0" gives 0. An explicit
            // zero rate stays distinct from a missing one.
            if (decimal.TryParse(tipCamb, out tipCambd))
            {
                tipCambNul = tipCambd;
            }

            // The rate is parsed before montoTotal is converted. A bad montoTotal therefore throws
            // only after that side-effect-free parse, and nothing has reached the core yet.
            _fachada.P04TransaccionCompNal(numUnIdenPol
                                            , numCta
                                            , uuidCfdi
                                            , rfcEmisor
                                            , Convert.ToDecimal(montoTotal)
                                            , moneda
                                            , tipCambNul);
        }

        /// <summary>
        /// Same flow as P04TransaccionCompNal, except a series and an integer folio replace the
        /// UUID.
        /// </summary>
        [ComVisible(true)]
        public void P04TransaccionCompNalOtr(string numUnIdenPol
                                                , string numCta
                                                , string cfdCbbSerie
                                                , string cfdCbbFolio
                                                , string rfcEmisor
                                                , string montoTotal
                                                , string moneda
                                                , string tipCamb)
        {
            decimal? tipCambNul = null;
            var      tipCambd   = new decimal();
            // Same optional-rate handling as above: unparseable text becomes null rather than an
            // error.
            if (decimal.TryParse(tipCamb, out tipCambd))
            {
                tipCambNul = tipCambd;
            }

            // The folio must be a whole number. Null becomes 0, and "A12" throws FormatException.
            _fachada.P04TransaccionCompNalOtr(numUnIdenPol
                                                , numCta
                                                , cfdCbbSerie
                                                , Convert.ToInt32(cfdCbbFolio)
                                                , rfcEmisor
                                                , Convert.ToDecimal(montoTotal)
                                                , moneda
                                                , tipCambNul);
        }

        /// <summary>
        /// numFactExt and taxID are forwarded as free text, with no format check in this wrapper.
        /// </summary>
        [ComVisible(true)]
        public void P04TransaccionCompExt(string numUnIdenPol
                                            , string numCta
                                            , string numFactExt
                                            , string taxID
                                            , string montoTotal
                                            , string moneda
                                            , string tipCamb)
        {
            decimal? tipCambNul = null;
            var      tipCambd   = new decimal();
            if (decimal.TryParse(tipCamb, out tipCambd))
            {
                tipCambNul = tipCambd;
            }

            // A null montoTotal reaches the core as 0, and non-numeric text throws
            // FormatException.
            _fachada.P04TransaccionCompExt(numUnIdenPol
                                            , numCta
                                            , numFactExt
                                            , taxID
                                            , Convert.ToDecimal(montoTotal)
                                            , moneda
                                            , tipCambNul);
        }

        /// <summary>
        /// Both a national and a foreign bank field are accepted. This wrapper does not check that
        /// only one of them is filled.
        /// </summary>
        [ComVisible(true)]
        public void P04TransaccionCheque(string numUnIdenPol
                                            , string numCta
                                            , string num
                                            , string banEmisNal
                                            , string banEmisExt
                                            , string ctaOri
                                            , string fecha
                                            , string benef
                                            , string rfcEmisor
                                            , string monto
                                            , string moneda
                                            , string tipCamb)
        {
            // The date is validated before the exchange rate, so a bad date fails first even when
            // the rate is also invalid.
            var fechaCasteada = new DateTime();
            if (!DateTime.TryParse(fecha, out fechaCasteada))
            {
                throw new Exception("Fecha inválida");
            }

            decimal? tipCambNul = null;
            var      tipCambd   = new decimal();
            if (decimal.TryParse(tipCamb, out tipCambd))
            {
                tipCambNul = tipCambd;
            }

            // monto is converted only here, after the date and rate have been handled. A bad
            // amount therefore fails last.
            _fachada.P04TransaccionCheque(numUnIdenPol
                                            , numCta
                                            , num
                                            , banEmisNal
                                            , banEmisExt
                                            , ctaOri
                                            , fechaCasteada
                                            , benef
                                            , rfcEmisor
                                            , Convert.ToDecimal(monto)
                                            , moneda
                                            , tipCambNul);
        }

        /// <summary>
        /// Carries origin and destination accounts, each with a national and a foreign bank field.
        /// Only the date, rate and amount are converted; the rest pass through as text.
        /// </summary>
        [ComVisible(true)]
        public void P04TransaccionTransferencia(string numUnIdenPol
                                                , string numCta
                                                , string ctaOri
                                                , string bancoOriNal
                                                , string bancoOriExt
                                                , string ctaDest
                                                , string bancoDestNal
                                                , string bancoDestExt
                                                , string fecha
                                                , string benef
                                                , string rfcEmisor
                                                , string monto
                                                , string moneda
                                                , string tipCamb)
        {
            var fechaCasteada = new DateTime();
            // A transfer with no parseable date is rejected even if every other field is valid.
            if (!DateTime.TryParse(fecha, out fechaCasteada))
            {
                throw new Exception("Fecha inválida");
            }

            decimal? tipCambNul = null;
            var      tipCambd   = new decimal();
            if (decimal.TryParse(tipCamb, out tipCambd))
            {
                tipCambNul = tipCambd;
            }

            _fachada.P04TransaccionTransferencia(numUnIdenPol
                                                , numCta
                                                , ctaOri
                                                , bancoOriNal
                                                , bancoOriExt
                                                , ctaDest
                                                , bancoDestNal
                                                , bancoDestExt
                                                , fechaCasteada
                                                , benef
                                                , rfcEmisor
                                                , Convert.ToDecimal(monto)
                                                , moneda
                                                , tipCambNul);
        }

        /// <summary>
        /// Same date, rate and amount handling as the cheque and transfer methods. metPagoPol is
        /// passed through without a check.
        /// </summary>
        [ComVisible(true)]
        public void P04TransaccionOtrMetodoPago(string numUnIdenPol
                                                , string numCta
                                                , string metPagoPol
                                                , string fecha
                                                , string benef
                                                , string rfcEmisor
                                                , string monto
                                                , string moneda
                                                , string tipCamb)
        {
            var fechaCasteada = new DateTime();
            // As with the other dated methods, the date check comes before any numeric conversion.
            if (!DateTime.TryParse(fecha, out fechaCasteada))
            {
                throw new Exception("Fecha inválida");
            }

            decimal? tipCambNul = null;
            var      tipCambd   = new decimal();
            if (decimal.TryParse(tipCamb, out tipCambd))
            {
                tipCambNul = tipCambd;
            }

            _fachada.P04TransaccionOtrMetodoPago(numUnIdenPol
                                                    , numCta
                                                    , metPagoPol
                                                    , fechaCasteada
                                                    , benef
                                                    , rfcEmisor
                                                    , Convert.ToDecimal(monto)
                                                    , moneda
                                                    , tipCambNul);
        }

        /// <summary>
        /// Directory.Exists returns false for null, empty or malformed paths, for a path to a file,
        /// and for a directory the process cannot access. All of these give the same message.
        /// </summary>
        [ComVisible(true)]
        public string Guardar(string rutaDestino)
        {
            // Same destination check as the catalog. The variable name is inherited, but the value
            // returned is the journal file's name.
            if (Directory.Exists(rutaDestino) == false)
            {
                throw new Exception("El directorio destino no existe");
            }

            // Whatever name the core returns is handed back unchanged, so callers build the full
            // path from rutaDestino and this name.
            var nombreArchivoCatalogo = _fachada.Guardar(rutaDestino);

            return nombreArchivoCatalogo;
        }
    }
}
