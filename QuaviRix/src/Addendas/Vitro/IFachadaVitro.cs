/*
 * Declares the COM dual interface for this addenda. Its P00 to P11 members fill the request,
 * order, delivery, party, currency, allowance, line, total and tax sections, and GuardarCfdiV33
 * takes a source and a destination string. Every argument is a string, so amounts and rates cross
 * COM as text in whatever format the caller produces.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Vitro;

namespace QuaviRix.Addendas.Vitro
{
    [ComVisible(true)]
    [Guid("04BF5DA9-F025-4EB6-A0A6-583376487E21")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaVitro
    {
        [ComVisible(true), DispId(1)]
        void P00RequestForPayment(string documentStatus);

        [ComVisible(true), DispId(2)]
        void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification);

        [ComVisible(true), DispId(3)]
        void P02OrderIdentification(string referenceIdentification);

        [ComVisible(true), DispId(4)]
        void P03AdditionalInformation(string type, string text);

        [ComVisible(true), DispId(5)]
        void P04DeliveryNote(string numEntrada);

        /// <summary>
        /// P05Buyer and P08AllowanceCharge take no arguments, so whatever they contribute cannot
        /// vary from call to call through this contract.
        /// </summary>
        [ComVisible(true), DispId(6)]
        void P05Buyer();

        [ComVisible(true), DispId(7)]
        void P06Seller(string alternatePartyId);

        [ComVisible(true), DispId(8)]
        void P07Currency(string currencyISOCode, string rateOfChange);

        [ComVisible(true), DispId(9)]
        void P08AllowanceCharge();

        /// <summary>
        /// Each line item passes twelve strings in all, including the VAT rate and amount plus
        /// gross and net line totals.
        /// </summary>
        [ComVisible(true), DispId(10)]
        void P09LineItem(string orderLineNumber, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, string grossPrice, string netPrice, string referenceIdentification, string tasaIva, string iva, string grossPriceTotal, string netPriceTotal);

        [ComVisible(true), DispId(11)]
        void P10TotalAmounts(string baseAmount, string totalAmount, string payableAmount);

        [ComVisible(true), DispId(12)]
        void P11Tax(string taxPercentage, string taxAmount);

        [ComVisible(true), DispId(13)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);
    }
}
