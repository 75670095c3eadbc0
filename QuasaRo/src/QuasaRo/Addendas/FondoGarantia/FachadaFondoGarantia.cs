using System.Xml.Serialization;

namespace QuasaRo.Addendas.FondoGarantia
{
    /// <summary>
    /// Addenda del fondo de garantía: importe retenido, descripción y periodo en meses, tal como llegan.
    /// No hay esquema publicado; el nodo y sus atributos llevan los nombres de P01Setup.
    /// </summary>
    public class FondoGarantia
    {
        [XmlAttribute] public string importe;
        [XmlAttribute] public string descripcion;
        [XmlAttribute] public string periodoEnMeses;
    }

    public class FachadaFondoGarantia
    {
        private readonly FondoGarantia _fondo = new FondoGarantia();

        public void P01Setup(string importe, string descripcion, string periodoEnMeses)
        {
            _fondo.importe = importe;
            _fondo.descripcion = descripcion;
            _fondo.periodoEnMeses = periodoEnMeses;
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            GuardadoAddenda.GuardarCfdiV33(xmlOrigen, xmlDestino, SerializadorXml.Serializa(_fondo, "", ""));
        }
    }
}
