/*
 * Models the SAT INE complement and lets FachadaIne build it step by step before attaching it to a
 * 3.2 or 3.3 invoice. The facade holds a single INE instance. P01Generales sets the root
 * attributes, each P02AgregarEntidad call appends one entity with its accounting ids, and
 * P03Cerrar passes that same instance to CierreComplemento.Cierra. Calling P01Generales again
 * overwrites the root values, while entities keep accumulating.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.Ine
{
    // Complemento INE 1.1 del SAT (http://www.sat.gob.mx/ine).

    [XmlRoot("INE", Namespace = INE.Ns)]
    [XmlType(AnonymousType = true, Namespace = INE.Ns)]
    public class INE
    {
        public const string Ns = "http://www.sat.gob.mx/ine";
        public const string Esquema = "http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd";

        [XmlElement("Entidad")]
        public List<INEEntidad> Entidad { get; set; } = new List<INEEntidad>();

        [XmlAttribute] public string Version { get; set; } = "1.1";
        [XmlAttribute] public string TipoProceso { get; set; }
        [XmlAttribute] public string TipoComite { get; set; }
        [XmlAttribute] public int IdContabilidad { get; set; }
        /// <summary>
        /// XmlSerializer writes IdContabilidad only while this flag is true, which is how an unset
        /// id stays out of the XML.
        /// </summary>
        [XmlIgnore] public bool IdContabilidadSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = INE.Ns)]
    public class INEEntidad
    {
        [XmlElement("Contabilidad")]
        public List<INEEntidadContabilidad> Contabilidad { get; set; } = new List<INEEntidadContabilidad>();
        [XmlAttribute] public string ClaveEntidad { get; set; }
        [XmlAttribute] public string Ambito { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = INE.Ns)]
    public class INEEntidadContabilidad
    {
        [XmlAttribute] public int IdContabilidad { get; set; }
    }

    /// <summary>
    /// Arma el complemento INE (datos generales y entidades) y lo cierra sobre el comprobante.
    /// </summary>
    public class FachadaIne
    {
        /// <summary>
        /// Shared by all three steps, so one facade instance builds one complement.
        /// </summary>
        private readonly INE _ine = new INE();

        /// <summary>
        /// tipoComiteEsp indica si se informa el tipo de comité; un idContabilidad 0 no se informa.
        /// </summary>
        public void P01Generales(string tipoProceso, string tipoComite, bool tipoComiteEsp, int idContabilidad)
        {
            _ine.TipoProceso = tipoProceso;
            // A null TipoComite is left out of the XML, so passing tipoComiteEsp false drops the
            // attribute whatever tipoComite holds.
            _ine.TipoComite = tipoComiteEsp ? tipoComite : null;
            _ine.IdContabilidad = idContabilidad;
            // For example, idContabilidad 0 sets the flag false and no attribute is written, while
            // 123 writes IdContabilidad="123".
            _ine.IdContabilidadSpecified = idContabilidad != 0;
        }

        public void P02AgregarEntidad(string claveEntidad, string ambito, bool ambitoEspecifica, int[] lstContabilidad)
        {
            var entidad = new INEEntidad { ClaveEntidad = claveEntidad, Ambito = ambitoEspecifica ? ambito : null };
            // A null array adds no Contabilidad children instead of throwing. Duplicate ids are
            // added as they come.
            foreach (int id in lstContabilidad ?? new int[0])
                entidad.Contabilidad.Add(new INEEntidadContabilidad { IdContabilidad = id });
            _ine.Entidad.Add(entidad);
        }

        public void P03Cerrar(Cfdv32.Comprobante cfd)
        {
            CierreComplemento.Cierra(cfd, _ine, "ine", INE.Ns, INE.Esquema);
        }

        public void P03Cerrar(Cfdv33.Comprobante cfd)
        {
            CierreComplemento.Cierra(cfd, _ine, "ine", INE.Ns, INE.Esquema);
        }
    }
}
