/*
 * Declares the COM dual interface for this addenda. P00 to P07 pass request, identification,
 * order, additional information, delivery note, buyer, currency and shipment data as strings, and
 * GuardarCfdiV33 at DispId 9 takes a source and a destination string.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Procter;

namespace QuaviRix.Addendas.Procter
{
    [ComVisible(true)]
    [Guid("A5664C13-5D20-4873-928D-E4001E662DBF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaProcter
    {
        /// <summary>
        /// This member takes no arguments, unlike the same-named members of the Modelo and SyM
        /// interfaces, which take a delivery date.
        /// </summary>
        [ComVisible(true), DispId(1)]
        void P00RequestForPayment();

        [ComVisible(true), DispId(2)]
        void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification);

        [ComVisible(true), DispId(3)]
        void P02OrderIdentification(string referenceIdentification);

        [ComVisible(true), DispId(4)]
        void P03AdditionalInformation(string sapBox, string GR, string RI);

        [ComVisible(true), DispId(5)]
        void P04DeliveryNote(string reference);

        [ComVisible(true), DispId(6)]
        void P05Buyer(string gln);

        [ComVisible(true), DispId(7)]
        void P06Currency(string currencyISOCode);

        [ComVisible(true), DispId(8)]
        void P07ShipmentDetail(string shipmentDetail);

        [ComVisible(true), DispId(9)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);
    }
}
