/*
 * Declares a dual COM interface for a client that builds one document through a series of calls,
 * passing every value, dates and amounts included, as a string. Members P01 to P15 take the
 * header, emisor, receptor and Nomina sections, and some of them add repeated entries such as
 * percepciones, deducciones and otros pagos. P20 takes a certificate path, P21 takes nothing and
 * P22 takes a key path and password, and each of the three reports a bool. P23 returns a
 * RespuestaTFD, and the client can read or write all eight string properties. The P-number
 * prefixes rank the members, but nothing in the interface itself enforces that order.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace QuaviRix.Complementos.Nomina {
    /// <summary>
    /// The Guid is the interface identifier that COM clients bind to. InterfaceIsDual lets them
    /// call through the vtable or late bound through IDispatch. Changing the Guid, the member order
    /// or a DispId therefore breaks clients compiled or scripted against the current layout.
    /// </summary>
    [Guid("B911049A-264D-4A7B-AD50-B3E5E054FB78")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaCfdi32Nomina12 {
        /// <summary>
        /// All eight properties have both get and set, so a COM client may overwrite any of these
        /// values as well as read them.
        /// </summary>
        [ComVisible(true)]
        [DispId(1)]
        string CfdCadenaOriginal {
            get;
            set;
        }

        [ComVisible(true)]
        [DispId(2)]
        string CfdSello {
            get;
            set;
        }

        [ComVisible(true)]
        [DispId(3)]
        string QrCadena {
            get;
            set;
        }

        [ComVisible(true)]
        [DispId(4)]
        string TfdCadenaOriginal {
            get;
            set;
        }

        [ComVisible(true)]
        [DispId(5)]
        string TfdFechaTimbrado {
            get;
            set;
        }

        [ComVisible(true)]
        [DispId(6)]
        string TfdNoCertificadoSat {
            get;
            set;
        }

        [ComVisible(true)]
        [DispId(7)]
        string TfdSelloSat {
            get;
            set;
        }

        [ComVisible(true)]
        [DispId(8)]
        string TfdUuid {
            get;
            set;
        }

        [ComVisible(true)]
        [DispId(9)]
        void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion);

        [ComVisible(true)]
        [DispId(10)]
        void P02CfdEmisor(string rfc, string nombre, string regimenFiscal);

        [ComVisible(true)]
        [DispId(11)]
        void P03CfdReceptor(string rfc, string nombre);

        [ComVisible(true)]
        [DispId(12)]
        void P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados);

        [ComVisible(true)]
        [DispId(13)]
        void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen);

        [ComVisible(true)]
        [DispId(14)]
        void P06NominaEmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio);

        /// <summary>
        /// Takes eighteen positional string parameters. A late-bound caller that uses named
        /// arguments must spell them exactly as declared here, including sindizalizado and
        /// salarioBaseAcotApor.
        /// </summary>
        [ComVisible(true)]
        [DispId(15)]
        void P07NominaReceptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindizalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseAcotApor, string salarioDiarioIntegrado, string claveEntFed);

        [ComVisible(true)]
        [DispId(16)]
        void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo);

        [ComVisible(true)]
        [DispId(17)]
        void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento);

        /// <summary>
        /// COM cannot export overloaded methods cleanly, so each variant for adding a percepcion
        /// has its own name and DispId. The extra arguments come after the five shared ones.
        /// </summary>
        [ComVisible(true)]
        [DispId(18)]
        void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse);

        [ComVisible(true)]
        [DispId(19)]
        void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado);

        [ComVisible(true)]
        [DispId(20)]
        void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable);

        [ComVisible(true)]
        [DispId(21)]
        void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable);

        [ComVisible(true)]
        [DispId(22)]
        void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe);

        [ComVisible(true)]
        [DispId(23)]
        void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe);

        [ComVisible(true)]
        [DispId(24)]
        void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado);

        [ComVisible(true)]
        [DispId(25)]
        void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario);

        [ComVisible(true)]
        [DispId(26)]
        bool P20DatosGenerales(string rutaCertificado);

        [ComVisible(true)]
        [DispId(27)]
        bool P21GenerarCadenaOriginal();

        [ComVisible(true)]
        [DispId(28)]
        bool P22GenerarSelloDigital(string rutaLlave, string passwordKey);

        /// <summary>
        /// This is the only member that returns an object type to the COM client, and the two bools
        /// and the key string are its only inputs.
        /// </summary>
        [ComVisible(true)]
        [DispId(29)]
        RespuestaTFD P23TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key);
        
        [ComVisible(true)]
        [DispId(30)]
        string GetAntiguedad(string fechaInicioRelLaboral, string fechaFinalPago);
        
        /// <summary>
        /// GuardarCbb and GuardarXml take the directory and the file name as separate strings
        /// rather than as one path.
        /// </summary>
        [ComVisible(true)]
        [DispId(31)]
        void GuardarCbb(string directorio, string nombreArchivo);

        [ComVisible(true)]
        [DispId(32)]
        void GuardarXml(string directorio, string nombreArchivo);
    }
}
