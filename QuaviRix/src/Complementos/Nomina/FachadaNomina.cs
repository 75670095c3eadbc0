/*
 * Exposes payroll-complement building to COM clients by forwarding each call, with its arguments
 * unchanged, to one inner payroll facade from the QuasaRo library. Each wrapper object creates its
 * own inner facade in the constructor and sends all of its calls there, so whatever the inner
 * facade records between calls belongs to that wrapper object alone. Callers fill in payroll data
 * through the numbered P-methods and then hand a 3.2 or 3.3 comprobante to a Cerrar method.
 * AgregarNomina with CerrarNominasCfdv33 is a second path, for payroll objects built elsewhere.
 * GetAntiguedad stands apart: it computes a seniority string from two dates without touching the
 * inner facade.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo.Complementos.Comprobante.Nomina;

namespace QuaviRix.Complementos.Nomina
{
    #region Clase pública

    /// <summary>
    /// COM-visible wrapper over the payroll complement facade. It builds payroll nodes and attaches
    /// them to a CFDI 3.2 or 3.3 comprobante that the caller supplies.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2AB7437B-5EE2-48A9-80F0-5CDADC337418")]
    [ProgId("QuaviRix.Complementos.Nomina.FachadaNomina")]
    public class FachadaNomina : IFachadaNomina
    {
        #region ======= Variables globales privadas

        /// <summary>
        /// Readonly and assigned only in the constructor, so it cannot be swapped for a fresh inner
        /// facade later; starting over means creating a new wrapper object.
        /// </summary>
        private readonly QuasaRo.Complementos.Comprobante.Nomina.FachadaNomina _fachada;

        #endregion

        #region ======= Constructor

        /// <summary>
        /// COM clients can create the object through its ProgId because it has a public
        /// parameterless constructor.
        /// </summary>
        public FachadaNomina()
        {
            _fachada = new QuasaRo.Complementos.Comprobante.Nomina.FachadaNomina();
        }

        #endregion

        #region ======= Métodos públicos

        /// <summary>
        /// The totals are passed through as text exactly as given. This wrapper does not compare
        /// them with the lines added afterwards.
        /// </summary>
        [ComVisible(true)]
        public void P01Generales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados, string totalPercepciones, string totalDeducciones, string totalOtrosPagos)
        {
            // All eight values, including the dates and the day count, go through as text with no
            // parsing at this layer, so any format check happens in the inner facade.
            _fachada.P01Generales(tipoNomina, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados, totalPercepciones, totalDeducciones, totalOtrosPagos);
        }

        /// <summary>
        /// The three employer fields are forwarded as text. The resource-origin data is a separate
        /// call, P02EmisorEntidadSNCF, so a caller that needs both makes two calls.
        /// </summary>
        [ComVisible(true)]
        public void P02Emisor(string curp, string registroPatronal, string rfcPatronOrigen)
        {
            _fachada.P02Emisor(curp, registroPatronal, rfcPatronOrigen);
        }

        [ComVisible(true)]
        public void P02EmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio)
        {
            _fachada.P02EmisorEntidadSNCF(origenRecurso, montoRecursoPropio);
        }

        /// <summary>
        /// GetAntiguedad takes the same fechaInicioRelLaboral text and returns a string, which can
        /// be passed here as antiguedad.
        /// </summary>
        [ComVisible(true)]
        public void P03Receptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindicalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseCotApor, string salarioDariarioIntegrado, string claveEntFed)
        {
            // The eighteen values are forwarded positionally and all are strings, so swapping two
            // adjacent arguments here would still compile and would put the data in the wrong
            // fields.
            _fachada.P03Receptor(curp, numSeguridadSocial, fechaInicioRelLaboral, antiguedad, tipoContrato, sindicalizado, tipoJornada, tipoRegimen, numEmpleado, departamento, puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, salarioBaseCotApor, salarioDariarioIntegrado, claveEntFed);
        }

        [ComVisible(true)]
        public void P04SubContratacion(string rfcLabora, string porcentajeTiempo)
        {
            _fachada.P04SubContratacion(rfcLabora, porcentajeTiempo);
        }

        /// <summary>
        /// Only the section totals are set here; each perception line is added by a separate P06
        /// call.
        /// </summary>
        [ComVisible(true)]
        public void P05Percepciones(string totalSueldos, string totalSeparacionIndemnizacion, string totalJubilacionPensionRetiro, string totalGravado, string totalExento)
        {
            _fachada.P05Percepciones(totalSueldos, totalSeparacionIndemnizacion, totalJubilacionPensionRetiro, totalGravado, totalExento);
        }

        /// <summary>
        /// Adds one perception line per call with the five base values; the two variants below take
        /// the same five first.
        /// </summary>
        [ComVisible(true)]
        public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            _fachada.P06PercepcionesAgregarPercepcion(tipoPercepcion, clave, concepto, importeGravado, importeExento);
        }

        /// <summary>
        /// Same base five values, followed by valorMercado and precioAlOtorgarse, all still as
        /// text.
        /// </summary>
        [ComVisible(true)]
        public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse)
        {
            _fachada.P06PercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion,clave,concepto,importeGravado,importeExento,valorMercado,precioAlOtorgarse);
        }

        /// <summary>
        /// Same base five values, followed by the four overtime values dias, tipoHoras, horasExtras
        /// and importePagado.
        /// </summary>
        [ComVisible(true)]
        public void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado)
        {
            _fachada.P06PercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto, importeGravado, importeExento, dias, tipoHoras, horasExtras, importePagado);
        }
        
        /// <summary>
        /// Pension or retirement totals, forwarded as given.
        /// </summary>
        [ComVisible(true)]
        public void P07JubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            _fachada.P07JubilacionPensionRetiro(totalUnaExhibicion,totalParcialidad,montoDiario,ingresoAcumulable,ingresoNoAcumulable);
        }

        /// <summary>
        /// Severance totals, forwarded as given.
        /// </summary>
        [ComVisible(true)]
        public void P08SeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            _fachada.P08SeparacionIndemnizacion(totalPagado, numAniosServicio, ultimoSueldoMensOrd, ingresoAcumulable, ingresoNoAcumulable);
        }

        /// <summary>
        /// Sets the deduction section totals; individual lines come from
        /// P09DeduccionesAgregarDeduccion.
        /// </summary>
        [ComVisible(true)]
        public void P09Deducciones(string totalOtrasDeducciones, string totalImpuestosRetenidos)
        {
            _fachada.P09Deducciones(totalOtrasDeducciones, totalImpuestosRetenidos);
        }

        /// <summary>
        /// Adds one deduction line per call with four text values.
        /// </summary>
        [ComVisible(true)]
        public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
        {
            _fachada.P09DeduccionesAgregarDeduccion(tipoDeduccion,clave,concepto,importe);
        }

        /// <summary>
        /// Base other-payment line; the three variants below append extra values after the same
        /// four.
        /// </summary>
        [ComVisible(true)]
        public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
        {
            _fachada.P10OtrosPagosAgregar(tipoOtroPago,clave,concepto,importe);
        }

        /// <summary>
        /// Appends subsidioCausado after the base four values.
        /// </summary>
        [ComVisible(true)]
        public void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado)
        {
            _fachada.P10OtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, importe, subsidioCausado);
        }

        /// <summary>
        /// Appends saldoAFavor, anio and remanenteSalFav after the base four values.
        /// </summary>
        [ComVisible(true)]
        public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, string importe, string saldoAFavor, string anio, string remanenteSalFav)
        {
            _fachada.P10OtrosPagosAgregarConCompensacionSaldosAFavor(tipoOtroPago, clave, concepto, importe, saldoAFavor, anio, remanenteSalFav);
        }

        /// <summary>
        /// Carries both the subsidy value of the subsidy variant and the three values of the
        /// compensation variant in one call, in that order.
        /// </summary>
        [ComVisible(true)]
        public void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado, string compensacionSaldoAFavor, string compensacionAnio, string compensacionRemanenteSalFav)
        {
            _fachada.P10OtrosPagosAgregarConSubsidioCompensacion(tipoOtroPago, clave, concepto, importe, subsidioCausado, compensacionSaldoAFavor, compensacionAnio, compensacionRemanenteSalFav);
        }

        /// <summary>
        /// Forwards the incapacity days, type and amount as text.
        /// </summary>
        [ComVisible(true)]
        public void P11Incapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
        {
            _fachada.P11Incapacidades(diasIcapacidad, tipoIncapacidad, importeMonetario);
        }

        /// <summary>
        /// Attaches the built payroll to the given comprobante. Call it after all of the P-methods.
        /// </summary>
        [ComVisible(true)]
        public void CerrarCfdv33(QuasaRo.Cfdv33.Comprobante cfd)
        {
            _fachada.CerrarCfdv33(cfd);
        }

        /// <summary>
        /// Same role as CerrarCfdv33 for the 3.2 comprobante class. The two methods take different
        /// types, so the caller picks one by the version of its document.
        /// </summary>
        [ComVisible(true)]
        public void CerrarCfdv32(QuasaRo.Cfdv32.Comprobante cfd)
        {
            _fachada.CerrarCfdv32(cfd);
        }

        /// <summary>
        /// Null text converts to DateTime.MinValue instead of throwing. The method reads no wrapper
        /// state, so it can be called at any point.
        /// </summary>
        [ComVisible(true)]
        public string GetAntiguedad(string fechaInicioRelLaboral, string fechaFinalPago)
        {
            // Date text is parsed with the current culture, and text that cannot be parsed throws
            // FormatException.
            return NominaAntiguedad.GetAntiguedad(Convert.ToDateTime(fechaInicioRelLaboral), Convert.ToDateTime(fechaFinalPago));
        }

        #endregion

        #region ======= Propiedades públicas

        /// <summary>
        /// The member name starts with an underscore to match the inner facade's member, which is
        /// exposed as is.
        /// </summary>
        [ComVisible(true)]
        public QuasaRo.Complementos.Comprobante.Nomina.Nomina _nomina => _fachada._nomina;

        #endregion
        /// <summary>
        /// Hands a payroll object that was built elsewhere to the inner facade, so several payrolls
        /// can be closed together through CerrarNominasCfdv33.
        /// </summary>
        [ComVisible(true)]
        public void AgregarNomina(QuasaRo.Complementos.Comprobante.Nomina.Nomina nomina)
        {
            _fachada.AgregaNomina(nomina);
        }

        /// <summary>
        /// The multi-payroll close exists only for 3.3 comprobantes in this wrapper.
        /// </summary>
        [ComVisible(true)]
        public void CerrarNominasCfdv33(QuasaRo.Cfdv33.Comprobante cfd)
        {
            _fachada.CerrarNominasCfdv33(cfd);
        }
    }

    #endregion
}
