using QuasaRo.Addendas.Mabe;
using QuasaRo.Addendas.Mabe.Mabe;
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Addendas.Mabe
{
    /// <summary>
    /// Fachada del CFDI 3.3 tipo factura, parámetros, pasos, requerimientos y 
    /// propiedades a utilizar para el llenado de los datos en caso de utilizar
    /// la Lectura de XML (XSD).
    /// 
    /// Versión 1.0
    /// 
    /// 18/07/2016
    /// 
    /// ESTADO: Beta
    /// 
    /// Clases de Factura         : Setup
    /// 
    ///  Clase extra              : Esquema
    ///  
    /// FachadaMabe                XML
    /// 
    /// <example>
    ///   <h1>Pasos para generar el XML de salida de la addenda</h1>
    ///   <list type="bullet">
    ///     <item>
    ///       <description>1. Establecer los valores para los parámetros obligatorios (P...).</description>
    ///       <description><see href="#P">Métodos de datos</see></description>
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
    ///      public void Init ()
    ///      {
    ///          // Crea una instancia de CFDI 3.3.
    ///          USLib.Cfdiv33.Comprobante cfd = new USLib.Cfdiv33.Comprobante ();
    ///          cfd.Open (@"c:\XMLTimbradov33.xml");
    ///  
    ///          // Crea una instancia de la clase.
    ///          USLib.Addendas.Mabe.Fachada fachada = new USLib.Addendas.Mabe.Fachada ();
    ///  
    ///          ///////////
    ///          //Nodo Factura
    ///          ///////////
    ///          fachada.P001_Factura (eFacturaTipoDocumento.Factura, "0101010101", new DateTime(2016, 08, 14), "454878", "4841235", "35");
    ///  
    ///          ///////////
    ///          //NodoFacturaMoneda
    ///          ///////////
    ///          fachada.P002_Moneda (eFacturaMonedaTipoMoneda.Mxn, 1, "MIL PESOS 00/100 M.N.");
    ///  
    ///          ///////////
    ///          //Nodo FacturaProveedor
    ///          ///////////
    ///          fachada.P003_Proveedor ("1234");
    ///  
    ///          ///////////
    ///          //NodoFacturaEntrega
    ///          ///////////
    ///          fachada.P004_FacturaEntrega ("HEROE DE NACOZARI", "88000", "5", "2", "0100001234");
    ///  
    ///          ///////////
    ///          //NodosFacturaDetalle
    ///          ///////////
    ///          fachada.P005_Detalle_Agregar (1, "MSGXG094042", "PARRILLA COMPLETA", 100, 100, "1", 10, 10, "SET");
    ///  
    ///          fachada.P006_SubTotal (10);
    ///          fachada.P007_Total (10);
    ///  
    ///          ///////////
    ///          //NodosFacturaDescuentos
    ///          ///////////
    ///          fachada.P008_Descuento ("Descuentos", 0, eFacturaDescuentosTipo.Na);
    ///  
    ///          ///////////
    ///          //NodosFacturaImpuestosTraslados
    ///          ///////////
    ///          fachada.P009_Traslados_Agregar (16, 16, "IVA");
    ///  
    ///          ///////////
    ///          //NodosFacturaImpuestosRetenciones
    ///          ///////////
    ///          fachada.P010_Retenciones_Agregar (0, 0, "ISR");
    ///  
    ///          //////
    ///          // Guardar CFD
    ///          // Abre el XML de salida del CFDI ya timbrado.
    ///          //////
    ///          fachada.GuardarCfdiV33 (@"c:\Entrada.xml", @"c:\Salida.xml");
    ///  
    ///      }
    /// VB6:
    ///  Public Sub Init ()
    ///        ' Crea una instancia de CFDI 3.3.
    ///        Dim cfd As New USLib.Cfdiv33.Comprobante
    ///        cfd.OpenFile ("D:\xmlTimbrado33.xml")
    ///  
    ///         ' Crea una instancia de la clase.
    ///         Dim fachada As New USLib.Addendas.Mabe.Fachada
    ///  
    ///         '///////////
    ///         'Nodo Factura
    ///         '///////////
    ///         fachada.P001_Factura USLib.Addendas.eFacturaTipoDocumento.Factura, "0101010101", DateSerial (2016, 08, 14), "454878", "4841235", "35"
    ///  
    ///         '///////////
    ///         'NodoFacturaMoneda
    ///         '///////////
    ///         fachada.P002_Moneda (eFacturaMonedaTipoMoneda.Mxn, 1, "MIL PESOS 00/100 M.N.")
    ///  
    ///         '///////////
    ///         'Nodo FacturaProveedor
    ///         '///////////
    ///         fachada.P003_Proveedor "1234"
    ///  
    ///         '///////////
    ///         'NodoFacturaEntrega
    ///         '///////////
    ///         fachada.P004_FacturaEntrega "HEROE DE NACOZARI", "88000", "5", "2", "0100001234"
    ///  
    ///         '///////////
    ///         'NodosFacturaDetalle
    ///         '///////////
    ///         fachada.P005_Detalle_Agregar 1, "MSGXG094042", "PARRILLA COMPLETA", 100, 100, "1", 10, 10, "SET"
    ///  
    ///         fachada.P006_SubTotal 10
    ///         fachada.P007_Total 10
    ///  
    ///         '///////////
    ///         'NodosFacturaDescuentos
    ///         '///////////
    ///         fachada.P008_Descuento "Descuentos", 0, eFacturaDescuentosTipo.Na
    ///  
    ///         '///////////
    ///         'NodosFacturaImpuestosTraslados
    ///         '///////////
    ///         fachada.P009_Traslados_Agregar 16, 16, "IVA"
    ///  
    ///         '///////////
    ///         'NodosFacturaImpuestosRetenciones
    ///         '///////////
    ///         fachada.P010_Retenciones_Agregar "ISR", 0, 0
    ///  
    ///        '////////
    ///        '// Guardar CFD
    ///        '////////
    ///        Call fachada.GuardarCfdiV33 (@"C:\Entrada.xml", @"C:\Salida.xml")
    ///    End Sub
    /// </example>
    /// <para></para>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Mabe.FachadaMabe")]
    public class FachadaMabe : IFachadaMabe
    {
        //La referencia a la clase es privada
        private readonly QuasaRo.Addendas.Mabe.FachadaMabe _fachada = new QuasaRo.Addendas.Mabe.FachadaMabe();

        /// <summary>
        /// P001_Factura
        /// </summary>
        [ComVisible(true)]
        public void P001Factura(string tipoDocumento, string folio, string fecha, string ordenCompra, string referencia1, string referencia2)
        {
            // The Factura object only carries the mapped document type; its other fields are not
            // used.
            QuasaRo.Addendas.Mabe.Mabe.Factura factura = new QuasaRo.Addendas.Mabe.Mabe.Factura();

            // The match is case-sensitive and only these three spellings are accepted; any other
            // value throws.
            switch (tipoDocumento)
            {
                case "Factura":
                    factura.tipoDocumento = FacturaTipoDocumento.Factura;
                    break;
                case "Notacargo":
                    factura.tipoDocumento = FacturaTipoDocumento.Notacargo;
                    break;
                case "Notacredito":
                    factura.tipoDocumento = FacturaTipoDocumento.Notacredito;
                    break;
                default:
                    throw new Exception("Tipo de documento inválido");
            }

            // The date is parsed with the current culture; invalid text throws before the facade
            // is called.
            if (!DateTime.TryParse(fecha, out var facturaFecha))
            {
                throw new Exception($"Fecha inválida");
            }

            _fachada.Mabe_P001_Factura(factura.tipoDocumento, folio, facturaFecha, ordenCompra, referencia1, referencia2);
        }

        /// <summary>
        /// P002_Moneda
        /// </summary>
        [ComVisible(true)]
        public void P002Moneda(string tipoMoneda, string tipoCambio, string importeConLetra)
        {
            // Null or empty currency fails here, before ToUpper would be called on null.
            if (string.IsNullOrEmpty(tipoMoneda))
            {
                throw new Exception("Tipo de moneda inválido");
            }

            QuasaRo.Addendas.Mabe.Mabe.FacturaMoneda moneda = new QuasaRo.Addendas.Mabe.Mabe.FacturaMoneda();

            // The match ignores case, so "usd" maps to Dll. An unlisted code throws.
            switch (tipoMoneda.ToUpper())
            {
                case "MXN":
                    moneda.tipoMoneda = FacturaMonedaTipoMoneda.Mxn;
                    break;
                case "USD":
                    moneda.tipoMoneda = FacturaMonedaTipoMoneda.Dll;
                    break;
                case "YEN":
                    moneda.tipoMoneda = FacturaMonedaTipoMoneda.Yen;
                    break;
                case "VEF":
                    moneda.tipoMoneda = FacturaMonedaTipoMoneda.Vef;
                    break;
                default:
                    throw new Exception("Tipo de moneda inválido");
            }

            decimal facturaTipoCambio;
            // The parse result is ignored: invalid or empty text leaves a rate of 0 instead of
            // throwing.
            decimal.TryParse(tipoCambio, out facturaTipoCambio);

            _fachada.Mabe_P002_Moneda(moneda.tipoMoneda, facturaTipoCambio, importeConLetra);

        }

        /// <summary>
        /// P003_Proveedor
        /// </summary>
        [ComVisible(true)]
        public void P003Proveedor(string codigoProveedor)
        {
            _fachada.Mabe_P003_Proveedor(codigoProveedor);
        }

        /// <summary>
        /// P004_FacturaEntrega
        /// </summary>
        [ComVisible(true)]
        public void P004FacturaEntrega(string calle, string codigoPostal, string noExterior, string noInterior, string plantaEntrega)
        {
            _fachada.Mabe_P004_FacturaEntrega(calle, codigoPostal, noExterior, noInterior, plantaEntrega);
        }

        /// <summary>
        /// P005_Detalle_Agregar
        /// </summary>
        [ComVisible(true)]
        public void P005DetalleAgregar(string cantidad, string codigoArticulo, string descripcion, string importeConIva, string importeSinIva, string noLineaArticulo, string precioConIva, string precioSinIva, string unidad)
        {
            decimal parsedCantidad;
            // Every numeric field below uses TryParse and ignores the result, so bad text silently
            // becomes 0, for example "abc" quantity gives 0.
            decimal.TryParse(cantidad, out parsedCantidad);

            decimal parsedImporteConIva;
            decimal.TryParse(importeConIva, out parsedImporteConIva);

            decimal parsedImporteSinIva;
            decimal.TryParse(importeSinIva, out parsedImporteSinIva);

            decimal parsedPrecioConIva;
            decimal.TryParse(precioConIva, out parsedPrecioConIva);

            decimal parsedPrecioSinIva;
            decimal.TryParse(precioSinIva, out parsedPrecioSinIva);


            // Line number and unit stay as text; the five parsed decimals go in their positions.
            _fachada.Mabe_P005_Detalle_Agregar(parsedCantidad, codigoArticulo, descripcion, parsedImporteConIva, parsedImporteSinIva, noLineaArticulo, parsedPrecioConIva, parsedPrecioSinIva, unidad);
        }

        /// <summary>
        /// P006_SubTotal
        /// </summary>
        [ComVisible(true)]
        public void P006SubTotal(string importe)
        {
            decimal parsedImporte;
            // Unparseable text is sent as a subtotal of 0.
            decimal.TryParse(importe, out parsedImporte);

            _fachada.Mabe_P006_SubTotal(parsedImporte);
        }

        /// <summary>
        /// P007_Total
        /// </summary>
        [ComVisible(true)]
        public void P007Total(string importe)
        {
            decimal parsedImporte;
            // Unparseable text is sent as a total of 0.
            decimal.TryParse(importe, out parsedImporte);
            _fachada.Mabe_P007_Total(parsedImporte);
        }

        /// <summary>
        /// P008_Descuento
        /// </summary>
        [ComVisible(true)]
        public void P008Descuento(string descripcion, string importe, string tipo)
        {
            QuasaRo.Addendas.Mabe.Mabe.FacturaDescuentos descuentos = new QuasaRo.Addendas.Mabe.Mabe.FacturaDescuentos();

            // Case-sensitive match on "Cargo", "Descuento" or "Na"; anything else throws.
            switch (tipo)
            {
                case "Cargo":
                    descuentos.tipo = FacturaDescuentosTipo.Cargo;
                    break;
                case "Descuento":
                    descuentos.tipo = FacturaDescuentosTipo.Descuento;
                    break;
                case "Na":
                    descuentos.tipo = FacturaDescuentosTipo.Na;
                    break;
                default:
                    throw new Exception("Tipo de documento inválido");
            }

            decimal parsedImporte;
            // An unparseable amount becomes 0 rather than failing.
            decimal.TryParse(importe, out parsedImporte);

            _fachada.Mabe_P008_Descuento(descripcion, parsedImporte, descuentos.tipo);
        }

        /// <summary>
        /// P009_Traslados_Agregar
        /// </summary>
        [ComVisible(true)]
        public void P009TrasladosAgregar(string importe, string tasa, string tipo)
        {
            decimal parsedImporte;
            // Amount and rate both fall back to 0 on bad text, for example "16" parses to 16.
            decimal.TryParse(importe, out parsedImporte);

            decimal parsedTasa;
            decimal.TryParse(tasa, out parsedTasa);

            _fachada.Mabe_P009_Traslados_Agregar(parsedImporte, parsedTasa, tipo);
        }

        /// <summary>
        /// P010_Retenciones_Agregar
        /// </summary>
        [ComVisible(true)]
        public void P010RetencionesAgregar(string importe, string tasa, string tipo)
        {
            decimal parsedImporte;
            // Amount and rate fall back to 0 on bad text; the tax type is forwarded as given.
            decimal.TryParse(importe, out parsedImporte);

            decimal parsedTasa;
            decimal.TryParse(tasa, out parsedTasa);

            _fachada.Mabe_P010_Retenciones_Agregar(parsedImporte, parsedTasa, tipo);
        }


        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.3</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Writes the CFDI 3.3 with the Mabe addenda to the destination path.
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
