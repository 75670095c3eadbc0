/*
 * Defines the SAT partial construction services complement and a facade that builds it in one call
 * and attaches it to a 3.3 invoice. AgregarComplemento33 copies the permit number and the property
 * address into a new object. It passes the optional address parts through CierreComplemento.Texto,
 * then hands the object to CierreComplemento.Cierra with the prefix servicioparcial, the namespace
 * and the schema location.
 */
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.ServicioParcialConstruccion
{
    // Complemento de servicios parciales de construcción 1.0 del SAT
    // (http://www.sat.gob.mx/servicioparcialconstruccion).

    [XmlRoot("parcialesconstruccion", Namespace = parcialesconstruccion.Ns)]
    [XmlType(AnonymousType = true, Namespace = parcialesconstruccion.Ns)]
    public class parcialesconstruccion
    {
        public const string Ns = "http://www.sat.gob.mx/servicioparcialconstruccion";
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/servicioparcialconstruccion/servicioparcialconstruccion.xsd";

        /// <summary>
        /// A null Inmueble writes no Inmueble element; the facade always sets it.
        /// </summary>
        public parcialesconstruccionInmueble Inmueble { get; set; }
        [XmlAttribute] public string Version { get; set; } = "1.0";
        [XmlAttribute] public string NumPerLicoAut { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = parcialesconstruccion.Ns)]
    public class parcialesconstruccionInmueble
    {
        [XmlAttribute] public string Calle { get; set; }
        [XmlAttribute] public string NoExterior { get; set; }
        [XmlAttribute] public string NoInterior { get; set; }
        [XmlAttribute] public string Colonia { get; set; }
        [XmlAttribute] public string Localidad { get; set; }
        [XmlAttribute] public string Referencia { get; set; }
        [XmlAttribute] public string Municipio { get; set; }
        [XmlAttribute] public string Estado { get; set; }
        [XmlAttribute] public string CodigoPostal { get; set; }
    }

    /// <summary>
    /// Arma el complemento de servicios parciales de construcción y lo cierra sobre el comprobante 3.3.
    /// </summary>
    public class FachadaServicioParcialConstruccion
    {
        /// <summary>
        /// Every call builds and attaches a fresh complement, so nothing carries over between
        /// calls.
        /// </summary>
        public void AgregarComplemento33(string numPerLicoAut, string calle, string noExterior, string noInterior, string colonia, string localidad, string referencia, string municipio, string estado, string codigoPostal, Cfdv33.Comprobante cfd)
        {
            var complemento = new parcialesconstruccion
            {
                NumPerLicoAut = numPerLicoAut,
                Inmueble = new parcialesconstruccionInmueble
                {
                    Calle = calle,
                    NoExterior = CierreComplemento.Texto(noExterior),
                    NoInterior = CierreComplemento.Texto(noInterior),
                    Colonia = CierreComplemento.Texto(colonia),
                    Localidad = CierreComplemento.Texto(localidad),
                    Referencia = CierreComplemento.Texto(referencia),
                    Municipio = municipio,
                    Estado = estado,
                    CodigoPostal = codigoPostal
                }
            };
            // Unlike the donee and INE facades, this one accepts only a 3.3 invoice.
            CierreComplemento.Cierra(cfd, complemento, "servicioparcial", parcialesconstruccion.Ns, parcialesconstruccion.Esquema);
        }
    }
}
