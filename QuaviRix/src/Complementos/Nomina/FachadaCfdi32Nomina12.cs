/*
 * Builds and stamps a payroll CFDI for COM clients. P01 to P15 forward document and payroll data
 * as strings to one inner facade. P20 to P22 forward the certificate, original-chain and seal
 * steps and return their boolean results. P23 stamps the document; on success it copies the
 * summary strings into the public properties and keeps the QR image and the XML. GuardarCbb and
 * GuardarXml write those kept values to disk and do nothing until a stamping succeeds.
 * GetAntiguedad is a standalone helper that uses no instance state.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using QuasaRo.Complementos.Comprobante.Nomina;

namespace QuaviRix.Complementos.Nomina
{
    #region Clase pública

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("39398491-2471-486F-BEE0-533BD0ADB6DE")]
    [ProgId("QuaviRix.Complementos.Nomina.FachadaCfdi32Nomina12")]
    public class FachadaCfdi32Nomina12 : IFachadaCfdi32Nomina12
    {
        #region ======= Variables globales privadas

        /// <summary>
        /// Shared by every P-step, so all calls on one COM object build and stamp the same
        /// document.
        /// </summary>
        private readonly QuasaRo.Complementos.Comprobante.Nomina.FachadaCfdi32Nomina12 _fachada = new QuasaRo.Complementos.Comprobante.Nomina.FachadaCfdi32Nomina12();
        /// <summary>
        /// Assigned only by a successful P23TimbrarDocumento, so it stays null before that and
        /// GuardarCbb writes nothing.
        /// </summary>
        private byte[] _qrImagen;
        /// <summary>
        /// Replaced on every P23 call, even a failed one. XmlFile is set on it only after a
        /// success.
        /// </summary>
        private RespuestaTFD _respuestaTfd;

        #endregion

        #region ======= Propiedades públicas

        /// <summary>
        /// Setters are public, but only a successful P23 fills these properties. A later failed
        /// stamping leaves these values, and _qrImagen, as they were.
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

        #endregion

        #region ======= Métodos públicos

        [ComVisible(true)]
        public void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion)
        {
            // Values cross unchanged as strings; any parsing or checking happens in the inner
            // facade.
            _fachada.P01CfdGenerales(serie, folio, fechaEmision, lugarExpedicion);
        }

        [ComVisible(true)]
        public void P02CfdEmisor(string rfc, string nombre, string regimenFiscal)
        {
            _fachada.P02CfdEmisor(rfc, nombre, regimenFiscal);
        }

        [ComVisible(true)]
        public void P03CfdReceptor(string rfc, string nombre)
        {
            _fachada.P03CfdReceptor(rfc, nombre);
        }

        [ComVisible(true)]
        public void P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados)
        {
            _fachada.P04NominaGenerales(tipoNomina, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados);
        }

        [ComVisible(true)]
        public void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen)
        {
            _fachada.P05NominaEmisor(curp, registroPatronal, rfcPatronOrigen);
        }

        [ComVisible(true)]
        public void P06NominaEmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio)
        {
            _fachada.P06NominaEmisorEntidadSNCF(origenRecurso, montoRecursoPropio);
        }

        [ComVisible(true)]
        public void P07NominaReceptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindizalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseAcotApor, string salarioDiarioIntegrado, string claveEntFed)
        {
            // All 18 arguments are strings and are passed by position, so swapping two of them
            // compiles without error and sends the data to the wrong fields.
            _fachada.P07NominaReceptor(curp, numSeguridadSocial, fechaInicioRelLaboral, antiguedad, tipoContrato, sindizalizado, tipoJornada, tipoRegimen, numEmpleado, departamento, puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, salarioBaseAcotApor, salarioDiarioIntegrado, claveEntFed);
        }

        [ComVisible(true)]
        public void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo)
        {
            _fachada.P08NominaReceptorSubContratacion(rfcLabora, porcentajeTiempo);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            _fachada.P09NominaPercepcionesAgregar(tipoPercepcion, clave, concepto, importeGravado, importeExento);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse)
        {
            // This P09 variant adds market value and grant price to the same fields as the basic
            // P09.
            _fachada.P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion, clave, concepto, importeGravado, importeExento, valorMercado, precioAlOtorgarse);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado)
        {
            // This P09 variant adds days, hour type, overtime hours and amount paid.
            _fachada.P09NominaPercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto, importeGravado, importeExento, dias, tipoHoras, horasExtras, importePagado);
        }

        [ComVisible(true)]
        public void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            _fachada.P10NominaJubilacionPensionRetiro(totalUnaExhibicion, totalParcialidad, montoDiario, ingresoAcumulable, ingresoNoAcumulable);
        }

        [ComVisible(true)]
        public void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            _fachada.P11NominaSeparacionIndemnizacion(totalPagado, numAniosServicio, ultimoSueldoMensOrd, ingresoAcumulable, ingresoNoAcumulable);
        }

        [ComVisible(true)]
        public void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
        {
            _fachada.P12NominaDeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, importe);
        }

        [ComVisible(true)]
        public void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
        {
            _fachada.P13NominaOtrosPagosAgregar(tipoOtroPago, clave, concepto, importe);
        }

        [ComVisible(true)]
        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado)
        {
            _fachada.P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, importe, subsidioCausado);
        }

        [ComVisible(true)]
        public void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
        {
            _fachada.P15NominaIncapacidades(diasIcapacidad, tipoIncapacidad, importeMonetario);
        }

        [ComVisible(true)]
        public bool P20DatosGenerales(string rutaCertificado)
        {
            // Unlike the Detallista facade, a failure here comes back as false rather than an
            // exception, so the caller must check the result.
            return _fachada.P20DatosGenerales(rutaCertificado);
        }

        [ComVisible(true)]
        public bool P21GenerarCadenaOriginal()
        {
            return _fachada.P21GenerarCadenaOriginal();
        }

        [ComVisible(true)]
        public bool P22GenerarSelloDigital(string rutaLlave, string passwordKey)
        {
            return _fachada.P22GenerarSelloDigital(rutaLlave, passwordKey);
        }

        [ComVisible(true)]
        public RespuestaTFD P23TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            // The test flag, prior-validation flag and key go to the inner stamping call
            // unchanged.
            var resultado = _fachada.P23TimbrarDocumento(esPrueba, validacionPrevia, key);

            // Status fields are copied into a fresh response on every call, so GuardarXml always
            // sees the latest attempt.
            _respuestaTfd = new RespuestaTFD
            {
                CodigoRespuesta = resultado.CodigoRespuesta,
                CreditosRestantes = resultado.CreditosRestantes,
                MensajeError = resultado.MensajeError,
                MensajeErrorDetallado = resultado.MensajeErrorDetallado,
                MensajeOperacion = resultado.MensajeOperacion,
                OperacionExitosa = resultado.OperacionExitosa
            };

            if (resultado.OperacionExitosa)
            {
                // The stamped XML bytes are decoded as UTF-8, and GuardarXml encodes them back as
                // UTF-8 when saving.
                _respuestaTfd.XmlFile = Encoding.UTF8.GetString(resultado.XmlFile);
                // All summary values come from ResumenCfdv32 on the inner facade after stamping.
                CfdCadenaOriginal = _fachada.ResumenCfdv32.CfdCadenaOriginal;
                CfdSello = _fachada.ResumenCfdv32.CfdSello;
                QrCadena = _fachada.ResumenCfdv32.QrCadena;
                TfdCadenaOriginal = _fachada.ResumenCfdv32.TfdCadenaOriginal;
                TfdFechaTimbrado = _fachada.ResumenCfdv32.TfdFechaTimbrado;
                TfdNoCertificadoSat = _fachada.ResumenCfdv32.TfdNoCertificadoSat;
                TfdSelloSat = _fachada.ResumenCfdv32.TfdSelloSat;
                TfdUuid = _fachada.ResumenCfdv32.TfdUuid;
                _qrImagen = _fachada.ResumenCfdv32.QrImagen;
            }

            return _respuestaTfd;
        }

        [ComVisible(true)]
        public string GetAntiguedad(string fechaInicioRelLaboral, string fechaFinalPago)
        {
            // Both dates are parsed with Convert.ToDateTime, which uses the current culture, so
            // day and month order depends on the machine's settings. Unparsable text throws
            // FormatException.
            return NominaAntiguedad.GetAntiguedad(Convert.ToDateTime(fechaInicioRelLaboral), Convert.ToDateTime(fechaFinalPago));
        }

        [ComVisible(true)]
        public void GuardarCbb(string directorio, string nombreArchivo)
        {
            // Returns silently when there is no image, so the caller gets no sign that nothing was
            // written.
            if (_qrImagen == null) return;

            // If nombreArchivo is a rooted path, Path.Combine returns it alone and directorio is
            // ignored. WriteAllBytes overwrites any existing file and throws if the directory does
            // not exist.
            var ruta = Path.Combine(directorio, nombreArchivo);
            File.WriteAllBytes(ruta, _qrImagen);
        }

        [ComVisible(true)]
        public void GuardarXml(string directorio, string nombreArchivo)
        {
            // The null-conditional check covers both cases: no stamping yet, and a failed last
            // stamping.
            if (_respuestaTfd?.XmlFile == null) return;

            var ruta = Path.Combine(directorio, nombreArchivo);
            // Encoding.UTF8.GetBytes adds no byte-order mark, so the file holds exactly the
            // encoded XML text.
            var xml = Encoding.UTF8.GetBytes(_respuestaTfd.XmlFile);
            File.WriteAllBytes(ruta, xml);
        }

        #endregion
    }

    #endregion
}
