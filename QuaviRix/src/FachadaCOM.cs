/*
 * Exposes to COM clients a step-by-step builder for a Comprobante document held by a single inner
 * QuasaRo.FachadaCfdv33, plus an XML schema validator and several plain response classes. Setup,
 * header, issuer, receiver and tax-summary calls pass their arguments straight to the inner
 * facade. Each concept-adding call returns a generated string key, and later tax, customs,
 * property-account and parts calls use that key to reach the same concept object. The stamping
 * call keeps its converted response so that GuardarCfdiPrevio can later write the returned XML to
 * disk. The wrapper neither enforces nor reorders the sequence of calls; the caller decides it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Utilerias.Validador;

namespace QuaviRix
{
    /// <summary>
    /// One instance builds one document: all state sits in the inner facade, the concept-key map
    /// and the last stamping response, so creating a new object is how a COM caller starts over.
    /// The Guid and ProgId fix the class's COM registration identity, so changing them breaks
    /// clients registered against the old values.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("52C007A6-A37E-47F3-8D57-3C7A17AFDEC4")]
    [ProgId("QuaviRix.FachadaCfdv33")]
    public class FachadaCfdv33: IFachadaCfdv33
    {
        #region PROPIEDADES

        [ComVisible(true)]
        public string MensajeError { get; private set; }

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

        [ComVisible(true)]
        public string TfdLeyenda { get; set; }

        [ComVisible(true)]
        public string TfdRfcProvCertif { get; set; }            

        /// <summary>
        /// Reads through to the inner facade's Cfd on every access, so it always reflects that
        /// object's current state rather than a value captured here.
        /// </summary>
        [ComVisible(true)]
        public Comprobante Cfdv33
        {
            get { return _fachada.Cfd; }
        }

        #endregion

        /// <summary>
        /// Holds the document being built, and the configuration passed to P00Setup, for the whole
        /// life of this object.
        /// </summary>
        private readonly QuasaRo.FachadaCfdv33 _fachada = new QuasaRo.FachadaCfdv33();
        
        /// <summary>
        /// Maps the opaque keys handed to COM callers onto concept objects created by the inner
        /// facade. Entries are only added, never removed, so a key stays valid for as long as this
        /// instance lives.
        /// </summary>
        private readonly Dictionary<string, QuasaRo.Cfdv33.ComprobanteConcepto> _lstConceptos = new Dictionary<string, QuasaRo.Cfdv33.ComprobanteConcepto>();


        /// <summary>
        /// Passes all configuration to the inner facade unchanged; nothing here checks the decimal
        /// counts, paths or credentials.
        /// </summary>
        [ComVisible(true)]
        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnCantidades, int numeroDecimalesEnDetalle, int numeroDecimalesEnImpuestos, string cerFile, string keyFile, string passwordKey, string pac, bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            _fachada.P00Setup(numeroDecimalesEnTotales, numeroDecimalesEnCantidades, numeroDecimalesEnDetalle, numeroDecimalesEnImpuestos, cerFile, keyFile, passwordKey, pac, ambientePruebas, usuarioPAC, passPAC, rutaXML, nombreXML);
        }

        [ComVisible(true)]
        public void P01DatosGenerales(string serie, string folio, string fecha, string formaPago, string condicionesDePago, string subTotal, string descuento, string moneda, string tipoCambio, string total, string tipoDeComprobante, string metodoPago, string lugarExpedicion, string confirmacion)
        {
            _fachada.P01DatosGenerales(serie, folio, fecha, formaPago, condicionesDePago, subTotal, descuento, moneda, tipoCambio, total, tipoDeComprobante, metodoPago, lugarExpedicion, confirmacion);
        }

        [ComVisible(true)]
        public void P02CfdiRelacionadosAgregarOpcional(string relacion, string uuid)
        {
            _fachada.P02CfdiRelacionadosAgregarOpcional(relacion, uuid);
        }

        [ComVisible(true)]
        public void P03Emisor(string rfc, string nombre, string regimenFiscal)
        {
            _fachada.P03Emisor(rfc, nombre, regimenFiscal);
        }

        [ComVisible(true)]
        public void P04Receptor(string rfc, string nombre, string residenciaFiscal, string numRegIdTrib, string usoCfdi)
        {
            _fachada.P04Receptor(rfc, nombre, residenciaFiscal, numRegIdTrib, usoCfdi);     
        }

        /// <summary>
        /// Returns a key rather than the concept itself so that a COM caller can refer back to this
        /// concept in the P05ConceptoAgregar* and P05ConceptosAgregarPartes calls.
        /// </summary>
        [ComVisible(true)]
        public string P05ConceptosAgregar(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento)
        {
            QuasaRo.Cfdv33.ComprobanteConcepto valor =  _fachada.P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);

            // Format "N" gives 32 hex digits with no hyphens, for example "3f2a...9c" instead of
            // "3f2a-...". A fresh Guid makes a repeated key practically impossible.
            string clave = Guid.NewGuid().ToString("N");
            
            // Dictionary.Add throws on a duplicate key. A null concept returned by the inner
            // facade is still stored, and later lookups then treat it as not found.
            _lstConceptos.Add(clave, valor);

            return clave;

        }

        /// <summary>
        /// Like the other keyed methods, this adds to an existing concept and does nothing when the
        /// key is unknown, so the caller gets no sign that the call was ignored.
        /// </summary>
        [ComVisible(true)]
        public void P05ConceptosAgregarPartes(string claveProdServ, string noIdentificacion, string cantidad, string unidad, string descripcion, string valorUnitario, string importe, string conceptoKey)
        {
            // Buscamos la referencia interna que corresponde a la clave
            QuasaRo.Cfdv33.ComprobanteConcepto valorInterno = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;

            // En caso de no encontrarlo nos regresamos.
            if (valorInterno == null)
                return;

            _fachada.P05ConceptosAgregarPartes(claveProdServ, noIdentificacion, cantidad, unidad, descripcion, valorUnitario, importe, valorInterno);
        }


        [ComVisible(true)]
        public string P05ConceptosAgregarAcreditamientoIeps(string claveProdServ, string noIdentificacion, string cantidad,
            string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe,
            string descuento, string tar)
        {
            QuasaRo.Cfdv33.ComprobanteConcepto valor = _fachada.P05ConceptosAgregarAcreditamientoIeps(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento, tar);

            string clave = Guid.NewGuid().ToString("N");

            _lstConceptos.Add(clave, valor);

            return clave;
        }

        [ComVisible(true)]
        public string P05ConceptosIeduAgregar(string claveProdServ, string noIdentificacion, string cantidad,
            string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe,
            string descuento, string nombreAlumno, string curp, string nivelEducativo, string autRvoe, string rfcPago)
        {
            QuasaRo.Cfdv33.ComprobanteConcepto valor = _fachada.P05ConceptosIeduAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento, nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago);

            string clave = Guid.NewGuid().ToString("N");

            _lstConceptos.Add(clave, valor);

            return clave;
        }

        [ComVisible(true)]
        public string P05ConceptosVentaVehiculosAgregar(string claveProdServ, string noIdentificacion, string cantidad,
            string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe,
            string descuento, string claveVehicular, string niv)
        {
            QuasaRo.Cfdv33.ComprobanteConcepto valor = _fachada.P05ConceptosVentaVehiculosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario,
                    importe, descuento, claveVehicular, niv);

            string clave = Guid.NewGuid().ToString("N");

            _lstConceptos.Add(clave, valor);

            return clave;

        }

        /// <summary>
        /// An unknown key gives FirstOrDefault a default KeyValuePair whose Value is null, so the
        /// method returns silently instead of throwing, as the dictionary indexer would.
        /// </summary>
        [ComVisible(true)]
        public void P05ConceptoAgregarImpuestoTraslado(string baseCalculoImpuesto, string impuesto, string tipoFactor, string tasaOCuota, string importe, string conceptoKey)
        {
            // Buscamos la referencia interna que corresponde a la clave
            QuasaRo.Cfdv33.ComprobanteConcepto valorInterno = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;

            // En caso de no encontrarlo nos regresamos.
            if (valorInterno == null)
                return;

            _fachada.P05ConceptoAgregarImpuestoTraslado(baseCalculoImpuesto, impuesto, tipoFactor, tasaOCuota, importe, valorInterno);
        }

        [ComVisible(true)]
        public void P05ConceptoAgregarImpuestoRetencion(string baseCalculoImpuesto, string impuesto, string tipoFactor, string tasaOCuota, string importe, string conceptoKey)
        {
            // Buscamos la referencia interna que corresponde a la clave
            QuasaRo.Cfdv33.ComprobanteConcepto valorInterno = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;

            // En caso de no encontrarlo nos regresamos.
            if (valorInterno == null)
                return;

            _fachada.P05ConceptoAgregarImpuestoRetencion(baseCalculoImpuesto, impuesto, tipoFactor, tasaOCuota, importe, valorInterno);
        }

        [ComVisible(true)]
        public void P05ConceptoAgregarInformacionAduanal(string numeroPedimento, string conceptoKey)
        {
            // A null conceptoKey matches no entry under the == comparison, so it ends in the same
            // silent return rather than an ArgumentNullException.
            QuasaRo.Cfdv33.ComprobanteConcepto valorInterno = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;

            // En caso de no encontrarlo nos regresamos.
            if (valorInterno == null)
                return;

            _fachada.P05ConceptoAgregarInformacionAduanal(numeroPedimento, valorInterno);
        }

        [ComVisible(true)]
        public void P05ConceptoAgregarCuentaPredial(string numero, string conceptoKey)
        {
            QuasaRo.Cfdv33.ComprobanteConcepto valorInterno = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;

            // En caso de no encontrarlo nos regresamos.
            if (valorInterno == null)
                return;

            _fachada.P05ConceptoAgregarCuentaPredial(numero, valorInterno);
        }

        [ComVisible(true)]
        public void P06ImpuestosRetencionAgregar(string impuesto, string importe)
        {
            _fachada.P06ImpuestosRetencionAgregar(impuesto, importe);
        }

        [ComVisible(true)]
        public void P06ImpuestosTrasladosAgregar(string impuesto, string tipoFactor, string tasaOCuota, string importe)
        { 
            _fachada.P06ImpuestosTrasladosAgregar(impuesto, tipoFactor, tasaOCuota, importe);
        }

        [ComVisible(true)]
        public void P06ImpuestosCrearResumenPorConceptos()
        {
            _fachada.P06ImpuestosCrearResumenPorConceptos();
        }
             
        [ComVisible(true)]
        public string P07GenerarCadenaOriginal()
        {
            return _fachada.P07GenerarCadenaOriginal();
        }

        [ComVisible(true)]
        public string P08GenerarSelloDigital()
        {
            return _fachada.P08GenerarSelloDigital();
        }

        /// <summary>
        /// Copies three fields from the inner web-service response into a COM-visible
        /// RespuestaTimbrado and keeps it for GuardarCfdiPrevio. Each call replaces the previous
        /// one. A null inner response would raise a NullReferenceException while the copy is made.
        /// </summary>
        [ComVisible(true)]
        public RespuestaTimbrado P09TimbrarDocumento(bool validacionPrevia, string key)
        {
            QuasaRo.WebServices.TimbradoCfdi.WsPacs.RespuestaTimbrado respuestaTimbrado = _fachada.P09TimbrarDocumento(validacionPrevia, key);
            _respuestaTimbrado = new RespuestaTimbrado()
                {
                    XmlPrevio = respuestaTimbrado.XmlPrevio,
                    MensajeError = respuestaTimbrado.MensajeError,
                    OperacionExitosa = respuestaTimbrado.OperacionExitosa
                };

            return _respuestaTimbrado;
        }

        /// <summary>
        /// Set only by P09TimbrarDocumento; it stays null until that method has run at least once.
        /// </summary>
        private RespuestaTimbrado _respuestaTimbrado;

        /// <summary>
        /// Writes the XML from the last stamping response. The caller supplies the name without an
        /// extension: "factura" becomes "factura.xml", while "factura.xml" becomes
        /// "factura.xml.xml".
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiPrevio(string directorio, string nombreArchivo)
        {
            try
            {
                // Before any stamping call there is nothing to save, so the method returns without
                // creating the directory or a file.
                if (_respuestaTimbrado == null)
                    return;

                // CreateDirectory also creates any missing parent folders, so a nested path works
                // on the first call.
                if (!Directory.Exists(directorio))
                    Directory.CreateDirectory(directorio);

                string rutaArchivo = Path.Combine(directorio, nombreArchivo) + ".xml";
                var document = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities named in the
                // XML. LoadXml throws if XmlPrevio is null or not well-formed, and the catch below
                // turns that into a plain Exception.
                document.XmlResolver = null;
                document.LoadXml(_respuestaTimbrado.XmlPrevio);
                // UTF8Encoding(false) writes UTF-8 without a byte order mark. An existing file at
                // the path is overwritten.
                using (var writer = new XmlTextWriter(rutaArchivo, new UTF8Encoding(false)))
                {
                    document.Save(writer);
                }
            }
                
            catch (Exception ex)
            {
                // Every failure reaches the caller as a plain Exception carrying only the original
                // message, so the original exception type and inner exception do not cross the COM
                // boundary.
                throw new Exception(ex.Message);
            }
        }
      
    }

    /// <summary>
    /// Holds no state; each method creates its own ValidaEsquema, so calls do not affect each
    /// other. The only difference between the two methods is the version string passed to Validar.
    /// </summary>
    [ComVisible(true)]
    [Guid("EE8D0473-0019-4184-B3F1-3BF685A6CFD0")]
    [ProgId("QuaviRix.FachadaValidador")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FachadaValidador: IFachadaValidador
    {
        [ComVisible(true)]
        public string ValidaCfdi32(string rutaXml)
        {
            var fachadaValidador = new ValidaEsquema();

            // On failure the caller receives the validator's own message text, so success and
            // failure are told apart only by comparing against the fixed success string below.
            if(!fachadaValidador.Validar(rutaXml, false, "3.2"))
                return fachadaValidador.MensajeError;

            // A COM caller that tests for success must match this exact text, accent included.
            return "Validación de estructura correcta";
        }

        [ComVisible(true)]
        public string ValidaCfdi33(string rutaXml)
        {
            var fachadaValidador = new ValidaEsquema();

            if (!fachadaValidador.Validar(rutaXml, false, "3.3"))
                return fachadaValidador.MensajeError;

            return "Validación de estructura correcta";
        }
    }

    /// <summary>
    /// Plain data holder with no logic. ClassInterfaceType.None means COM clients reach its members
    /// only through IRespuestaTFD.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CA675C1E-780B-4B04-BC92-4F5E74737BC4")]
    [ProgId("QuaviRix.RespuestaTFD")]
    public class RespuestaTFD:IRespuestaTFD
{
    [ComVisible(true)]
    public string CodigoRespuesta { get; set; }
    [ComVisible(true)]
    public string MensajeError { get; set; }
    [ComVisible(true)]
    public string MensajeErrorDetallado { get; set; }
    [ComVisible(true)]
    public bool OperacionExitosa { get; set; }
    [ComVisible(true)]
    public int CreditosRestantes { get; set; }
    [ComVisible(true)]
    public string XmlFile { get; set; }
    [ComVisible(true)]
    public string MensajeOperacion { get; set; }
    // Implementa la interfaz para ser vista en VBA
}

/// <summary>
/// Plain data holder for a cancellation result, exposed to COM through IRespuestaCancelacion only.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("51971A68-C637-405B-80C8-0669A3939EBD")]
[ProgId("QuaviRix.RespuestaCancelacion")]
public class RespuestaCancelacion:IRespuestaCancelacion
{
    [ComVisible(true)]
    public string CodigoRespuesta { get; set; }
    [ComVisible(true)]
    public string MensajeError { get; set; }
    [ComVisible(true)]
    public string MensajeErrorDetallado { get; set; }
    [ComVisible(true)]
    public bool OperacionExitosa { get; set; }
    [ComVisible(true)]
    public string XmlAcuse { get; set; }
    // Implementa la interfaz para ser vista en VBA
}

/// <summary>
/// Filled only by P09TimbrarDocumento in this file. XmlPrevio is the text that GuardarCfdiPrevio
/// parses and saves.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("A53AE5C1-CC7F-4A0A-861E-C46F7B1B38CE")]
[ProgId("QuaviRix.RespuestaTimbrado")]
public class RespuestaTimbrado:IRespuestaTimbrado
{
    [ComVisible(true)]
    public string MensajeError { get; set; }
    [ComVisible(true)]
    public bool OperacionExitosa { get; set; }
    [ComVisible(true)]
    public string XmlPrevio { get; set; }
    // Implementa la interfaz para ser vista en VBA
}

/// <summary>
/// Carries only a success flag and a message, exposed to COM through IRespuestaCancela.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("01382AE5-40FC-48D7-A81C-ED8A8E3F3F49")]
[ProgId("QuaviRix.RespuestaCancela")]
public class RespuestaCancela:IRespuestaCancela
{
    [ComVisible(true)]
    public string MensajeError { get; set; }
    [ComVisible(true)]
    public bool OperacionExitosa { get; set; }
    // Implementa la interfaz para ser vista en VBA
}

/// <summary>
/// Its status fields are strings with lowercase names, and COM clients see them only through
/// ICancelQueryData.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("42739022-9997-49AE-9EC7-34ED85EEF05A")]
[ProgId("QuaviRix.CancelQueryData")]
public class CancelQueryData:ICancelQueryData
{
    [ComVisible(true)]
    public string MensajeError { get; set; }
    [ComVisible(true)]
    public bool OperacionExitosa { get; set; }
    [ComVisible(true)]
    public string cancelStatus { get; set; }
    [ComVisible(true)]
    public string isCancelable { get; set; }
    [ComVisible(true)]
    public string status { get; set; }
    [ComVisible(true)]
    public string statusCode { get; set; }
    // Implementa la interfaz para ser vista en VBA
}
}
