/*
 * Declares the COM dual interface for this addenda. Its P00 to P09 members pass request, order,
 * buyer, invoice creator, currency, line item, total and tax data as strings, and GuardarCfdiV33
 * takes a source and a destination string. The numeric prefixes follow the DispId order, 1 through
 * 11.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.GrupoModelo;

namespace QuaviRix.Addendas.GrupoModelo
{
    /// <summary>
    /// The Guid is the interface ID that registered COM clients bind to. The dual type exposes both
    /// vtable and IDispatch access, so changing the Guid, the DispIds or the member order breaks
    /// existing callers.
    /// </summary>
    [ComVisible(true)]
    [Guid("F7725221-F48E-4EF0-B79B-C5C720BF46CA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaModelo
    {
        [ComVisible(true), DispId(1)]
        void P00RequestForPayment(string deliveryDate);

        [ComVisible(true), DispId(2)]
        void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification);

        [ComVisible(true), DispId(3)]
        void P02SpecialInstruction(string text);

        [ComVisible(true), DispId(4)]
        void P03OrderIdentification(string referenceIdentification, string ReferenceDate);

        [ComVisible(true), DispId(5)]
        void P04Buyer(string personOrDepartmentName);

        [ComVisible(true), DispId(6)]
        void P05InvoiceCreator(string gln, string alternatePartyIdentification, string name, string streetAddressOne, string city, string postalCode);

        [ComVisible(true), DispId(7)]
        void P06Currency(string currencyISOCode, string rateOfChange);

        /// <summary>
        /// The line item carries its own tax percentage and amount alongside its prices, separately
        /// from the document-level values passed to P09Tax.
        /// </summary>
        [ComVisible(true), DispId(8)]
        void P07LineItem(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, string grossPrice, string netPrice, string referenceIdentification, string taxPercentage, string taxAmount);

        [ComVisible(true), DispId(9)]
        void P08TotalAmounts(string baseAmount, string totalAmount);

        [ComVisible(true), DispId(10)]
        void P09Tax(string taxPercentage, string taxAmount);

        [ComVisible(true), DispId(11)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);

    }
}
