/*
 * Object model of the foreign-trade 1.1 complement for XmlSerializer. A ComercioExterior root
 * holds the issuer, owners, receiver, recipients and goods, and one named address type is shared
 * by the issuer, the receiver and each recipient. Repeating children are lists that start empty,
 * so callers can add to them directly.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.ComercioExterior11
{
    // Complemento de comercio exterior 1.1 del SAT (http://www.sat.gob.mx/ComercioExterior11); los
    // atributos en el orden del esquema, que es el de la cadena original.

    [XmlRoot("ComercioExterior", Namespace = ComercioExterior.Ns)]
    [XmlType(AnonymousType = true, Namespace = ComercioExterior.Ns)]
    public class ComercioExterior
    {
        public const string Ns = "http://www.sat.gob.mx/ComercioExterior11";
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/ComercioExterior11/ComercioExterior11.xsd";

        public ComercioExteriorEmisor Emisor { get; set; }
        /// <summary>
        /// Bound without a wrapper, so each owner is its own Propietario element; an empty list
        /// writes nothing.
        /// </summary>
        [XmlElement("Propietario")]
        public List<ComercioExteriorPropietario> Propietario { get; set; } = new List<ComercioExteriorPropietario>();
        public ComercioExteriorReceptor Receptor { get; set; }
        [XmlElement("Destinatario")]
        public List<ComercioExteriorDestinatario> Destinatario { get; set; } = new List<ComercioExteriorDestinatario>();
        /// <summary>
        /// Not initialized, so it stays null until assigned and no Mercancias wrapper is written.
        /// Once it is assigned, even empty, the wrapper appears, with one Mercancia per item.
        /// </summary>
        [XmlArrayItem("Mercancia", IsNullable = false)]
        public List<ComercioExteriorMercancia> Mercancias { get; set; }

        /// <summary>
        /// The default applies to objects built in code; a deserialized element overwrites it with
        /// the version it carries.
        /// </summary>
        [XmlAttribute] public string Version { get; set; } = "1.1";
        [XmlAttribute] public string MotivoTraslado { get; set; }
        [XmlAttribute] public string TipoOperacion { get; set; }
        [XmlAttribute] public string ClaveDePedimento { get; set; }
        /// <summary>
        /// Plain ints with no Specified flag, so CertificadoOrigen and Subdivision are always
        /// written, as 0 if never set.
        /// </summary>
        [XmlAttribute] public int CertificadoOrigen { get; set; }
        [XmlAttribute] public string NumCertificadoOrigen { get; set; }
        [XmlAttribute] public string NumeroExportadorConfiable { get; set; }
        [XmlAttribute] public string Incoterm { get; set; }
        [XmlAttribute] public int Subdivision { get; set; }
        [XmlAttribute] public string Observaciones { get; set; }
        /// <summary>
        /// Always written as well. The scale the caller gives shows in the text, so 20.5 and
        /// 20.5000 come out differently.
        /// </summary>
        [XmlAttribute] public decimal TipoCambioUSD { get; set; }
        [XmlAttribute] public decimal TotalUSD { get; set; }
    }

    /// <summary>
    /// Not anonymous: this named type is reused for the Domicilio of Emisor, Receptor and each
    /// Destinatario.
    /// </summary>
    [XmlType(Namespace = ComercioExterior.Ns)]
    public class ComercioExteriorDomicilio
    {
        [XmlAttribute] public string Calle { get; set; }
        [XmlAttribute] public string NumeroExterior { get; set; }
        [XmlAttribute] public string NumeroInterior { get; set; }
        [XmlAttribute] public string Colonia { get; set; }
        [XmlAttribute] public string Localidad { get; set; }
        [XmlAttribute] public string Referencia { get; set; }
        [XmlAttribute] public string Municipio { get; set; }
        [XmlAttribute] public string Estado { get; set; }
        [XmlAttribute] public string Pais { get; set; }
        [XmlAttribute] public string CodigoPostal { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = ComercioExterior.Ns)]
    public class ComercioExteriorEmisor
    {
        public ComercioExteriorDomicilio Domicilio { get; set; }
        [XmlAttribute] public string Curp { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = ComercioExterior.Ns)]
    public class ComercioExteriorPropietario
    {
        [XmlAttribute] public string NumRegIdTrib { get; set; }
        [XmlAttribute] public string ResidenciaFiscal { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = ComercioExterior.Ns)]
    public class ComercioExteriorReceptor
    {
        public ComercioExteriorDomicilio Domicilio { get; set; }
        [XmlAttribute] public string NumRegIdTrib { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = ComercioExterior.Ns)]
    public class ComercioExteriorDestinatario
    {
        /// <summary>
        /// A recipient may list several addresses, each written as its own Domicilio element.
        /// </summary>
        [XmlElement("Domicilio")]
        public List<ComercioExteriorDomicilio> Domicilio { get; set; } = new List<ComercioExteriorDomicilio>();
        [XmlAttribute] public string NumRegIdTrib { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = ComercioExterior.Ns)]
    public class ComercioExteriorMercancia
    {
        [XmlElement("DescripcionesEspecificas")]
        public List<ComercioExteriorMercanciaDescripcionesEspecificas> DescripcionesEspecificas { get; set; } = new List<ComercioExteriorMercanciaDescripcionesEspecificas>();
        [XmlAttribute] public string NoIdentificacion { get; set; }
        [XmlAttribute] public string FraccionArancelaria { get; set; }
        [XmlAttribute] public decimal CantidadAduana { get; set; }
        /// <summary>
        /// The customs quantity and unit value are emitted only while their flags are true.
        /// UnidadAduana, being a string, is left out when null.
        /// </summary>
        [XmlIgnore] public bool CantidadAduanaSpecified { get; set; }
        [XmlAttribute] public string UnidadAduana { get; set; }
        [XmlAttribute] public decimal ValorUnitarioAduana { get; set; }
        [XmlIgnore] public bool ValorUnitarioAduanaSpecified { get; set; }
        /// <summary>
        /// ValorDolares has no flag and is always written.
        /// </summary>
        [XmlAttribute] public decimal ValorDolares { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = ComercioExterior.Ns)]
    public class ComercioExteriorMercanciaDescripcionesEspecificas
    {
        [XmlAttribute] public string Marca { get; set; }
        [XmlAttribute] public string Modelo { get; set; }
        [XmlAttribute] public string SubModelo { get; set; }
        [XmlAttribute] public string NumeroSerie { get; set; }
    }
}
