using System.Runtime.InteropServices;
using QuasaRo.Addendas.FondoGarantia;

namespace QuaviRix.Addendas.FondoGarantia
{
    /// <summary>
    /// Fachada del CFDI 3.3 tipo factura, parametros, pasos, requerimientos y propiedades a utilizar para el llenado de los datos en caso de utilizar la Lectura de XML (XSD)
    /// <para>Versión 1.0</para>
    /// <para></para>
    /// <para>06/07/2022</para>
    /// <para></para>
    /// <para>ESTADO: Terminado.</para>
    /// <para></para>
    /// <list type="table">
    ///    <listheader>
    ///        <term>Clases de Factura</term>
    ///        <term>Setup</term>
    ///        <term>Clase FachadaFondoGarantia.xml</term>
    ///        <term>Clase FondoGarantia.xml</term>
    ///    </listheader>
    ///    <item>
    ///        <term>FachadaFondoGarantia</term>
    ///        <description>-</description>
    ///        <description><see href="FondoGarantia.xml">XML</see></description>
    ///        <description><see href="FondoGarantia.clase">Clase</see></description>
    ///    </item>
    /// </list>
    /// <para></para>
    /// <example>
    /// <para></para>
    /// <para><b>Pasos para generar el XML de salida de la addenda:</b></para>
    /// <para></para>
    /// <list type="bullet">
    ///    <item>
    ///       <description>1. Llenar cada propiedad de la addenda.</description>
    ///       <description><see href="#">Propiedades de la clase addenda</see></description>
    ///    </item>
    ///    <item>
    ///       <description>2. Salvar el XML de la addenda de salida.</description>
    ///       <description><see href="#">Guardar XML</see></description>
    ///    </item>
    /// </list>
    /// </example>
    ///
    /// <para></para>
    /// </summary>
    [Guid("4B943E52-20CF-4DB3-B3EF-6E0DD291278E")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.FondoGarantia.FachadaFondoGarantia")]
    public class FachadaFondoGarantia : IFachadaFondoGarantia
    {
        /// <summary>
        /// One library facade per COM instance holds the setup data until saving.
        /// </summary>
        private readonly QuasaRo.Addendas.FondoGarantia.FachadaFondoGarantia _fachada = new QuasaRo.Addendas.FondoGarantia.FachadaFondoGarantia();

        /// <summary>
        /// P01_Setup
        /// </summary>
        [ComVisible(true)]
        public void P01Setup(string importe, string descripcion, string periodoEnMeses)
        {
            // Amount, description and period in months are all forwarded as text with no
            // conversion here.
            _fachada.P01Setup(importe, descripcion, periodoEnMeses);
        }

        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.3</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Call after P01Setup; reads the source CFDI 3.3 and writes the result with the
            // addenda.
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
