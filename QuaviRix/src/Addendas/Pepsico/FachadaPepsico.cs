using System;
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Pepsico;
using FachadaPepsicoUSLib = QuasaRo.Addendas.Pepsico.FachadaPepsico;

namespace QuaviRix.Addendas.Pepsico
{
    /// <summary>
    /// Fachada del CFDI 3.3 tipo factura, parámetros, pasos, requerimientos y 
    /// propiedades a utilizar para el llenado de los datos en caso de utilizar
    /// la Lectura de XML (XSD).
    /// 
    /// Versión 1.0.0.0
    /// 
    /// 08/09/2016
    /// 
    /// ESTADO: Terminado
    /// 
    /// Clases de Factura         : Setup
    /// 
    ///  Clase extra              : Esquema
    ///  
    /// FachadaPepsico             XML
    /// 
    /// <para></para>
    /// <example>
    ///   <h1>Pasos para generar el XML de salida de la addenda</h1>
    ///   <list type="bullet">
    ///     <item>
    ///       <description>1. Establecer los valores para los parámetros obligatorios (P...).</description>
    ///     </item>
    ///     <item>
    ///       <description>3. Llenar cada propiedad del esquema, si tiene varias ocurrencias realizar un bucle.</description>
    ///       <description><see href="#">Propiedades del esquema principal</see></description>
    ///       <description><see href="#">Propiedades del esquema secundario</see></description>
    ///     </item>
    ///     <item>
    ///       <description>4. Salvar el XML de la addenda de salida.</description>
    ///       <description><see href="#">Guardar XML</see></description>
    ///     </item>
    ///   </list>
    ///  C#:
    ///    public void Init ()
    ///    {
    ///        // Crea una instancia de CFDI 3.3.
    ///        USLib.Cfdiv33.Comprobante cfdV33 = new USLib.Cfdiv33.Comprobante ();
    ///        cfdV33.Open (@"C:\XMLTimbradov33.xml");
    ///  
    ///        // Crea una instancia de la clase.
    ///        USLib.Addendas.Pepsico fachada = new USLib.Addendas.Pepsico ();
    ///  
    ///        //////////
    ///        // Datos genérales
    ///        //////////
    ///        fachada.P00_DatosGenerales ("4813275217", "1A44DA11-2EF8-48F9-D01F-AFEE3326D9B9", "FACTURA", "555599", "005600002335", "E", "00573084");
    ///  
    ///        //////////
    ///        // Recepciones
    ///        //////////
    ///        fachada.P01_AgregarRecepcion ("813275217", "100", "PIEZA", "COM LOGO NVO DERECHOS AEROMEXICO 4X2 ECON PTO Y ROJO", "4.506", "450.60");
    ///  
    ///        //////
    ///        // Guardar CFD
    ///        // Abre el XML de salida del CFDI ya timbrado.
    ///        //////
    ///        fachada.GuardarCfdiV33 (@"C:\Entrada.xml", @"C:\Salida.xml");
    ///    }
    /// </example>
    /// <para></para>
    /// </summary>
    [Guid("B4CDF50B-BB54-4174-B013-7B5A388B3BFC")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Pepsico.FachadaPepsico")]
    public class FachadaPepsico : IFachadaPepsico
    {
        //La referencia a la clase es privada
        private readonly FachadaPepsicoUSLib _fachada = new FachadaPepsicoUSLib();


        /// <summary>
        /// P00 - Datos generales
        /// </summary>
        [ComVisible(true)]
        public void P00DatosGenerales(string idPedido, string folioUuid, string tipoDoc, string idProveedor, string idSolicitudPago, string serie, string folio)
        {
            // All general data is forwarded as text, so identifiers with leading zeros such as
            // "00573084" are kept.
            _fachada.P00DatosGenerales(idPedido, folioUuid, tipoDoc, idProveedor, idSolicitudPago, serie, folio);
        }

        /// <summary>
        /// P01 - Recepcion
        /// </summary>
        [ComVisible(true)]
        public void P01AgregarRecepcion(string idRecepcion, string cantidad, string unidad, string descripcion, string valorUnitario, string importe)
        {
            // Each call adds one reception; quantities and amounts remain text here.
            _fachada.P01AgregarRecepcion(idRecepcion, cantidad, unidad, descripcion, valorUnitario, importe);
        }

        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.2</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV32(string xmlOrigen, string xmlDestino)
        {
            // This overload writes from a CFDI 3.2 source instead of 3.3.
            _fachada.GuardarCfdiV32(xmlOrigen, xmlDestino);
        }

        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.3</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Same data as the 3.2 overload but for a CFDI 3.3 source.
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
