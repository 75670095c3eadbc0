/*
 * Declares a dual COM interface that gathers Nomina data as strings and then hands it to a
 * Comprobante object supplied by the client. IFachadaCfdi32Nomina12's P04NominaGenerales takes no
 * totals, but P01Generales here also takes totalPercepciones, totalDeducciones and
 * totalOtrosPagos. P05Percepciones and P09Deducciones likewise take section totals from the
 * caller. Three Cerrar members accept a Cfdv32 or Cfdv33 Comprobante. The _nomina property and
 * AgregarNomina let a client read the Nomina object or pass one in.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Cfdv32 = QuasaRo.Cfdv32;
using Cfdv33 = QuasaRo.Cfdv33;
using QuasaRo.Complementos.Comprobante.Nomina;

namespace QuaviRix.Complementos.Nomina {
    /// <summary>
    /// Its own Guid keeps this interface distinct from IFachadaCfdi32Nomina12 in the registry, so
    /// both can be exposed side by side even though several members share names and parameters.
    /// </summary>
    [Guid("578323F9-87D1-4464-899B-1CB938E19031")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaNomina {
        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados, string totalPercepciones, string totalDeducciones, string totalOtrosPagos);

        [ComVisible(true)]
        [DispId(2)]
        void P02Emisor(string curp, string registroPatronal, string rfcPatronOrigen);

        [ComVisible(true)]
        [DispId(3)]
        void P02EmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio);

        /// <summary>
        /// Takes eighteen positional strings. Late-bound callers using named arguments must use the
        /// spellings declared here, which differ in places from P07NominaReceptor in
        /// IFachadaCfdi32Nomina12, for example sindicalizado and salarioBaseCotApor.
        /// </summary>
        [ComVisible(true)]
        [DispId(4)]
        void P03Receptor(
            string curp,
            string numSeguridadSocial,
            string fechaInicioRelLaboral,
            string antiguedad,
            string tipoContrato,
            string sindicalizado,
            string tipoJornada,
            string tipoRegimen,
            string numEmpleado,
            string departamento,
            string puesto,
            string riesgoPuesto,
            string periodicidadPago,
            string banco,
            string cuentaBancaria,
            string salarioBaseCotApor,
            string salarioDariarioIntegrado,
            string claveEntFed
            );

        [ComVisible(true)]
        [DispId(5)]
        void P04SubContratacion(string rfcLabora, string porcentajeTiempo);
        [ComVisible(true)]
        [DispId(6)]
        void P05Percepciones(string totalSueldos, string totalSeparacionIndemnizacion, string totalJubilacionPensionRetiro, string totalGravado, string totalExento);

        [ComVisible(true)]
        [DispId(7)]
        void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento);

        [ComVisible(true)]
        [DispId(8)]
        void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse);

        [ComVisible(true)]
        [DispId(9)]
        void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado);

        [ComVisible(true)]
        [DispId(10)]
        void P07JubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable);

        [ComVisible(true)]
        [DispId(11)]
        void P08SeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable);

        [ComVisible(true)]
        [DispId(12)]
        void P09Deducciones(string totalOtrasDeducciones, string totalImpuestosRetenidos);
        
        [ComVisible(true)]
        [DispId(13)]
        void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe);
        
        [ComVisible(true)]
        [DispId(14)]
        void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe);

        [ComVisible(true)]
        [DispId(15)]
        void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado);

        /// <summary>
        /// The four P10 members cover a plain otro pago, one with subsidioCausado, one with saldo a
        /// favor data and one with both. COM cannot carry overloads, hence the distinct names.
        /// </summary>
        [ComVisible(true)]
        [DispId(16)]
        void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, string importe, string saldoAFavor, string anio, string remanenteSalFav);
        
        [ComVisible(true)]
        [DispId(17)]
        void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado, string compensacionSaldoAFavor, string compensacionAnio, string compensacionRemanenteSalFav);

        [ComVisible(true)]
        [DispId(18)]
        void P11Incapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario);

        /// <summary>
        /// Cfdv32 and Cfdv33 are namespace aliases, needed because both namespaces declare a type
        /// named Comprobante. Each Cerrar member takes the comprobante the client built.
        /// </summary>
        [ComVisible(true)]
        [DispId(19)]
        void CerrarCfdv33(Cfdv33.Comprobante cfd);
     
        [ComVisible(true)]
        [DispId(20)]
        void CerrarCfdv32(Cfdv32.Comprobante cfd);

        [ComVisible(true)]
        [DispId(21)]
        void CerrarNominasCfdv33(Cfdv33.Comprobante cfd);

        [ComVisible(true)]
        [DispId(22)]
        string GetAntiguedad(string fechaInicioRelLaboral, string fechaFinalPago);

        /// <summary>
        /// This property has a getter only, so COM clients can read the Nomina object but cannot
        /// assign it here. AgregarNomina is the member that takes a Nomina in.
        /// </summary>
        [ComVisible(true)]
        [DispId(23)]
        QuasaRo.Complementos.Comprobante.Nomina.Nomina _nomina {
            get;
        }

        [ComVisible(true)]
        [DispId(24)]
        void AgregarNomina(QuasaRo.Complementos.Comprobante.Nomina.Nomina nomina);
    }
}
