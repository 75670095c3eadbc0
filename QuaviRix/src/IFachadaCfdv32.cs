/*
 * Declares the dual COM interface through which a client builds, seals, stamps and saves a version
 * 3.2 CFDI, passing only strings, booleans and ints across the boundary. The data-entry calls
 * return nothing, and P06 to P08 return bool. MensajeError has no setter and is the only error
 * text the interface offers. Stamping returns a RespuestaTFD.
 */
using System.Runtime.InteropServices;
using QuasaRo.Cfdv32;

namespace QuaviRix
{
    /// <summary>
    /// DispIds run from 1 to 36 in declaration order. Late-bound callers use these numbers and
    /// early-bound callers use the member order, so a new member belongs at the end with the next
    /// DispId.
    /// </summary>
    [ComVisible(true)]
    [Guid("3D99E966-702A-4751-816C-8EF3595797C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCfdv32
    {
         /// <summary>
         /// Every amount, date and rate is passed as a string rather than a number. Any parsing,
         /// and any dependence on the caller's formatting, is left to the implementation.
         /// </summary>
         [ComVisible(true), DispId(1)]
        void P01DatosGenerales(string serie, string folio, string fecha, string formaDePago, string condicionesDePago,
            string subTotal, string descuento, string motivoDescuento, string tipoCambio, string moneda, string total,
            string tipoDeComprobante, string metodoDePago, string lugarExpedicion, string numCtaPago, 
            string folioFiscalOrig, string serieFolioFiscalOrig, string fechaFolioFiscalOrig, 
            string montoFolioFiscalOrig);

        [ComVisible(true), DispId(2)]
        void P02Emisor(string rfc, string nombre);

        /// <summary>
        /// Takes the same ten address fields in the same order as P02EmisorExpedidoEn and
        /// P03ReceptorDomicilio, so one caller routine can fill all three.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void P02EmisorDomicilioFiscal(string calle, string noExterior, string noInterior, string colonia, 
            string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);

        [ComVisible(true), DispId(4)]
        void P02EmisorExpedidoEn(string calle, string noExterior, string noInterior, string colonia, string localidad,
            string referencia, string municipio, string estado, string pais, string codigoPostal);

        [ComVisible(true), DispId(5)]
        void P02EmisorRegimenFiscalAgregar(string regimen);

        [ComVisible(true), DispId(6)]
        void P03Receptor(string rfc, string nombre);

        [ComVisible(true), DispId(7)]
        void P03ReceptorDomicilio(string calle, string noExterior, string noInterior, string colonia, string localidad,
            string referencia, string municipio, string estado, string pais, string codigoPostal);

        [ComVisible(true), DispId(8)]
        void P04ConceptoAcreditamientoIepsAgregar(string cantidad, string unidad, string noIdentificacion, 
            string descripcion, string valorUnitario, string importe, string tar);

        /// <summary>
        /// Unlike the other concept methods, this one takes a bool flag instead of extra string
        /// fields.
        /// </summary>
        [ComVisible(true), DispId(9)]
        void P04ConceptoAgregar(string cantidad, string unidad, string noIdentificacion, string descripcion,
            string valorUnitario, string importe, bool esNomina);

        [ComVisible(true), DispId(10)]
        void P04ConceptoConCuentaPredial(string cantidad, string unidad, string noIdentificacion, string descripcion,
            string valorUnitario, string importe, string numeroCuentaPredial);

        [ComVisible(true), DispId(11)]
        void P04ConceptoIeduAgregar(string cantidad, string unidad, string noIdentificacion, string descripcion,
            string valorUnitario, string importe, string nombreAlumno, string curp, string nivelEducativo, 
            string autRvoe, string rfcPago);

        [ComVisible(true), DispId(12)]
        void P04ConceptoInformacionAduanalAgregar(string cantidad, string unidad, string noIdentificacion,
            string descripcion, string valorUnitario, string importe, string aduanaNumero, string aduanaFecha, 
            string aduanaNombre);

        [ComVisible(true), DispId(13)]
        void P04ConceptoVentaVehiculosAgregar(string cantidad, string unidad, string noIdentificacion, 
            string descripcion, string valorUnitario, string importe, string claveVehicular, string niv);

        [ComVisible(true), DispId(14)]
        void P05ImpuestosRetencionIsr(string importe);

        [ComVisible(true), DispId(15)]
        void P05ImpuestosRetencionIva(string importe);

        [ComVisible(true), DispId(16)]
        void P05ImpuestosTrasladoIeps(string tasa, string importe);

        [ComVisible(true), DispId(17)]
        void P05ImpuestosTrasladoIva(string tasa, string importe);

        /// <summary>
        /// Takes only a certificate path. The key path and password are passed later to
        /// P08GenerarSelloDigital, rather than once in a setup call as the 3.3 interface does.
        /// </summary>
        [ComVisible(true), DispId(18)]
        bool P06DatosGenerales(string rutaCertificado);

        [ComVisible(true), DispId(19)]
        bool P07GenerarCadenaOriginal();

        [ComVisible(true), DispId(20)]
        bool P08GenerarSelloDigital(string rutaKey, string passwordKey);

        /// <summary>
        /// Here the test flag is chosen on each stamping call. The result type is RespuestaTFD, not
        /// the RespuestaTimbrado returned by the 3.3 and retention interfaces.
        /// </summary>
        [ComVisible(true), DispId(21)]
        RespuestaTFD P09TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key);

        /// <summary>
        /// Hands the QuasaRo.Cfdv32 Comprobante object itself to COM clients, so that type must
        /// also be usable from COM.
        /// </summary>
        [ComVisible(true), DispId(22)]
        Comprobante Cfdv32 { get; }

        [ComVisible(true), DispId(23)]
        string MensajeError { get; }

        [ComVisible(true), DispId(24)]
        string CfdCadenaOriginal { get; set; }

        [ComVisible(true), DispId(25)]
        string CfdSello { get; set; }

        /// <summary>
        /// The Cfd and Tfd string properties have setters, so a COM client can overwrite these
        /// values as well as read them.
        /// </summary>
        [ComVisible(true), DispId(26)]
        string QrCadena { get; set; }

        [ComVisible(true), DispId(27)]
        string TfdCadenaOriginal { get; set; }

        [ComVisible(true), DispId(28)]
        string TfdFechaTimbrado { get; set; }

        [ComVisible(true), DispId(29)]
        string TfdNoCertificadoSat { get; set; }

        [ComVisible(true), DispId(30)]
        string TfdSelloSat { get; set; }

        [ComVisible(true), DispId(31)]
        string TfdUuid { get; set; }

        /// <summary>
        /// Directory and file name are passed separately, here and in GuardarCbb.
        /// </summary>
        [ComVisible(true), DispId(32)]
        void GuardarCfdi(string directorio, string nombreArchivo);

        [ComVisible(true), DispId(33)]
        void GuardarCbb(string directorio, string nombreArchivo);

        /// <summary>
        /// Here the decimal counts are settable int properties, whereas the 3.3 interface takes
        /// them as arguments to P00Setup.
        /// </summary>
        [ComVisible(true), DispId(34)]
        int NumeroDecimalesEnDetalle { get; set; }

        [ComVisible(true), DispId(35)]
        int NumeroDecimalesEnImpuestos { get; set; }

        [ComVisible(true), DispId(36)]
        int NumeroDecimalesEnTotales { get; set; }
    }
}
