using System;
using System.Runtime.InteropServices;
using QuasaRo.Addendas.GrupoModelo;

namespace QuaviRix.Addendas.GrupoModelo
{
    /// <summary>
    /// Fachada del CFDI 3.3 tipo factura, parámetros, pasos, requerimientos y 
    /// propiedades a utilizar para el llenado de los datos en caso de utilizar
    /// la Lectura de XML (XSD).
    /// 
    /// Versión 1.00
    /// 
    /// 09/12/2016
    /// 
    /// ESTADO: Terminado
    /// 
    /// Clases de Factura         : Setup
    /// 
    ///  Clase extra              : Esquema
    ///  
    /// FachadaModelo              XML
    /// 
    /// <para></para>
    /// <example>
    ///   <h1>Pasos para generar el XML de salida de la addenda</h1>
    ///   <list type="bullet">
    ///       <item>
    ///           <description>1. Establecer los valores para los parámetros obligatorios (P...).</description>
    ///           <description><see href="#P">Métodos de datos</see></description>
    ///       </item>
    ///       <item>
    ///           <description>3. Llenar cada propiedad del esquema, si tiene varias ocurrencias realizar un bucle.</description>
    ///       </item>
    ///       <item>
    ///           <description>4. Salvar el XML de la addenda de salida.</description>
    ///           <description><see href="#Guardar_XML">Guardar XML</see></description>
    ///       </item>
    ///   </list>
    ///  C#:
    ///   public void Init ()
    ///   {
    ///        // Crea una instancia de CFDI 3.3.
    ///        USLib.Cfdiv33.Comprobante cfdV33 = new USLib.Cfdiv33.Comprobante ();
    ///        cfdV33.Open (@"C:\XMLTimbradov33.xml");
    ///  
    ///        // Crea una instancia de la clase.
    ///        USLib.Addendas.GrupoModelo.Fachada fachada = new USLib.Addendas.GrupoModelo.Fachada ();
    ///  
    ///        ///////////
    ///        //Nodo RequestForPayment
    ///        ///////////
    ///        fachada.P00_RequestForPayment (new DateTime(2016, 04, 18));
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
    ///        fachada.P03_OrderIdentification ("444", 20000315);
    ///  
    ///        ///////////
    ///        //Nodos Buyer
    ///        ///////////
    ///        fachada.P04_Buyer ("MR, LIEBER");
    ///  
    ///        ///////////
    ///        //Nodo Seller
    ///        ///////////
    ///        fachada.P05_InvoiceCreator ("7500000000000", "123", "EMPRESA EJEMPLO SA DE CV", "CALLE EJEMPLO NO.1 PARQUE INDUSTRIAL", "CHIHUAHUA", "31540");
    ///  
    ///        ///////////
    ///        //Nodos LineItem
    ///        ///////////
    ///        fachada.P07_LineItem ("1", "CP23411222", "BAHX634294", "PAQUETE MARCA EJEMPLO 150 GRS C/24", "50", "BX", "11.58", "11.58");
    ///  
    ///        ///////////
    ///        //Nodos TotalAmounts
    ///        ///////////
    ///        fachada.P08_TotalAmounts ("579.00", "615.88");
    ///  
    ///        ///////////
    ///        //Nodos Tax (TransportedTax)
    ///        ///////////
    ///        fachada.P09_Tax ("16", "36.88");
    ///  
    ///        //////
    ///        // Guardar CFD
    ///        // Abre el XML de salida del CFDI ya timbrado.
    ///        //////
    ///        fachada.GuardarCfdiV33 (@"d:\Entrada.xml", @"d:\Salida.xml");
    ///   }
    /// VB6:
    /// Private Sub Init ()
    ///        ' Crea una instancia de CFDI 3.3.
    ///        Dim cfd As New USLib.Cfdiv33.Comprobante
    ///        cfd.OpenFile (@"c:\CFDv32.xml")
    ///  
    ///        ' Crea una instancia de la clase.
    ///        Dim fachada As New USLib.Addendas.GrupoModelo.Fachada
    ///  
    ///        '///////////
    ///        'Nodo RequestForPayment
    ///        '///////////
    ///        fachada.P00_RequestForPayment DateSerial (2016, 04, 18)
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
    ///        fachada.P03_OrderIdentification "444", "20000315"
    ///  
    ///        '///////////
    ///        'Nodos Buyer
    ///        '///////////
    ///        fachada.P04_Buyer "MR, LIEBER"
    ///  
    ///        '///////////
    ///        'Nodo Seller
    ///        '///////////
    ///        fachada.P05_InvoiceCreator "7500000000000", "123", "EMPRESA EJEMPLO SA DE CV", "CALLE EJEMPLO NO.1 PARQUE INDUSTRIAL", "CHIHUAHUA", "31540"
    ///  
    ///        '///////////
    ///        'Nodos Currency
    ///        '///////////
    ///        fachada.P06_Currency "M-N", "1.00"
    ///  
    ///        '///////////
    ///        'Nodos LineItem
    ///        '///////////
    ///        fachada.P07_LineItem "1", "CP23411222", "BAHX634294", "PAQUETE MARCA EJEMPLO 150 GRS C/24", "50", "BX", "11.58", "11.58"
    ///  
    ///        '///////////
    ///        'Nodos TotalAmounts
    ///        '///////////
    ///        fachada.P08_TotalAmounts "579.00", "615.88"
    ///  
    ///        '///////////
    ///        'Nodos Tax (TransportedTax)
    ///        '///////////
    ///        fachada.P09_Tax "16.00", "36.88"
    ///  
    ///        '////////
    ///        '// Guardar CFD
    ///        '////////
    ///        Call fachada.GuardarCfdiV33 (@"D:\Entrada.xml", @"D:\Salida.xml")
    /// </example>
    /// <para></para>
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.GrupoModelo.FachadaModelo")]
    public class FachadaModelo : IFachadaModelo
    {
        //La referencia a la clase es privada
        private readonly QuasaRo.Addendas.GrupoModelo.FachadaModelo _fachada = new QuasaRo.Addendas.GrupoModelo.FachadaModelo();

        /// <summary>
        /// P00_RequestForPayment
        /// </summary>
        [ComVisible(true)]
        public void P00RequestForPayment(string deliveryDate)
        {
            // The date is parsed with the current culture; invalid text throws before the facade
            // is called.
            if (!DateTime.TryParse(deliveryDate, out var deliveryDateDate))
            {
                throw new Exception($"Fecha inválida");
            }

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
            // The reference date must parse as a DateTime; a compact form like "20000315" is not a
            // standard DateTime.TryParse format and is expected to throw.
            if (!DateTime.TryParse(ReferenceDate, out var referenceDateDate))
            {
                throw new Exception($"Fecha inválida");
            }

            _fachada.P03OrderIdentification(referenceIdentification, referenceDateDate);
        }

        /// <summary>
        /// P04_Buyer
        /// </summary>
        [ComVisible(true)]
        public void P04Buyer(string personOrDepartmentName)
        {
            // The person or department name is forwarded unchanged.
            _fachada.P04Buyer(personOrDepartmentName);
        }

        /// <summary>
        /// P05_InvoiceCreator
        /// </summary>
        [ComVisible(true)]
        public void P05InvoiceCreator(string gln, string alternatePartyIdentification, string name, string streetAddressOne, string city, string postalCode)
        {
            // GLN and postal code stay text so leading zeros are kept.
            _fachada.P05InvoiceCreator(gln, alternatePartyIdentification, name, streetAddressOne, city, postalCode);
        }

        /// <summary>
        /// P06_Currency
        /// </summary>
        [ComVisible(true)]
        public void P06Currency(string currencyISOCode, string rateOfChange)
        {
            // The rate is parsed with the current culture, for example "1.00"; empty text throws.
            _fachada.P06Currency(currencyISOCode, Convert.ToDecimal(rateOfChange));
        }

        /// <summary>
        /// P07_LineItem
        /// </summary>
        [ComVisible(true)]
        public void P07LineItem(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, string grossPrice, string netPrice, string referenceIdentification, string taxPercentage, string taxAmount)
        {
            // Four values are converted to decimal and any bad one throws; quantity and
            // identifiers stay text.
            _fachada.P07LineItem(orderLineNumber, gtin, alternateTradeItemIdentification, longText, invoicedQuantity, unitOfMeasure, Convert.ToDecimal(grossPrice), Convert.ToDecimal(netPrice), referenceIdentification, Convert.ToDecimal(taxPercentage), Convert.ToDecimal(taxAmount));
        }

        /// <summary>
        /// P08_TotalAmounts
        /// </summary>
        [ComVisible(true)]
        public void P08TotalAmounts(string baseAmount, string totalAmount)
        {
            // Both amounts are required decimals, for example "579.00" and "615.88".
            _fachada.P08TotalAmounts(Convert.ToDecimal(baseAmount), Convert.ToDecimal(totalAmount));
        }

        /// <summary>
        /// P09_Tax
        /// </summary>
        [ComVisible(true)]
        public void P09Tax(string taxPercentage, string taxAmount)
        {
            // Percentage and amount are converted, for example "16" and "36.88".
            _fachada.P09Tax(Convert.ToDecimal(taxPercentage), Convert.ToDecimal(taxAmount));
        }


        /// <summary>
        /// GuardarCfdi (XML Origen, XML Destino)
        /// <para>XML Origen: es el path completo del XML del cfdi v 3.3</para>
        /// <para>XML Destino: es el path completo del XML donde se guardara el cfdi con la addenda respectiva</para>
        /// </summary>
        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Writes the CFDI 3.3 with the Grupo Modelo addenda to the destination path.
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
