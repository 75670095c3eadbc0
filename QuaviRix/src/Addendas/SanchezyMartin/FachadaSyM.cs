using System;
using System.Runtime.InteropServices;
using QuasaRo.Addendas.SanchezyMartin;

namespace QuaviRix.Addendas.SanchezyMartin
{
    /// <summary>
    /// Fachada del CFDI 3.3 tipo factura, parametros, pasos, requerimientos y propiedades a utilizar para el llenado de los datos en caso de utilizar la Lectura de XML (XSD)
    /// <para>Versión 1.0.0</para>
    /// <para></para>
    /// <para>04/11/2016</para>
    /// <para></para>
    /// <para>ESTADO: Terminado.</para>
    /// <para></para>
    /// <list type="table">
    ///    <listheader>
    ///        <term>Clases de Factura</term>
    ///        <term>Setup</term>
    ///        <term>Clase FachadaSanchezyMartin.xml</term>
    ///        <term>Clase SanchezyMartin.xml</term>
    ///        <term>Ejemplo C#</term>
    ///        <term>Ejemplo VB6</term>
    ///    </listheader>
    ///    <item>
    ///        <term>FachadaSanchezyMartin</term>
    ///        <description>-</description>
    ///        <description><see href="Sanchez y Martin.xml">XML</see></description>
    ///        <description><see href="Sanchez y Martin.clase">Clase</see></description>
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
    ///       <description>2. Llenar cada propiedad de la addenda.</description>
    ///       <description><see href="#">Propiedades de la clase addenda</see></description>
    ///    </item>
    ///    <item>
    ///       <description>3. Salvar el XML de salida.</description>
    ///       <description><see href="#">Guardar XML</see></description>
    ///    </item>
    /// </list>
    /// <para></para>
    /// <para><b>Ejemplo C#:</b></para>
    /// <code>
    ///   public void Addenda_SanchezyMartin_V33 ()
    ///    {
    ///        // Crea una instancia de CFDI 3.3.
    ///        USLib.Cfdiv33.Comprobante cfdV33 = new USLib.Cfdiv33.Comprobante ();
    ///        cfdV33.Open (@"C:\XMLTimbradov33.xml");
    ///  
    ///        // Crea una instancia de la clase.
    ///        USLib.Addendas.SanchezyMartin.Fachada fachada = new USLib.Addendas.SanchezyMartin.Fachada ();
    ///  
    ///        ///////////
    ///        //Nodo RequestForPayment
    ///        ///////////
    ///        fachada.P00_RequestForPayment (new DateTime(2017, 10, 30));
    ///  
    ///        ///////////
    ///        //Nodo RequestForPaymentIdentification
    ///        ///////////
    ///        fachada.P01_RequestForPaymentIdentification ("INVOICE", "00027");
    ///  
    ///        ///////////
    ///        //Nodo SpecialInstruction
    ///        ///////////
    ///        fachada.P02_SpecialInstruction ("DELIVER BEFORE 13:00");
    ///  
    ///        ///////////
    ///        //Nodo OrderIdentification
    ///        ///////////
    ///        fachada.P03_OrderIdentification ("444", new DateTime(2017, 10, 30));
    ///  
    ///        ///////////
    ///        //Nodos AdditionalInformation
    ///        ///////////
    ///        fachada.P04_AdditionalInformation ("445612");
    ///  
    ///        ///////////
    ///        //Nodos Buyer
    ///        ///////////
    ///        fachada.P05_Buyer ("1234567890128", "MR, LIEBER");
    ///  
    ///        ///////////
    ///        //Nodos Seller
    ///        ///////////
    ///        fachada.P05_Seller ("1234567800007", "5678");
    ///  
    ///        ///////////
    ///        //Nodos ShipTo
    ///        ///////////
    ///        fachada.P06_ShipTo ("1234567800014", "ABC COMPANY", "6741 NORTH ANYWHERE", "SAN ANTONIO", "92190-0232");
    ///  
    ///        ///////////
    ///        //Nodos Currency
    ///        ///////////
    ///        fachada.P07_Currency ("EUR", "1.2390");
    ///  
    ///        ///////////
    ///        //Nodos PaymentTerms
    ///        ///////////
    ///        fachada.P08_PaymentTerms ("60");
    ///  
    ///        ///////////
    ///        //Nodos LineItem
    ///        ///////////
    ///        fachada.P09_LineItem ("1", "", "", "card board packing boxes 12’x12’x12’", "500", "BX", "1.93", "1.93", "", "965.00", "965.00");
    ///  
    ///        ///////////
    ///        //Nodos TotalAmounts
    ///        ///////////
    ///        fachada.P10_TotalAmounts ("10795.77", "11931.31");
    ///  
    ///        ///////////
    ///        //Nodos Tax (TransportedTax)
    ///        ///////////
    ///        fachada.P11_Tax ("16", "1735.54");
    ///  
    ///        //////
    ///        // Guardar CFD
    ///        // Abre el XML de salida del CFDI ya timbrado.
    ///        //////
    ///        fachada.GuardarCfdiV33 (@"C:\Entrada.xml", @"C:\Salida.xml");
    ///    }
    /// </code>
    ///
    /// <para></para>
    /// <para><b>Ejemplo VB6:</b></para>
    /// <code>
    /// Private Sub Addenda_SanchezyMartin_V33 ()
    ///        ' Crea una instancia de Comprobante.
    ///        Dim cfd As New USLib.Cfdiv33.Comprobante
    ///        cfd.OpenFile (@"C:\XMLTimbradov33.xml")
    ///  
    ///        ' Crea una instancia de la clase.
    ///        Dim fachada As New USLib.Addendas.SanchezyMartin.Fachada
    ///  
    ///        '///////////
    ///        'Nodo RequestForPayment
    ///        '///////////
    ///        fachada.P00_RequestForPayment (DateSerial (2017, 10, 30))
    ///  
    ///        '///////////
    ///        'Nodo RequestForPaymentIdentification
    ///        '///////////
    ///        fachada.P01_RequestForPaymentIdentification "INVOICE", "00027"
    ///  
    ///        '///////////
    ///        'Nodo SpecialInstruction
    ///        '///////////
    ///        fachada.P02_SpecialInstruction "DELIVER BEFORE 13:00"
    ///  
    ///        '///////////
    ///        'Nodo OrderIdentification
    ///        '///////////
    ///        fachada.P03_OrderIdentification "444", DateSerial (2017, 10, 30)
    ///  
    ///        '///////////
    ///        'Nodos AdditionalInformation
    ///        '///////////
    ///        fachada.P04_AdditionalInformation "445612"
    ///  
    ///        '///////////
    ///        'Nodos Buyer
    ///        '///////////
    ///        fachada.P05_Buyer "1234567890128", "MR, LIEBER"
    ///  
    ///        '///////////
    ///        'Nodos Seller
    ///        '///////////
    ///        fachada.P05_Seller "1234567800007", "5678"
    ///  
    ///        '///////////
    ///        'Nodos ShipTo
    ///        '///////////
    ///        fachada.P06_ShipTo "1234567800014", "ABC COMPANY", "6741 NORTH ANYWHERE", "SAN ANTONIO", "92190-0232"
    ///  
    ///        '///////////
    ///        'Nodos Currency
    ///        '///////////
    ///        fachada.P07_Currency "EUR", "1.2390"
    ///  
    ///        '///////////
    ///        'Nodos TaxCurrency
    ///        '///////////
    ///        fachada.P09_PaymentTerms "60"
    ///  
    ///        '///////////
    ///        'Nodos LineItem
    ///        '///////////
    ///        fachada.P09_LineItem "1", "", "", "card board packing boxes 12’x12’x12’", "500", "BX", "1.93", "1.93", "", "965.00", "965.00"
    ///  
    ///        '///////////
    ///        'Nodos TotalAmounts
    ///        '///////////
    ///        fachada.P10_TotalAmounts "10795.77", "11931.31"
    ///  
    ///        '///////////
    ///        'Nodos TransportedTax
    ///        '///////////
    ///        fachada.P11_TransportedTax "16", "1735.54"
    ///  
    ///        '////////
    ///        '// Guardar CFD
    ///        '////////
    ///        fachada.GuardarCfdiV33 (@"C:\Entrada.xml", @"C:\Salida.xml")
    ///    End Sub
    ///
    /// </code>
    /// </example>
    ///
    /// <para></para>
    /// </summary>
    [Guid("CDE55C82-09A9-4976-9F86-9005301C713F")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.SanchezyMartin.FachadaSyM")]
    public class FachadaSyM : IFachadaSyM
    {
        //La referencia a la clase es privada
        private QuasaRo.Addendas.SanchezyMartin.FachadaSanchezyMartin _fachada = new QuasaRo.Addendas.SanchezyMartin.FachadaSanchezyMartin();

        /// <summary>
        /// P00_RequestForPayment
        /// </summary>
        [ComVisible(true)]
        public void P00RequestForPayment(string deliveryDate)
        {
            // The date is parsed with the current culture; an unparseable or null value throws
            // instead of passing a default date, so "2017-10-30" is safer than a day/month form.
            if (!DateTime.TryParse(deliveryDate, out var deliveryDateDate))
            {
                // A generic Exception reaches COM callers as a failure carrying only this message.
                throw new Exception($"Fecha inválida");
            }

            // Only a successfully parsed date reaches the library facade.
            _fachada.P00RequestForPayment(deliveryDateDate);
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
        /// P02_SpecialInstruction
        /// </summary>
        [ComVisible(true)]
        public void P02SpecialInstruction(string text)
        {
            _fachada.P02SpecialInstruction(text);
        }

        /// <summary>
        /// P03_OrderIdentification
        /// </summary>
        [ComVisible(true)]
        public void P03OrderIdentification(string referenceIdentification, string ReferenceDate)
        {
            // Same rule as the delivery date: invalid text throws before anything is recorded.
            if (!DateTime.TryParse(ReferenceDate, out var referenceDateDate))
            {
                throw new Exception($"Fecha inválida");
            }

            _fachada.P03OrderIdentification(referenceIdentification, referenceDateDate);
        }

        /// <summary>
        /// P04_AdditionalInformation
        /// </summary>
        [ComVisible(true)]
        public void P04AdditionalInformation(string aprobacionSAT)
        {
            _fachada.P04AdditionalInformation(aprobacionSAT);
        }

        /// <summary>
        /// P05_Buyer
        /// </summary>
        [ComVisible(true)]
        public void P05Buyer(string gln, string personOrDepartmentName)
        {
            _fachada.P05Buyer(gln, personOrDepartmentName);
        }

        /// <summary>
        /// P06_Seller
        /// </summary>
        [ComVisible(true)]
        public void P06Seller(string gln, string alternatePartyId)
        {
            _fachada.P06Seller(gln, alternatePartyId);
        }

        /// <summary>
        /// P07_ShipTo
        /// </summary>
        [ComVisible(true)]
        public void P07ShipTo(string gln, string name, string address, string city, string postalCode)
        {
            _fachada.P07ShipTo(gln, name, address, city, postalCode);
        }

        /// <summary>
        /// The rate is converted with the current culture, so "1.2390" needs a dot as decimal
        /// separator; empty text throws.
        /// </summary>
        [ComVisible(true)]
        public void P08Currency(string currencyISOCode, string rateOfChange)
        {
            _fachada.P08Currency(currencyISOCode, Convert.ToDecimal(rateOfChange));
        }


        /// <summary>
        /// P09_PaymentTerms
        /// </summary>
        [ComVisible(true)]
        public void P09PaymentTerms(string days)
        {
            // Days are forwarded as text, for example "60".
            _fachada.P09PaymentTerms(days);
        }

        /// <summary>
        /// P10_LineItem
        /// </summary>
        [ComVisible(true)]
        public void P10LineItem(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, string grossPrice, string netPrice, string referenceIdentification, string grossPriceTotal, string netPriceTotal)
        {
            // Five values are converted to decimal and any bad one throws; quantity and
            // identifiers stay as text.
            _fachada.P10LineItem(orderLineNumber, gtin, alternateTradeItemIdentification, longText, invoicedQuantity, unitOfMeasure, Convert.ToDecimal(grossPrice), Convert.ToDecimal(netPrice), referenceIdentification, Convert.ToDecimal(grossPriceTotal), Convert.ToDecimal(netPriceTotal));
        }

        [ComVisible(true)]
        public void P11TotalAmounts(string baseAmount, string totalAmount)
        {
            // Base and total are converted before the call, for example "10795.77" and "11931.31".
            _fachada.P11TotalAmounts(Convert.ToDecimal(baseAmount), Convert.ToDecimal(totalAmount));
        }

        /// <summary>
        /// P12_Tax
        /// </summary>
        [ComVisible(true)]
        public void P12Tax(string taxPercentage, string taxAmount)
        {
            // Percentage and amount are both required numbers, for example "16" and "1735.54".
            _fachada.P12Tax(Convert.ToDecimal(taxPercentage), Convert.ToDecimal(taxAmount));
        }


        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.3</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Writes the CFDI with the Sanchez y Martin addenda to the destination path.
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
