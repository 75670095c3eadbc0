/*
 * Declares how XmlSerializer maps the payroll 1.2 complement: `Nomina` is the root, each nested
 * class maps one child element, and scalar data become attributes in the `Ns` namespace. Optional
 * values pair with an `XmlIgnore`d `XxxSpecified` flag that the serializer checks before writing
 * the attribute and sets when reading it, so a default value alone never decides presence.
 * Repeated children are either bare sibling elements (`XmlElement` lists, created empty up front)
 * or wrapped lists (`XmlArrayItem`, left null until filled). `Serialize` and `Deserialize` both
 * delegate to `SerializadorXml`.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    // Complemento de nómina 1.2 del SAT (http://www.sat.gob.mx/nomina12), con los miembros que usan
    // sus llamadores; lo demás se conserva en AnyAttr.

    [XmlRoot("Nomina", Namespace = Nomina.Ns)]
    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class Nomina
    {
        /// <summary>
        /// Namespace used by every `XmlType` and `XmlRoot` here, and passed with the `nomina12`
        /// prefix to `SerializadorXml` and to `Cierra`.
        /// </summary>
        public const string Ns = "http://www.sat.gob.mx/nomina12";
        /// <summary>
        /// Handed to `Cierra` together with `Ns`; nothing in these classes reads it.
        /// </summary>
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd";

        public NominaEmisor Emisor { get; set; }
        public NominaReceptor Receptor { get; set; }
        public NominaPercepciones Percepciones { get; set; }
        public NominaDeducciones Deducciones { get; set; }
        /// <summary>
        /// `XmlArrayItem` wraps the entries in an `OtrosPagos` element with `OtroPago` children. A
        /// null list writes nothing, while an empty non-null list writes an empty `OtrosPagos`
        /// element.
        /// </summary>
        [XmlArrayItem("OtroPago", IsNullable = false)]
        public List<NominaOtroPago> OtrosPagos { get; set; }
        /// <summary>
        /// Same wrapping, with `Incapacidad` children inside `Incapacidades`.
        /// </summary>
        [XmlArrayItem("Incapacidad", IsNullable = false)]
        public List<NominaIncapacidad> Incapacidades { get; set; }

        /// <summary>
        /// Strings carry no Specified flag; XmlSerializer skips a null string attribute, so
        /// `Version`, `TipoNomina` and the like appear only when set.
        /// </summary>
        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public string TipoNomina { get; set; }
        /// <summary>
        /// `DataType` date makes XmlSerializer write only the calendar part in xs:date form and
        /// drop the time of day.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaPago { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime FechaInicialPago { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime FechaFinalPago { get; set; }
        /// <summary>
        /// Decimals without a Specified partner, like `NumDiasPagados`, are always written, even
        /// when zero.
        /// </summary>
        [XmlAttribute] public decimal NumDiasPagados { get; set; }
        [XmlAttribute] public decimal TotalPercepciones { get; set; }
        /// <summary>
        /// XmlSerializer writes `TotalPercepciones` only while this is true and sets it to true
        /// when reading finds the attribute; every `XmlIgnore`d `...Specified` property below pairs
        /// with its attribute the same way.
        /// </summary>
        [XmlIgnore] public bool TotalPercepcionesSpecified { get; set; }
        [XmlAttribute] public decimal TotalDeducciones { get; set; }
        [XmlIgnore] public bool TotalDeduccionesSpecified { get; set; }
        [XmlAttribute] public decimal TotalOtrosPagos { get; set; }
        [XmlIgnore] public bool TotalOtrosPagosSpecified { get; set; }
        /// <summary>
        /// On reading, collects attributes that no property maps and writes them back on
        /// serializing, so unmodelled attributes survive a round trip.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }

        public static Nomina Deserialize(string xml)
        {
            return SerializadorXml.Deserializa<Nomina>(xml);
        }

        public string Serialize()
        {
            // Passes the same prefix and namespace pair that `FachadaNomina` gives `Cierra`.
            return SerializadorXml.Serializa(this, "nomina12", Ns);
        }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaEmisor
    {
        /// <summary>
        /// Child element, omitted while null; `FachadaNomina` creates it only in
        /// `P02EmisorEntidadSNCF`.
        /// </summary>
        public NominaEmisorEntidadSNCF EntidadSNCF { get; set; }
        [XmlAttribute] public string Curp { get; set; }
        [XmlAttribute] public string RegistroPatronal { get; set; }
        [XmlAttribute] public string RfcPatronOrigen { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaEmisorEntidadSNCF
    {
        [XmlAttribute] public string OrigenRecurso { get; set; }
        /// <summary>
        /// `MontoRecursoPropio` is written only when `MontoRecursoPropioSpecified` is true, while
        /// `OrigenRecurso` is skipped only when null.
        /// </summary>
        [XmlAttribute] public decimal MontoRecursoPropio { get; set; }
        [XmlIgnore] public bool MontoRecursoPropioSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaReceptor
    {
        /// <summary>
        /// Without a wrapper, each entry becomes a sibling `SubContratacion` element directly
        /// inside `Receptor`. The list exists from construction so callers can `Add` at once, and
        /// an empty list writes nothing.
        /// </summary>
        [XmlElement("SubContratacion")]
        public List<NominaReceptorSubContratacion> SubContratacion { get; set; } = new List<NominaReceptorSubContratacion>();

        [XmlAttribute] public string Curp { get; set; }
        [XmlAttribute] public string NumSeguridadSocial { get; set; }
        /// <summary>
        /// Unlike the payment dates on `Nomina`, this date is optional through its Specified flag.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaInicioRelLaboral { get; set; }
        [XmlIgnore] public bool FechaInicioRelLaboralSpecified { get; set; }
        /// <summary>
        /// Names the attribute with the accented spelling; `NumAñosServicio` and `Año` below do the
        /// same.
        /// </summary>
        [XmlAttribute("Antigüedad")] public string Antigüedad { get; set; }
        [XmlAttribute] public string TipoContrato { get; set; }
        /// <summary>
        /// Though a string, `Sindicalizado` is written only when `SindicalizadoSpecified` is true,
        /// whatever it holds; `RiesgoPuesto` and `Banco` follow the same rule.
        /// </summary>
        [XmlAttribute] public string Sindicalizado { get; set; }
        [XmlIgnore] public bool SindicalizadoSpecified { get; set; }
        [XmlAttribute] public string TipoJornada { get; set; }
        [XmlAttribute] public string TipoRegimen { get; set; }
        [XmlAttribute] public string NumEmpleado { get; set; }
        [XmlAttribute] public string Departamento { get; set; }
        [XmlAttribute] public string Puesto { get; set; }
        [XmlAttribute] public string RiesgoPuesto { get; set; }
        [XmlIgnore] public bool RiesgoPuestoSpecified { get; set; }
        [XmlAttribute] public string PeriodicidadPago { get; set; }
        [XmlAttribute] public string Banco { get; set; }
        [XmlIgnore] public bool BancoSpecified { get; set; }
        [XmlAttribute] public string CuentaBancaria { get; set; }
        [XmlAttribute] public decimal SalarioBaseCotApor { get; set; }
        [XmlIgnore] public bool SalarioBaseCotAporSpecified { get; set; }
        [XmlAttribute] public decimal SalarioDiarioIntegrado { get; set; }
        [XmlIgnore] public bool SalarioDiarioIntegradoSpecified { get; set; }
        [XmlAttribute] public string ClaveEntFed { get; set; }
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaReceptorSubContratacion
    {
        [XmlAttribute] public string RfcLabora { get; set; }
        /// <summary>
        /// No Specified flag, so `PorcentajeTiempo` is written on every entry, zero included.
        /// </summary>
        [XmlAttribute] public decimal PorcentajeTiempo { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaPercepciones
    {
        /// <summary>
        /// Each `Percepcion` is a direct repeated child of `Percepciones`; the list exists from
        /// construction.
        /// </summary>
        [XmlElement("Percepcion")]
        public List<NominaPercepcionesPercepcion> Percepcion { get; set; } = new List<NominaPercepcionesPercepcion>();
        /// <summary>
        /// Optional child elements, left out while null; `FachadaNomina` sets them in P07 and P08.
        /// </summary>
        public NominaPercepcionesJubilacionPensionRetiro JubilacionPensionRetiro { get; set; }
        public NominaPercepcionesSeparacionIndemnizacion SeparacionIndemnizacion { get; set; }

        [XmlAttribute] public decimal TotalSueldos { get; set; }
        [XmlIgnore] public bool TotalSueldosSpecified { get; set; }
        [XmlAttribute] public decimal TotalSeparacionIndemnizacion { get; set; }
        [XmlIgnore] public bool TotalSeparacionIndemnizacionSpecified { get; set; }
        [XmlAttribute] public decimal TotalJubilacionPensionRetiro { get; set; }
        [XmlIgnore] public bool TotalJubilacionPensionRetiroSpecified { get; set; }
        /// <summary>
        /// `TotalGravado` and `TotalExento` are always written, while the three totals above depend
        /// on their flags.
        /// </summary>
        [XmlAttribute] public decimal TotalGravado { get; set; }
        [XmlAttribute] public decimal TotalExento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaPercepcionesPercepcion
    {
        public NominaPercepcionesPercepcionAccionesOTitulos AccionesOTitulos { get; set; }
        /// <summary>
        /// Each entry becomes a sibling `HorasExtra` element inside its percepción. It does not
        /// clash with the `HorasExtra` attribute of the child class, since one is an element here
        /// and the other an attribute there.
        /// </summary>
        [XmlElement("HorasExtra")]
        public List<NominaPercepcionesPercepcionHorasExtra> HorasExtra { get; set; } = new List<NominaPercepcionesPercepcionHorasExtra>();

        [XmlAttribute] public string TipoPercepcion { get; set; }
        [XmlAttribute] public string Clave { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        [XmlAttribute] public decimal ImporteGravado { get; set; }
        [XmlAttribute] public decimal ImporteExento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaPercepcionesPercepcionAccionesOTitulos
    {
        [XmlAttribute] public decimal ValorMercado { get; set; }
        [XmlAttribute] public decimal PrecioAlOtorgarse { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaPercepcionesPercepcionHorasExtra
    {
        /// <summary>
        /// `Dias` and `HorasExtra` are int, so only whole numbers reach the XML; `FachadaNomina`
        /// parses them with `int.Parse`.
        /// </summary>
        [XmlAttribute] public int Dias { get; set; }
        [XmlAttribute] public string TipoHoras { get; set; }
        [XmlAttribute] public int HorasExtra { get; set; }
        [XmlAttribute] public decimal ImportePagado { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaPercepcionesJubilacionPensionRetiro
    {
        [XmlAttribute] public decimal TotalUnaExhibicion { get; set; }
        [XmlIgnore] public bool TotalUnaExhibicionSpecified { get; set; }
        [XmlAttribute] public decimal TotalParcialidad { get; set; }
        [XmlIgnore] public bool TotalParcialidadSpecified { get; set; }
        [XmlAttribute] public decimal MontoDiario { get; set; }
        [XmlIgnore] public bool MontoDiarioSpecified { get; set; }
        [XmlAttribute] public decimal IngresoAcumulable { get; set; }
        [XmlAttribute] public decimal IngresoNoAcumulable { get; set; }
        /// <summary>
        /// Keeps unmapped attributes of this element across a round trip, as `AnyAttr` does on
        /// `Nomina`, `NominaEmisor` and `NominaReceptor`.
        /// </summary>
        [XmlAnyAttribute] public XmlAttribute[] AnyAttr { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaPercepcionesSeparacionIndemnizacion
    {
        [XmlAttribute] public decimal TotalPagado { get; set; }
        [XmlAttribute("NumAñosServicio")] public int NumAñosServicio { get; set; }
        [XmlAttribute] public decimal UltimoSueldoMensOrd { get; set; }
        [XmlAttribute] public decimal IngresoAcumulable { get; set; }
        [XmlAttribute] public decimal IngresoNoAcumulable { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaDeducciones
    {
        /// <summary>
        /// `Deduccion` entries sit directly inside `Deducciones` as repeated elements, and none is
        /// written for an empty list.
        /// </summary>
        [XmlElement("Deduccion")]
        public List<NominaDeduccionesDeduccion> Deduccion { get; set; } = new List<NominaDeduccionesDeduccion>();
        [XmlAttribute] public decimal TotalOtrasDeducciones { get; set; }
        [XmlIgnore] public bool TotalOtrasDeduccionesSpecified { get; set; }
        [XmlAttribute] public decimal TotalImpuestosRetenidos { get; set; }
        [XmlIgnore] public bool TotalImpuestosRetenidosSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaDeduccionesDeduccion
    {
        [XmlAttribute] public string TipoDeduccion { get; set; }
        [XmlAttribute] public string Clave { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaOtroPago
    {
        /// <summary>
        /// Optional children, omitted while null; the P10 variants of `FachadaNomina` set one, both
        /// or neither.
        /// </summary>
        public NominaOtroPagoSubsidioAlEmpleo SubsidioAlEmpleo { get; set; }
        public NominaOtroPagoCompensacionSaldosAFavor CompensacionSaldosAFavor { get; set; }
        [XmlAttribute] public string TipoOtroPago { get; set; }
        [XmlAttribute] public string Clave { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaOtroPagoSubsidioAlEmpleo
    {
        [XmlAttribute] public decimal SubsidioCausado { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaOtroPagoCompensacionSaldosAFavor
    {
        [XmlAttribute] public decimal SaldoAFavor { get; set; }
        /// <summary>
        /// The short type limits the year to −32768 through 32767, the same range `short.Parse` in
        /// `FachadaNomina` accepts.
        /// </summary>
        [XmlAttribute("Año")] public short Año { get; set; }
        [XmlAttribute] public decimal RemanenteSalFav { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = Nomina.Ns)]
    public class NominaIncapacidad
    {
        /// <summary>
        /// `DiasIncapacidad` is always written, but `ImporteMonetario` only when
        /// `ImporteMonetarioSpecified` is true.
        /// </summary>
        [XmlAttribute] public int DiasIncapacidad { get; set; }
        [XmlAttribute] public string TipoIncapacidad { get; set; }
        [XmlAttribute] public decimal ImporteMonetario { get; set; }
        [XmlIgnore] public bool ImporteMonetarioSpecified { get; set; }
    }
}
