/*
 * Declares the dual COM interface for building, sealing, stamping and saving a version 3.3 CFDI.
 * P00Setup takes the decimal counts, certificate and key paths, PAC credentials, test flag and
 * output location in one call, so the sealing and stamping methods take few or no arguments. The
 * concept-adding methods return a string. The per-concept tax, customs, property-account and parts
 * methods take a conceptoKey string, which is the interface's only way to name a concept.
 */
using System.Runtime.InteropServices;
using QuasaRo.Cfdv33;

namespace QuaviRix
{
    /// <summary>
    /// DispIds run from 1 to 33 in declaration order. Late-bound callers rely on these numbers and
    /// early-bound callers on the member order, so new members go at the end.
    /// </summary>
    [ComVisible(true)]
    [Guid("7F9CB478-7807-4AD6-A4D4-02B3F0DB8B68")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCfdv33
    {
        /// <summary>
        /// Sets four decimal counts, including one for quantities that the 3.2 interface lacks.
        /// These counts are ints, while every document value elsewhere is a string.
        /// </summary>
        [ComVisible(true), DispId(1)]
        void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnCantidades, 
            int numeroDecimalesEnDetalle, int numeroDecimalesEnImpuestos, 
            string cerFile, string keyFile, string passwordKey, string pac, bool ambientePruebas, 
            string usuarioPAC, string passPAC, string rutaXML, string nombreXML);

        [ComVisible(true), DispId(2)]
        void P01DatosGenerales(string serie, string folio, string fecha, string formaPago,
            string condicionesDePago, string subTotal, string descuento, string moneda,
            string tipoCambio, string total, string tipoDeComprobante, string metodoPago,
            string lugarExpedicion, string confirmacion);

        [ComVisible(true), DispId(3)]
        void P02CfdiRelacionadosAgregarOpcional(string relacion, string uuid);

        [ComVisible(true), DispId(4)]
        void P03Emisor(string rfc, string nombre, string regimenFiscal);

        [ComVisible(true), DispId(5)]
        void P04Receptor(string rfc, string nombre, string residenciaFiscal, string numRegIdTrib, string usoCfdi);

        /// <summary>
        /// The returned string is the only value this interface gives back for a new concept.
        /// Callers keep it in order to pass it later as conceptoKey.
        /// </summary>
        [ComVisible(true), DispId(6)]
        string P05ConceptosAgregar(string claveProdServ, string noIdentificacion, string cantidad,
            string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento);

        /// <summary>
        /// Takes no claveUnidad, unlike the concept methods that return a string, and returns
        /// nothing itself.
        /// </summary>
        [ComVisible(true), DispId(7)]
        void P05ConceptosAgregarPartes(string claveProdServ, string noIdentificacion, string cantidad,
            string unidad, string descripcion, string valorUnitario, string importe, string conceptoKey);

        [ComVisible(true), DispId(8)]
        string P05ConceptosAgregarAcreditamientoIeps(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion,
            string valorUnitario, string importe, string descuento, string tar);

        [ComVisible(true), DispId(9)]
        string P05ConceptosIeduAgregar(string claveProdServ, string noIdentificacion, string cantidad,
            string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento, string nombreAlumno, string curp, string nivelEducativo, 
            string autRvoe, string rfcPago);

        [ComVisible(true), DispId(10)]
        string P05ConceptosVentaVehiculosAgregar(string claveProdServ, string noIdentificacion, string cantidad,
            string claveUnidad, string unidad, string descripcion, string valorUnitario, 
            string importe, string descuento, string claveVehicular, string niv);

        [ComVisible(true), DispId(11)]
        void P05ConceptoAgregarImpuestoTraslado(string baseCalculoImpuesto, string impuesto, string tipoFactor,
            string tasaOCuota, string importe, string conceptoKey);

        [ComVisible(true), DispId(12)]
        void P05ConceptoAgregarImpuestoRetencion(string baseCalculoImpuesto, string impuesto, string tipoFactor, 
            string tasaOCuota, string importe, string conceptoKey);

        [ComVisible(true), DispId(13)]
        void P05ConceptoAgregarInformacionAduanal(string numeroPedimento, string conceptoKey);

        [ComVisible(true), DispId(14)]
        void P05ConceptoAgregarCuentaPredial(string numero, string conceptoKey);

        [ComVisible(true), DispId(15)]
        void P06ImpuestosRetencionAgregar(string impuesto, string importe);

        [ComVisible(true), DispId(16)]
        void P06ImpuestosTrasladosAgregar(string impuesto, string tipoFactor, 
            string tasaOCuota, string importe);

        /// <summary>
        /// Takes no arguments, unlike the two P06 methods above, which add summary taxes
        /// explicitly.
        /// </summary>
        [ComVisible(true), DispId(17)]
        void P06ImpuestosCrearResumenPorConceptos();

        /// <summary>
        /// P07 and P08 return strings here, where the 3.2 interface returns bool. P08 takes no key
        /// because the key path and password arrive through P00Setup.
        /// </summary>
        [ComVisible(true), DispId(18)]
        string P07GenerarCadenaOriginal();

        [ComVisible(true), DispId(19)]
        string P08GenerarSelloDigital();

        /// <summary>
        /// There is no test-environment parameter here, because P00Setup carries ambientePruebas.
        /// </summary>
        [ComVisible(true), DispId(20)]
        RespuestaTimbrado P09TimbrarDocumento(bool validacionPrevia, string key);

        /// <summary>
        /// Exposes the QuasaRo.Cfdv33 Comprobante type directly to COM clients.
        /// </summary>
        [ComVisible(true), DispId(21)]
        Comprobante Cfdv33 { get; }

        [ComVisible(true), DispId(22)]
        string MensajeError { get; }

        [ComVisible(true), DispId(23)]
        string CfdCadenaOriginal { get; set; }

        [ComVisible(true), DispId(24)]
        string CfdSello { get; set; }

        [ComVisible(true), DispId(25)]
        string QrCadena { get; set; }

        [ComVisible(true), DispId(26)]
        string TfdCadenaOriginal { get; set; }

        [ComVisible(true), DispId(27)]
        string TfdFechaTimbrado { get; set; }

        [ComVisible(true), DispId(28)]
        string TfdNoCertificadoSat { get; set; }

        [ComVisible(true), DispId(29)]
        string TfdSelloSat { get; set; }

        [ComVisible(true), DispId(30)]
        string TfdUuid { get; set; }

        /// <summary>
        /// TfdLeyenda and TfdRfcProvCertif have no counterpart in the 3.2 interface.
        /// </summary>
        [ComVisible(true), DispId(31)]
        string TfdLeyenda { get; set; }

        [ComVisible(true), DispId(32)]
        string TfdRfcProvCertif { get; set; }

        /// <summary>
        /// Directory and file name are passed separately. This is the only save method the 3.3
        /// interface declares.
        /// </summary>
        [ComVisible(true), DispId(33)]
        void GuardarCfdiPrevio(string directorio, string nombreArchivo);
    }
}
