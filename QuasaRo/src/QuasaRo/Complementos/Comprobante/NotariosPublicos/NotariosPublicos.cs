/*
 * Defines XmlSerializer classes for the SAT notaries-public complement. The root has a wrapped
 * list of property descriptions, plus operation, notary, seller and buyer data as child elements.
 * No method here fills, reads or attaches it. Sellers and buyers share NotariosPublicosPersona,
 * used either as a single person or as list items for co-ownership or marital partnership.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.NotariosPublicos
{
    // Complemento de notarios públicos 1.0 del SAT (http://www.sat.gob.mx/notariospublicos).

    [XmlRoot("NotariosPublicos", Namespace = NotariosPublicos.Ns)]
    [XmlType(AnonymousType = true, Namespace = NotariosPublicos.Ns)]
    public class NotariosPublicos
    {
        public const string Ns = "http://www.sat.gob.mx/notariospublicos";
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/notariospublicos/notariospublicos.xsd";

        /// <summary>
        /// Without XmlElement, the list is written inside a DescInmuebles wrapper with one
        /// DescInmueble child per item. IsNullable false keeps null items from being written as nil
        /// elements.
        /// </summary>
        [XmlArrayItem("DescInmueble", IsNullable = false)]
        public List<NotariosPublicosDescInmueble> DescInmuebles { get; set; } = new List<NotariosPublicosDescInmueble>();
        /// <summary>
        /// Each of these four is a plain child element; a null one is left out of the XML.
        /// </summary>
        public NotariosPublicosDatosOperacion DatosOperacion { get; set; }
        public NotariosPublicosDatosNotario DatosNotario { get; set; }
        public NotariosPublicosDatosEnajenante DatosEnajenante { get; set; }
        public NotariosPublicosDatosAdquiriente DatosAdquiriente { get; set; }
        [XmlAttribute] public string Version { get; set; } = "1.0";
    }

    [XmlType(AnonymousType = true, Namespace = NotariosPublicos.Ns)]
    public class NotariosPublicosDescInmueble
    {
        [XmlAttribute] public string TipoInmueble { get; set; }
        [XmlAttribute] public string Calle { get; set; }
        [XmlAttribute] public string NoExterior { get; set; }
        [XmlAttribute] public string NoInterior { get; set; }
        [XmlAttribute] public string Colonia { get; set; }
        [XmlAttribute] public string Localidad { get; set; }
        [XmlAttribute] public string Referencia { get; set; }
        [XmlAttribute] public string Municipio { get; set; }
        [XmlAttribute] public string Estado { get; set; }
        [XmlAttribute] public string Pais { get; set; }
        [XmlAttribute] public string CodigoPostal { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NotariosPublicos.Ns)]
    public class NotariosPublicosDatosOperacion
    {
        [XmlAttribute] public int NumInstrumentoNotarial { get; set; }
        /// <summary>
        /// DataType date writes only the yyyy-MM-dd part, so any time of day on the DateTime is
        /// dropped.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaInstNotarial { get; set; }
        /// <summary>
        /// These decimals have no Specified flags, so they are always written, as 0 when unset.
        /// </summary>
        [XmlAttribute] public decimal MontoOperacion { get; set; }
        [XmlAttribute] public decimal Subtotal { get; set; }
        [XmlAttribute] public decimal IVA { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NotariosPublicos.Ns)]
    public class NotariosPublicosDatosNotario
    {
        [XmlAttribute] public string CURP { get; set; }
        [XmlAttribute] public int NumNotaria { get; set; }
        [XmlAttribute] public string EntidadFederativa { get; set; }
        [XmlAttribute] public string Adscripcion { get; set; }
    }

    /// <summary>Una persona: enajenante o adquiriente; el porcentaje sólo en copropiedad.</summary>
    [XmlType(Namespace = NotariosPublicos.Ns)]
    public class NotariosPublicosPersona
    {
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string ApellidoPaterno { get; set; }
        [XmlAttribute] public string ApellidoMaterno { get; set; }
        [XmlAttribute] public string RFC { get; set; }
        [XmlAttribute] public string CURP { get; set; }
        [XmlAttribute] public decimal Porcentaje { get; set; }
        /// <summary>
        /// Porcentaje is written only while this is true, so it stays false for a single person and
        /// true for each co-owner.
        /// </summary>
        [XmlIgnore] public bool PorcentajeSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NotariosPublicos.Ns)]
    public class NotariosPublicosDatosEnajenante
    {
        /// <summary>
        /// Null members are left out, so setting only this or only the list below writes only that
        /// form.
        /// </summary>
        public NotariosPublicosPersona DatosUnEnajenante { get; set; }
        [XmlArrayItem("DatosEnajenanteCopSC", IsNullable = false)]
        public List<NotariosPublicosPersona> DatosEnajenantesCopSC { get; set; }
        [XmlAttribute] public string CoproSocConyugalE { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NotariosPublicos.Ns)]
    public class NotariosPublicosDatosAdquiriente
    {
        /// <summary>
        /// This mirrors DatosEnajenante, and its co-ownership list also starts null.
        /// </summary>
        public NotariosPublicosPersona DatosUnAdquiriente { get; set; }
        [XmlArrayItem("DatosAdquirienteCopSC", IsNullable = false)]
        public List<NotariosPublicosPersona> DatosAdquirientesCopSC { get; set; }
        [XmlAttribute] public string CoproSocConyugalE { get; set; }
    }
}
