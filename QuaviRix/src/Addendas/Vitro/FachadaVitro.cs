using System.Runtime.InteropServices;
using System;
using QuasaRo.Addendas.Vitro;

namespace QuaviRix.Addendas.Vitro
{
    /// <summary>
    /// Fachada del CFDI 3.3 tipo factura, parametros, pasos, requerimientos y propiedades a utilizar para el llenado de los datos en caso de utilizar la Lectura de XML (XSD)
    /// <para>Versión 1.0.0</para>
    /// <para></para>
    /// <para>02/05/2016</para>
    /// <para></para>
    /// <para>ESTADO: Terminado.</para>
    /// <para></para>
    /// <list type="table">
    ///    <listheader>
    ///        <term>Clases de Factura</term>
    ///        <term>Setup</term>
    ///        <term>Clase FachadaVitro.xml</term>
    ///        <term>Clase Vitro.xml</term>
    ///        <term>Ejemplo C#</term>
    ///        <term>Ejemplo VB6</term>
    ///    </listheader>
    ///    <item>
    ///        <term>FachadaVitro</term>
    ///        <description>-</description>
    ///        <description>XML</description>
    ///        <description>XML</description>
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
    ///    public void Addenda_Vitro ()
    ///    {
    ///        // Crea una instancia de CFDI 3.3.
    ///        USLib.Cfdiv33.Comprobante cfdiV33 = new USLib.Cfdiv33.Comprobante();
    ///        cfdiV33.Open(@"C:\XMLTimbradov33.xml");
    ///
    ///        // Crea una instancia de la clase.
    ///        USLib.Addendas.Vitro.Fachada fachada = new USLib.Addendas.Vitro.Fachada();
    ///
    ///        ///////////
    ///        //Nodo RequestForPayment
    ///        ///////////
    ///        fachada.P00RequestForPayment("ORIGINAL");
    ///
    ///        ///////////
    ///        //Nodo RequestForPaymentIdentification
    ///        ///////////
    ///        fachada.P01RequestForPaymentIdentification("INVOICE", "00027");
    ///
    ///        ///////////
    ///        //Nodo OrderIdentification
    ///        ///////////
    ///        fachada.P02OrderIdentification("444");
    ///
    ///        ///////////
    ///        //Nodos AdditionalInformation
    ///        ///////////
    ///        fachada.P03AdditionalInformation ("ORDERNUMBER", "PO445");
    ///
    ///        ///////////
    ///        //Nodos DeliveryNote
    ///        ///////////
    ///        fachada.P04DeliveryNote("3321");
    ///
    ///        ///////////
    ///        //Nodos Buyer
    ///        ///////////
    ///        fachada.P05Buyer();
    ///
    ///        ///////////
    ///        //Nodos Seller
    ///        ///////////
    ///        fachada.P06Seller("1234567890");
    ///
    ///        ///////////
    ///        //Nodos Currency
    ///        ///////////
    ///        fachada.P07Currency("M-N", 1);
    ///
    ///        ///////////
    ///        //Nodos LineItem
    ///        ///////////
    ///        fachada.P09LineItem("1", "", "Producto1", "1", "KGM", "160.00", "160.00", "EP240795FFFF-011", "16.00", "25.60", "160.00", "160.00");
    ///
    ///        ///////////
    ///        //Nodos TotalAmounts
    ///        ///////////
    ///        fachada.P10TotalAmounts("400.00", "425.60", "425.60");
    ///
    ///        ///////////
    ///        //Nodos Tax (TransportedTax)
    ///        ///////////
    ///        fachada.P11Tax("16.00", "400.00");
    ///
    ///        //////
    ///        // Guardar CFD
    ///        // Abre el XML de salida del CFDI ya timbrado.
    ///        //////
    ///        fachada.GuardarCfdiV33(@"C:\Entrada.xml", @"C:\Salida.xml");
    ///    }
    /// </code>
    ///
    /// <para></para>
    /// <para><b>Ejemplo VB6:</b></para>
    /// <code>
    ///    Public Sub Addenda_Vitro ()
    ///        ' Crea una instancia de Comprobante.
    ///        Dim cfd As New USLib.Cfdiv33.Comprobante
    ///        cfd.OpenFile @"C:\XMLTimbradov33.xml"
    ///
    ///        ' Crea una instancia de la clase.
    ///        Dim fachada As New USLib.Addendas.Vitro.Fachada
    ///
    ///        '///////////
    ///        'Nodo RequestForPayment
    ///        '///////////
    ///        fachada.P00_RequestForPayment "ORIGINAL"
    ///
    ///        '///////////
    ///        'Nodo RequestForPaymentIdentification
    ///        '///////////
    ///        fachada.P01_RequestForPaymentIdentification "INVOICE", "00027"
    ///
    ///        '///////////
    ///        'Nodo OrderIdentification
    ///        '///////////
    ///        fachada.P02_OrderIdentification "444"
    ///
    ///        '///////////
    ///        'Nodos AdditionalInformation
    ///        '///////////
    ///        fachada.P03_AdditionalInformation "ORDERNUMBER", "PO445"
    ///
    ///        '///////////
    ///        'Nodos DeliveryNote
    ///        '///////////
    ///        fachada.P04_DeliveryNote "3321"
    ///
    ///        '///////////
    ///        'Nodos Buyer
    ///        '///////////
    ///        fachada.P05_Buyer
    ///
    ///        '///////////
    ///        'Nodos Seller
    ///        '///////////
    ///        fachada.P06_Seller "1234567890"
    ///
    ///        '///////////
    ///        'Nodos Currency
    ///        '///////////
    ///        fachada.P07_Currency "M-N", "1"
    ///
    ///        '///////////
    ///        'Nodos LineItem
    ///        '///////////
    ///        fachada.P09_LineItem "1", "", "Producto1", "1", "KGM", "160.00", "160.00", "EP240795FFFF-011", "16", "25.60", "160.00", "160.00"
    ///
    ///        '///////////
    ///        'Nodos TotalAmounts
    ///        '///////////
    ///        fachada.P10_TotalAmounts "400.00", "425.60", "425.60"
    ///
    ///        '///////////
    ///        'Nodos Tax (TransportedTax)
    ///        '///////////
    ///        fachada.P11_Tax "16.00", "400.00"
    ///
    ///        '////////
    ///        '// Guardar CFD
    ///        '////////
    ///        fachada.GuardarCfdiV33 @"C:\Entrada.xml", @"C:\Salida.xml"
    ///    End Sub
    ///
    /// </code>
    /// </example>
    ///
    /// <para></para>
    /// </summary>
    [Guid("215D95E5-7543-407C-A5BB-74348ECA55A1")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Vitro.FachadaVitro")]
    public class FachadaVitro : IFachadaVitro
    {
        //La referencia a la clase es privada
        private QuasaRo.Addendas.Vitro.FachadaVitro _fachada = new QuasaRo.Addendas.Vitro.FachadaVitro();


        /// <summary>
        /// P00_RequestForPayment
        /// </summary>
        [ComVisible(true)]
        public void P00RequestForPayment(string documentStatus)
        {
            // Steps build the Vitro addenda in this instance in order from P00 to P11;
            // GuardarCfdiV33 must be the last call.
            _fachada.P00RequestForPayment(documentStatus);
        }

        /// <summary>
        /// P01_RequestForPaymentIdentification
        /// </summary>
        [ComVisible(true)]
        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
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
        public void P03AdditionalInformation(string type, string text)
        {
            _fachada.P03AdditionalInformation(type, text);
        }

        /// <summary>
        /// P04_DeliveryNote
        /// </summary>
        [ComVisible(true)]
        public void P04DeliveryNote(string numEntrada)
        {
            _fachada.P04DeliveryNote(numEntrada);
        }

        /// <summary>
        /// P05_Buyer
        /// </summary>
        [ComVisible(true)]
        public void P05Buyer()
        {
            _fachada.P05Buyer();
        }

        /// <summary>
        /// P06_Seller
        /// </summary>
        [ComVisible(true)]
        public void P06Seller(string alternatePartyId)
        {
            _fachada.P06Seller(alternatePartyId);
        }

        /// <summary>
        /// P07_Currency
        /// </summary>
        [ComVisible(true)]
        public void P07Currency(string currencyISOCode, string rateOfChange)
        {
            // The rate arrives as text and is parsed with the current culture; empty or
            // non-numeric text throws, while null becomes 0.
            _fachada.P07Currency(currencyISOCode, Convert.ToDecimal(rateOfChange));
        }

        /// <summary>
        /// P08_AllowanceCharge
        /// </summary>
        [ComVisible(true)]
        public void P08AllowanceCharge()
        {
            // No arguments are taken here, so the node content depends only on the library facade.
            _fachada.P08AllowanceCharge();
        }

        /// <summary>
        /// P09_LineItem
        /// </summary>
        [ComVisible(true)]
        public void P09LineItem(string orderLineNumber, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, string grossPrice, string netPrice, string referenceIdentification, string tasaIva, string iva, string grossPriceTotal, string netPriceTotal)
        {
            // Order line, quantity and reference stay as text; only the six money and rate values
            // are converted and any one that fails to parse aborts the whole line. Example:
            // "16.00" and "25.60" become 16.00 and 25.60 for tax rate and tax amount.
            _fachada.P09LineItem(orderLineNumber, alternateTradeItemIdentification, longText, invoicedQuantity, unitOfMeasure, Convert.ToDecimal(grossPrice), Convert.ToDecimal(netPrice), referenceIdentification, Convert.ToDecimal(tasaIva), Convert.ToDecimal(iva), Convert.ToDecimal(grossPriceTotal), Convert.ToDecimal(netPriceTotal));
        }

        /// <summary>
        /// P10_TotalAmounts
        /// </summary>
        [ComVisible(true)]
        public void P10TotalAmounts(string baseAmount, string totalAmount, string payableAmount)
        {
            // All three totals are converted before the call, so a bad value in any of them adds
            // nothing.
            _fachada.P10TotalAmounts(Convert.ToDecimal(baseAmount), Convert.ToDecimal(totalAmount), Convert.ToDecimal(payableAmount));
        }

        /// <summary>
        /// P11_TransportedTax
        /// </summary>
        [ComVisible(true)]
        public void P11Tax(string taxPercentage, string taxAmount)
        {
            // Percentage and amount are both parsed as decimals, for example "16.00" and "400.00".
            _fachada.P11Tax(Convert.ToDecimal(taxPercentage), Convert.ToDecimal(taxAmount));
        }


        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.3</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Reads the CFDI 3.3 at the source path and writes the result with the addenda to the
            // destination path.
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
