using System;
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Sanofi;

namespace QuaviRix.Addendas.Sanofi
{
    /// <summary>
    /// Fachada del CFDI 3.3 tipo factura, parámetros, pasos, requerimientos y 
    /// propiedades a utilizar para el llenado de los datos en caso de utilizar
    /// la Lectura de XML (XSD).
    /// 
    /// Versión 1.0
    /// 
    /// 22/08/2016
    /// 
    /// ESTADO: Terminado
    /// 
    /// Clases de Factura         : Setup
    ///  
    ///  Clase extra              : Esquema
    ///  
    /// FachadaSanofi              XML
    /// 
    /// <example>
    ///   <h1>Pasos para generar el XML de salida de la addenda</h1>
    ///   <list type="bullet">
    ///     <item>
    ///       <description>1. Carga el comprobante CFDi 3.3.</description>
    ///     </item>
    ///     <item>
    ///       <description>2. Establecer los valores de los parametros obligatorios (P...)</description>
    ///       <description><see href="#P">Métodos de datos</see></description>
    ///     </item>
    ///     <item>
    ///       <description>3. Llenar cada propiedad de la addenda.</description>
    ///       <description><see href="#">Propiedades de la clase addenda</see></description>
    ///     </item>
    ///     <item>
    ///       <description>4. Salvar el XML de la addenda de salida.</description>
    ///       <description><see href="#">Guardar XML</see></description>
    ///     </item>
    ///   </list>
    ///  C#:
    ///      public void Addenda_Sanofi_V33 ()
    ///      {
    ///          // Crea una instancia de CFDI 3.3.
    ///          USLib.Cfdiv33.Comprobante cfd = new USLib.Cfdiv33.Comprobante ();
    ///          cfd.Open (@"c:\XMLTimbradov33.xml");
    ///  
    ///         // Crea una instancia de la clase Addenda Sanofi.
    ///         FachadaSanofi fachada = new FachadaSanofi ();
    ///  
    ///         // cfd       : Comprobante ya cargado del XML del CFDI
    ///         //           : Valores : 
    ///         //           : TipoDoc = ISO-6937-2
    ///         //           : NumOrden = IP800332301
    ///         //           : NumProveedor = BMX
    ///         //           : Fctconv = 19.6067
    ///         //           : Moneda = USD
    ///         //           : ImpRetencion = 0
    ///         //           : ImpTotal = 0
    ///         fachada.P00_DatosHeader("ISO-6937-2", "IP800332301", "BMX", "19.6067", "USD", "0", "0", "proveedores@correo.example");
    ///  
    ///         //           : Valores :
    ///         //           : NumLinea = 1
    ///         //           : NumEntrada = 70012356
    ///         //           : Unidades = 16
    ///         //           : PrecioUnitario = 0.3063
    ///         //           : Importe = 4.9
    ///         //           : UnidadMedida = 01
    ///         //           : TasaIva = 16
    ///         //           : ImporteIva = 0.78
    ///         fachada.P01_DatosDetail("1", "70012356", "16", "0.3063", "4.9", "01", "16", "0.78");
    ///  
    ///         //////
    ///         // Guardar CFD
    ///         // Abre el XML de salida del CFDI ya timbrado.
    ///         //////
    ///         fachada.GuardarCfdiV33(@"c:\Entrada.xml", @"c:\Salida.xml");
    ///  
    ///      }
    /// VB6:
    ///    Public Sub Addenda_Sanofi_V33 ()
    ///        ' Crea una instancia de el CFDI.
    ///        Dim cfd As New USLib.Cfdiv33.Comprobante
    ///        cfd.OpenFile("c:\XMLTimbradov33.xml")
    ///  
    ///         ' Crea una instancia de la clase Addenda Sanofi.
    ///         Dim fachada As New USLib.Cfdiv33.FachadaSanofi
    ///  
    ///         ' cfd       : Comprobante ya cargado del XML del CFDI
    ///         '           : Valores : 
    ///         '           : TipoDoc = ISO-6937-2
    ///         '           : NumOrden = IP800332301
    ///         '           : NumProveedor = BMX
    ///         '           : Fctconv = 19.6067
    ///         '           : Moneda = USD
    ///         '           : ImpRetencion = 0
    ///         '           : ImpTotal = 0
    ///         fachada.P00_DatosHeader("ISO-6937-2", "IP800332301", "BMX", "19.6067", "USD", "0", "0", "proveedores@correo.example")
    ///  
    ///         '           : Valores :
    ///         '           : NumLinea = 1
    ///         '           : NumEntrada = 70012356
    ///         '           : Unidades = 16
    ///         '           : PrecioUnitario = 0.3063
    ///         '           : Importe = 4.9
    ///         '           : UnidadMedida = 01
    ///         '           : TasaIva = 16
    ///         '           : ImporteIva = 0.78
    ///         fachada.P01_DatosDetail("1", "70012356", "16", "0.3063", "4.9", "01", "16", "0.78")
    ///  
    ///        '////////
    ///        '// Guardar CFD
    ///        '////////
    ///        Call fachada.GuardarCfdiV33(@"c:\Entrada.xml", @"c:\Salida.xml")
    ///    End Sub
    ///
    /// </example>
    /// <para></para>
    /// </summary>  
    [Guid("4D246722-A46B-4491-A601-82B7B4FB9525")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Sanofi.FachadaSanofi")]
    public class FachadaSanofi : IFachadaSanofi
    {
        //La referencia a la clase es privada
        private readonly QuasaRo.Addendas.Sanofi.FachadaSanofi _fachada = new QuasaRo.Addendas.Sanofi.FachadaSanofi();

        /// <summary>
        /// P00_DatosHeader
        /// </summary>
        [ComVisible(true)]
        public void P00DatosHeader(string tipoDoc, string numOrden, string numProveedor, string fctconv, string moneda, string impRetencion, string impTotal, string correo)
        {
            // All header values, including the exchange factor and amounts, are passed as text
            // without conversion, so any parsing or validation happens in the library facade.
            _fachada.P00DatosHeader(tipoDoc, numOrden, numProveedor, fctconv, moneda, impRetencion, impTotal, correo);
        }

        /// <summary>
        /// P01_DatosDetail
        /// </summary>
        [ComVisible(true)]
        public void P01DatosDetail(string numLinea, string numEntrada, string unidades, string precioUnitario, string importe, string unidadMedida, string tasaIva, string importeIva)
        {
            // Each detail value is forwarded as text, for example "0.3063" for unit price and
            // "0.78" for tax.
            _fachada.P01DatosDetail(numLinea, numEntrada, unidades, precioUnitario, importe, unidadMedida, tasaIva, importeIva);
        }

        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.3</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Source and destination are full file paths; call after the header and detail steps.
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
