/*
 * Declares the COM dual interface for this addenda, a longer variant of the Modelo contract that
 * adds additional information, seller, ship-to and payment terms. Members P00 to P12 pass each
 * section as strings under DispIds 1 to 13, and GuardarCfdiV33 at DispId 14 takes a source and a
 * destination string.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.SanchezyMartin;

namespace QuaviRix.Addendas.SanchezyMartin
{
    /// <summary>
    /// Registered COM clients bind to this Guid, and dual binding relies on both the DispIds and
    /// the vtable order, so none of these can change without breaking those clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("C427C605-23D4-4F7B-9EB3-07722E278FDD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaSyM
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
        void P04AdditionalInformation(string aprobacionSAT);

        [ComVisible(true), DispId(6)]
        void P05Buyer(string gln, string personOrDepartmentName);

        [ComVisible(true), DispId(7)]
        void P06Seller(string gln, string alternatePartyId);

        [ComVisible(true), DispId(8)]
        void P07ShipTo(string gln, string name, string address, string city, string postalCode);

        [ComVisible(true), DispId(9)]
        void P08Currency(string currencyISOCode, string rateOfChange);

        [ComVisible(true), DispId(10)]
        void P09PaymentTerms(string days);

        /// <summary>
        /// Unlike the Modelo line item, this one carries gross and net line totals instead of a tax
        /// percentage and amount.
        /// </summary>
        [ComVisible(true), DispId(11)]
        void P10LineItem(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, string grossPrice, string netPrice, string referenceIdentification, string grossPriceTotal, string netPriceTotal);

        [ComVisible(true), DispId(12)]
        void P11TotalAmounts(string baseAmount, string totalAmount);

        [ComVisible(true), DispId(13)]
        void P12Tax(string taxPercentage, string taxAmount);

        [ComVisible(true), DispId(14)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);
    }
}
