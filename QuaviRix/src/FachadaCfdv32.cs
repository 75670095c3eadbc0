/*
 * Builds, signs and stamps a Cfdv32.Comprobante for COM callers by forwarding text arguments to an
 * inner QuasaRo.FachadaCfdv32. The document itself is held by that inner object; this class adds
 * only what stamping returns. The methods are numbered P01 to P09. P01 also pushes the
 * decimal-place settings down. P02 through P05 add the issuer, the receiver, the concepts and the
 * taxes. P06 through P08 report failure as false plus MensajeError. A successful P09 fills the
 * summary properties and keeps the XML and the QR image, which GuardarCfdi and GuardarCbb later
 * write to disk.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using Cfdv32 = QuasaRo.Cfdv32;
using Fachada = QuasaRo.FachadaCfdv32;
using TimbradoCfdi = QuasaRo.WebServices.TimbradoCfdi;

namespace QuaviRix
{
    /// <summary>
    /// COM callers see these members only through IFachadaCfdv32. The Guid and ProgId must stay
    /// fixed for callers that are already registered.
    /// </summary>
    [
        ComVisible(true),
        Guid("B7A02A27-D8C7-4DA0-8828-F6878B410130"),
        ProgId("QuaviRix.FachadaCfdv32"),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class FachadaCfdv32 : IFachadaCfdv32
    {
        /// <summary>
        /// All document state lives in this inner object, and each P-method forwards into it.
        /// </summary>
        private readonly Fachada _fachada;
        /// <summary>
        /// Replaced by every P09 call and null until the first one. GuardarCfdi reads its XmlFile.
        /// </summary>
        private RespuestaTFD _respuestaTfd;
        /// <summary>
        /// Holds the QR image bytes from the last successful P09. A later failed P09 leaves it as
        /// it was.
        /// </summary>
        private byte[] _qrImagen;

        /// <summary>
        /// Set only when P06, P07 or P08 returns false. A success does not clear it, so it is
        /// meaningful only right after a false.
        /// </summary>
        [ComVisible(true)]
        public string MensajeError { get; private set; }

        /// <summary>
        /// This property and the summary properties down to TfdUuid are filled from the inner
        /// ResumenCfdv32 only when P09 succeeds. They have public setters, but the next successful
        /// P09 overwrites them.
        /// </summary>
        [ComVisible(true)]
        public string CfdCadenaOriginal { get; set; }

        [ComVisible(true)]
        public string CfdSello { get; set; }

        [ComVisible(true)]
        public string QrCadena { get; set; }

        [ComVisible(true)]
        public string TfdCadenaOriginal { get; set; }

        [ComVisible(true)]
        public string TfdFechaTimbrado { get; set; }

        [ComVisible(true)]
        public string TfdNoCertificadoSat { get; set; }

        [ComVisible(true)]
        public string TfdSelloSat { get; set; }

        [ComVisible(true)]
        public string TfdUuid { get; set; }

        /// <summary>
        /// Returns the inner facade's Cfd as it stands, so a COM caller can inspect what the
        /// P-methods have built.
        /// </summary>
        [ComVisible(true)]
        public Cfdv32.Comprobante Cfdv32
        {
            get { return _fachada.Cfd; }
        }

        /// <summary>
        /// This count and the two below reach the inner facade only when P01DatosGenerales copies
        /// them over, so they must be set before that call.
        /// </summary>
        [ComVisible(true)]
        public int NumeroDecimalesEnDetalle { get; set; }

        [ComVisible(true)]
        public int NumeroDecimalesEnImpuestos { get; set; }

        [ComVisible(true)]
        public int NumeroDecimalesEnTotales { get; set; }

        /// <summary>
        /// Each COM object gets its own inner facade. All three decimal counts default to 2.
        /// </summary>
        public FachadaCfdv32()
        {
            _fachada = new Fachada();
            NumeroDecimalesEnTotales = 2;
            NumeroDecimalesEnDetalle = 2;
            NumeroDecimalesEnImpuestos = 2;
        }

        [ComVisible(true)]
        public void P01DatosGenerales(string serie, string folio, string fecha, string formaDePago, string condicionesDePago, string subTotal, string descuento, string motivoDescuento,
            string tipoCambio, string moneda, string total, string tipoDeComprobante, string metodoDePago,
            string lugarExpedicion, string numCtaPago, string folioFiscalOrig, string serieFolioFiscalOrig, string fechaFolioFiscalOrig, string montoFolioFiscalOrig)
        {
            // Because the counts are copied here and not in the setters, a later change has no
            // effect until P01DatosGenerales runs again.
            _fachada.NumeroDecimalesEnTotales = NumeroDecimalesEnTotales;
            _fachada.NumeroDecimalesEnDetalle = NumeroDecimalesEnDetalle;
            _fachada.NumeroDecimalesEnImpuestos = NumeroDecimalesEnImpuestos;
            // Every amount is forwarded as the caller's text, unchanged.
            _fachada.P01DatosGenerales(serie, folio, fecha, formaDePago, condicionesDePago, subTotal, descuento, motivoDescuento, tipoCambio, moneda,
                total, tipoDeComprobante, metodoDePago, lugarExpedicion, numCtaPago, folioFiscalOrig, serieFolioFiscalOrig, fechaFolioFiscalOrig, montoFolioFiscalOrig);
        }

        [ComVisible(true)]
        public void P02Emisor(string rfc, string nombre)
        {
            _fachada.P02Emisor(rfc, nombre);
        }

        [ComVisible(true)]
        public void P02EmisorDomicilioFiscal(string calle, string noExterior, string noInterior,
            string colonia, string localidad, string referencia, string municipio, string estado,
            string pais, string codigoPostal)
        {
            _fachada.P02EmisorDomicilioFiscal(calle, noExterior, noInterior, colonia, localidad,
                referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P02EmisorExpedidoEn(string calle, string noExterior, string noInterior,
            string colonia, string localidad, string referencia, string municipio, string estado,
            string pais, string codigoPostal)
        {
            _fachada.P02EmisorExpedidoEn(calle, noExterior, noInterior, colonia, localidad,
                referencia, municipio, estado, pais, codigoPostal);
        }

        /// <summary>
        /// Forwards a single regime per call, so several regimes need several calls.
        /// </summary>
        [ComVisible(true)]
        public void P02EmisorRegimenFiscalAgregar(string regimen)
        {
            _fachada.P02EmisorRegimenFiscalAgregar(regimen);
        }

        [ComVisible(true)]
        public void P03Receptor(string rfc, string nombre)
        {
            _fachada.P03Receptor(rfc, nombre);
        }

        [ComVisible(true)]
        public void P03ReceptorDomicilio(string calle, string noExterior, string noInterior,
            string colonia, string localidad, string referencia, string municipio, string estado,
            string pais, string codigoPostal)
        {
            _fachada.P03ReceptorDomicilio(calle, noExterior, noInterior, colonia, localidad,
                referencia, municipio, estado, pais, codigoPostal);
        }

        /// <summary>
        /// Each P04 method forwards one concept line: the shared base fields plus the fields
        /// specific to that variant. One call adds one line.
        /// </summary>
        [ComVisible(true)]
        public void P04ConceptoAcreditamientoIepsAgregar(string cantidad, string unidad, string noIdentificacion,
            string descripcion, string valorUnitario, string importe,
            string tar)
        {
            _fachada.P04ConceptoAcreditamientoIepsAgregar(cantidad, unidad, noIdentificacion,
                descripcion, valorUnitario, importe, tar);
        }
        [ComVisible(true)]
        public void P04ConceptoAgregar(string cantidad, string unidad, string noIdentificacion,
            string descripcion, string valorUnitario, string importe,
            bool esNomina)
        {
            _fachada.P04ConceptoAgregar(cantidad, unidad, noIdentificacion,
                descripcion, valorUnitario, importe, esNomina);
        }

        [ComVisible(true)]
        public void P04ConceptoConCuentaPredial(string cantidad, string unidad, string noIdentificacion,
            string descripcion, string valorUnitario, string importe,
            string numeroCuentaPredial)
        {
            _fachada.P04ConceptoConCuentaPredial(cantidad, unidad, noIdentificacion,
                descripcion, valorUnitario, importe, numeroCuentaPredial);
        }

        [ComVisible(true)]
        public void P04ConceptoIeduAgregar(string cantidad, string unidad, string noIdentificacion,
            string descripcion, string valorUnitario, string importe,
            string nombreAlumno, string curp, string nivelEducativo, string autRvoe, string rfcPago)
        {
            _fachada.P04ConceptoIeduAgregar(cantidad, unidad, noIdentificacion, descripcion, valorUnitario, importe,
                nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago);
        }

        [ComVisible(true)]
        public void P04ConceptoInformacionAduanalAgregar(string cantidad, string unidad, string noIdentificacion,
            string descripcion, string valorUnitario, string importe,
            string aduanaNumero, string aduanaFecha, string aduanaNombre)
        {
            _fachada.P04ConceptoInformacionAduanalAgregar(cantidad, unidad, noIdentificacion,
                descripcion, valorUnitario, importe, aduanaNumero, aduanaFecha, aduanaNombre);
        }

        [ComVisible(true)]
        public void P04ConceptoVentaVehiculosAgregar(string cantidad, string unidad, string noIdentificacion,
            string descripcion, string valorUnitario, string importe,
            string claveVehicular, string niv)
        {
            _fachada.P04ConceptoVentaVehiculosAgregar(cantidad, unidad, noIdentificacion,
                descripcion, valorUnitario, importe, claveVehicular, niv);
        }

        /// <summary>
        /// Each P05 method forwards one tax amount as text. The Traslado methods also pass the
        /// rate.
        /// </summary>
        [ComVisible(true)]
        public void P05ImpuestosRetencionIsr(string importe)
        {
            _fachada.P05ImpuestosRetencionIsr(importe);
        }

        [ComVisible(true)]
        public void P05ImpuestosRetencionIva(string importe)
        {
            _fachada.P05ImpuestosRetencionIva(importe);
        }

        [ComVisible(true)]
        public void P05ImpuestosTrasladoIeps(string tasa, string importe)
        {
            _fachada.P05ImpuestosTrasladoIeps(tasa, importe);
        }

        [ComVisible(true)]
        public void P05ImpuestosTrasladoIva(string tasa, string importe)
        {
            _fachada.P05ImpuestosTrasladoIva(tasa, importe);
        }

        [ComVisible(true)]
        public bool P06DatosGenerales(string rutaCertificado)
        {
            // The inner MensajeError is copied only on failure. P07 and P08 follow the same
            // pattern.
            if (_fachada.P06DatosGenerales(rutaCertificado)) return true;

            MensajeError = _fachada.MensajeError;
            return false;
        }

        [ComVisible(true)]
        public bool P07GenerarCadenaOriginal()
        {
            if (_fachada.P07GenerarCadenaOriginal()) return true;

            MensajeError = _fachada.MensajeError;
            return false;
        }

        [ComVisible(true)]
        public bool P08GenerarSelloDigital(string rutaKey, string passwordKey)
        {
            if (_fachada.P08GenerarSelloDigital(rutaKey, passwordKey)) return true;
            
            MensajeError = _fachada.MensajeError;
            return false;
        }

        [ComVisible(true)]
        public RespuestaTFD P09TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            // The inner response is copied field by field into a COM-visible RespuestaTFD, which
            // is also kept for GuardarCfdi.
            TimbradoCfdi.RespuestaTFD r = _fachada.P09TimbrarDocumento(esPrueba, validacionPrevia, key);

            _respuestaTfd = new RespuestaTFD
            {
                CodigoRespuesta = r.CodigoRespuesta,
                CreditosRestantes = r.CreditosRestantes,
                MensajeError = r.MensajeError,
                MensajeErrorDetallado = r.MensajeErrorDetallado,
                MensajeOperacion = r.MensajeOperacion,
                OperacionExitosa = r.OperacionExitosa
            };

            // Only a successful stamp yields XML and a summary. On failure, the earlier summary
            // properties and QR image remain, and XmlFile is not assigned, so GuardarCfdi writes
            // nothing.
            if (r.OperacionExitosa)
            {
                // The stamped XML arrives as bytes and is decoded as UTF-8 into a string.
                _respuestaTfd.XmlFile = Encoding.UTF8.GetString(r.XmlFile);
                CfdCadenaOriginal = _fachada.ResumenCfdv32.CfdCadenaOriginal;
                CfdSello = _fachada.ResumenCfdv32.CfdSello;
                QrCadena = _fachada.ResumenCfdv32.QrCadena;
                TfdCadenaOriginal = _fachada.ResumenCfdv32.TfdCadenaOriginal;
                TfdFechaTimbrado = _fachada.ResumenCfdv32.TfdFechaTimbrado;
                TfdNoCertificadoSat = _fachada.ResumenCfdv32.TfdNoCertificadoSat;
                TfdSelloSat = _fachada.ResumenCfdv32.TfdSelloSat;
                TfdUuid = _fachada.ResumenCfdv32.TfdUuid;
                // The image bytes are kept privately; only GuardarCbb writes them out.
                _qrImagen = _fachada.ResumenCfdv32.QrImagen;
            }

            return _respuestaTfd;
        }

        [ComVisible(true)]
        public void GuardarCfdi(string directorio, string nombreArchivo)
        {
            try
            {
                // Before a successful P09, these two checks make the method return quietly:
                // nothing is written and no error is raised.
                if (_respuestaTfd == null) return;
                if (string.IsNullOrEmpty(_respuestaTfd.XmlFile)) return;
                // CreateDirectory also creates any missing parent folders along the path.
                if (!Directory.Exists(directorio)) Directory.CreateDirectory(directorio);

                // ".xml" is appended to the given name; for example, directory C:\out and name F1
                // give C:\out\F1.xml. UTF8Encoding(false) writes the file without a byte-order
                // mark.
                File.WriteAllText(Path.Combine(directorio, nombreArchivo) + ".xml",
                    _respuestaTfd.XmlFile, new UTF8Encoding(false));
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception that carries only the message, so COM callers get
                // the text but not the original exception type or stack.
                throw new Exception(ex.Message);
            }
        }

        [ComVisible(true)]
        public void GuardarCbb(string directorio, string nombreArchivo)
        {
            try
            {
                // Returns quietly until a successful P09 has supplied the image bytes.
                if (_qrImagen == null) return;
                if (!Directory.Exists(directorio)) Directory.CreateDirectory(directorio);

                // The bytes are written as they are, with ".jpeg" appended to the given name.
                File.WriteAllBytes(Path.Combine(directorio, nombreArchivo) + ".jpeg", _qrImagen);
            }
            catch (Exception ex)
            {
                // Same rethrow as in GuardarCfdi.
                throw new Exception(ex.Message);
            }
        }
    }
}
