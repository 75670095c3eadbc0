using System;
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Procter;

namespace QuaviRix.Addendas.Procter
{
    /// <summary>
    /// Fachada del CFDI 3.3 tipo factura, parametros, pasos, requerimientos y propiedades a utilizar para el llenado de los datos en caso de utilizar la Lectura de XML (XSD)
    /// <para>Versión 1.0</para>
    /// <para></para>
    /// <para>19/02/2020</para>
    /// <para></para>
    /// <para>ESTADO: Terminado.</para>
    /// <para></para>
    /// <list type="table">
    ///    <listheader>
    ///        <term>Clases de Factura</term>
    ///        <term>Setup</term>
    ///        <term>Clase FachadaProcter.xml</term>
    ///        <term>Clase Procter.xml</term>
    ///        <term>Ejemplo C#</term>
    ///        <term>Ejemplo VB6</term>
    ///    </listheader>
    ///    <item>
    ///        <term>FachadaProcter</term>
    ///        <description>-</description>
    ///        <description><see href="Procter.xml">XML</see></description>
    ///        <description><see href="Procter.clase">Clase</see></description>
    ///        <description><see href="#Ejemplo_C_">C#</see></description>
    ///        <description><see href="#Ejemplo_VB6_">VB6</see></description>
    ///    </item>
    /// </list>
    /// <para></para>
    /// <example>
    /// <para></para>
    /// <para><b>Pasos para generar el XML de salida de la addenda:</b></para>
    /// <para></para>
    /// <list type="bullet">
    ///    <item>
    ///       <description>1. Establecer los valores para los parámetros obligatorios (P...).</description>
    ///       <description><see href="#P">Métodos de datos</see></description>
    ///    </item>
    ///    <item>
    ///       <description>2. Salvar el XML de la addenda de salida.</description>
    ///       <description><see href="#Guardar_XML">Guardar XML</see></description>
    ///    </item>
    /// </list>
    /// <para></para>
    /// <para><b>Ejemplo C#:</b></para>
    /// <code>
    ///   public void Addenda_ProcterV33 ()
    ///    {
    ///        // Crea una instancia de CFDI 3.3.
    ///        USLib.Cfdiv33.Comprobante cfd = new USLib.Cfdiv33.Comprobante ();
    ///        cfd.Open (@"c:\XMLTimbradov33.xml");
    ///  
    ///        // Crea una instancia de la clase.
    ///        USLib.Addendas.Procter.FachadaProcter fachada = new USLib.Addendas.Procter.FachadaProcter ();
    ///  
    ///        ///////////
    ///        //Nodo RequestForPayment
    ///        ///////////
    ///        fachada.P00_RequestForPayment ();
    ///  
    ///        ///////////
    ///        //Nodo RequestForPaymentIdentification
    ///        ///////////
    ///        fachada.P01_RequestForPaymentIdentification ("INVOICE", "00027");
    ///  
    ///        ///////////
    ///        //Nodo OrderIdentification
    ///        ///////////
    ///        fachada.P02_OrderIdentification ("444");
    ///  
    ///        ///////////
    ///        //Nodos AdditionalInformation
    ///        ///////////
    ///        fachada.P03_AdditionalInformation ("DSAPDOCNUM [ DSAPBOXQTY] [ DSAPBILLQTY] [OHSTXJ1I2]", "GR", "RI");
    ///  
    ///        ///////////
    ///        //Nodos GSDN
    ///        ///////////
    ///        fachada.P04_DeliveryNote ("300005506502");
    ///  
    ///        ///////////
    ///        //Nodos Buyer
    ///        ///////////
    ///        fachada.P05_Buyer ("0799999399351");
    ///  
    ///        ///////////
    ///        //Nodos Currency
    ///        ///////////
    ///        fachada.P06_Currency ("XXX");
    ///  
    ///        ///////////
    ///        //Nodos ShipmentDetail (INCOTERM)
    ///        ///////////
    ///        fachada.P07_ShipmentDetail ("EXW");
    ///  
    ///        //////
    ///        // Guardar CFD
    ///        // Abre el XML de salida del CFDI ya timbrado.
    ///        //////
    ///        fachada.GuardarCfdiV33 (@"c:\Entrada.xml", @"c:\Salida.xml");
    ///  
    ///    }
    /// </code>
    /// <para></para>
    /// <para><b>Ejemplo VB6:</b></para>
    /// <code>
    ///     Public Sub Addenda_ProcterV33 ()
    ///        ' Crea una instancia de Comprobante.
    ///        Dim cfd As New USLib.Cfdiv33.Comprobante
    ///        cfd.OpenFile @"c:\XMLTimbradov33.xml"
    ///  
    ///         ' Crea una instancia de la clase.
    ///         Dim fachada As New USLib.Addendas.Procter.Fachada
    ///  
    ///         '///////////
    ///         'Nodo RequestForPayment
    ///         '///////////
    ///         fachada.P00_RequestForPayment
    ///  
    ///         '///////////
    ///         'Nodo RequestForPaymentIdentification
    ///         '///////////
    ///         fachada.P01_RequestForPaymentIdentification "INVOICE", "00027"
    ///  
    ///         '///////////
    ///         'Nodo OrderIdentification
    ///         '///////////
    ///         fachada.P02_OrderIdentification "444"
    ///  
    ///         '///////////
    ///         'Nodos AdditionalInformation
    ///         '///////////
    ///         fachada.P03_AdditionalInformation "DSAPDOCNUM [ DSAPBOXQTY] [ DSAPBILLQTY] [OHSTXJ1I2]", "GR", "RI"
    ///  
    ///         '///////////
    ///         'Nodos GSDN
    ///         '///////////
    ///         fachada.P04_DeliveryNote "300005506502"
    ///  
    ///         '///////////
    ///         'Nodos Buyer
    ///         '///////////
    ///         fachada.P05_Buyer "0799999399351"
    ///  
    ///         '///////////
    ///         'Nodos Currency
    ///         '///////////
    ///         fachada.P06_Currency "XXX"
    ///  
    ///         '///////////
    ///         'Nodos ShipmentDetail (INCOTERM)
    ///         '///////////
    ///         fachada.P07_ShipmentDetail "EXW"
    ///  
    ///        '////////
    ///        '// Guardar CFD
    ///        '////////
    ///        Call fachada.GuardarCfdiV33 (@"c:\Entrada.xml", @"c:\Salida.xml")
    ///    End Sub
    ///  
    /// </code>
    /// </example>
    ///
    /// <para></para>
    /// </summary>
    [Guid("909132D9-EBBD-4052-BA99-E87CC94AB643")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addeddas.Procter.FachadaProcter")]
    public class FachadaProcter : IFachadaProcter
    {
        //La referencia a la clase es privada
        private QuasaRo.Addendas.Procter.FachadaProcter _fachada = new QuasaRo.Addendas.Procter.FachadaProcter();

        /// <summary>
        /// P00_RequestForPayment
        /// </summary>
        [ComVisible(true)]
        public void P00RequestForPayment()
        {
            // Takes no values; it only opens the request node in the library facade.
            _fachada.P00RequestForPayment();
        }

        /// <summary>
        /// P01_RequestForPaymentIdentification
        /// </summary>
        [ComVisible(true)]
        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
            // Entity type and creator identification are forwarded unchanged, for example
            // "INVOICE" and "00027".
            _fachada.P01RequestForPaymentIdentification(entityType, uniqueCreatorIdentification);
        }

        /// <summary>
        /// P02_OrderIdentification
        /// </summary>
        [ComVisible(true)]
        public void P02OrderIdentification(string referenceIdentification)
        {
            _fachada.P02OrderIdentification(referenceIdentification);
        }

        /// <summary>
        /// P03_AdditionalInformation
        /// </summary>
        [ComVisible(true)]
        public void P03AdditionalInformation(string sapBox, string GR, string RI)
        {
            // Three text values are forwarded unchanged in this order: sapBox, GR, RI.
            _fachada.P03AdditionalInformation(sapBox, GR, RI);
        }

        /// <summary>
        /// P04_DeliveryNote
        /// </summary>
        [ComVisible(true)]
        public void P04DeliveryNote(string reference)
        {
            // The reference is forwarded as text, so leading zeros are kept.
            _fachada.P04DeliveryNote(reference);
        }

        /// <summary>
        /// P05_Buyer
        /// </summary>
        [ComVisible(true)]
        public void P05Buyer(string gln)
        {
            // The GLN stays text so leading zeros such as in "0799999399351" are kept.
            _fachada.P05Buyer(gln);
        }

        /// <summary>
        /// P06_Currency
        /// </summary>
        [ComVisible(true)]
        public void P06Currency(string currencyISOCode)
        {
            // The currency code is forwarded unchanged with no conversion or check here.
            _fachada.P06Currency(currencyISOCode);
        }

        /// <summary>
        /// P07_ShipmentDetail
        /// </summary>
        [ComVisible(true)]
        public void P07ShipmentDetail(string shipmentDetail)
        {
            // The shipment detail value, for example "EXW", is forwarded unchanged.
            _fachada.P07ShipmentDetail(shipmentDetail);
        }


        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.3</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Call last; reads the source CFDI 3.3 and writes the file with the Procter addenda.
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }

    }
}
