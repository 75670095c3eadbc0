/*
 * Fills a request-for-payment object for Procter & Gamble through numbered steps and saves it into
 * a CFDI 3.3 file through GuardadoAddenda. Most steps assign a new node to the shared _procter
 * object, so running a step twice keeps only the last values, and nothing enforces call order.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo.Addendas.Procter
{
    /// <summary>
    /// Llena la addenda de Procter &amp; Gamble (requestForPayment de AMECE 7.1) paso a paso y la guarda
    /// en el CFDI 3.3. No hay esquema publicado de sus datos adicionales: las referencias de P03 llevan
    /// como tipo el nombre de su parámetro (sapBox, GR, RI).
    /// </summary>
    public class FachadaProcter
    {
        private readonly AddendaRequestForPayment _procter = new AddendaRequestForPayment();

        public void P00RequestForPayment()
        {
            // Status is always ORIGINAL; the step takes no input.
            _procter.documentStatus = AddendaRequestForPaymentDocumentStatus.ORIGINAL;
        }

        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
            _procter.requestForPaymentIdentification = new AddendaRequestForPaymentRequestForPaymentIdentification
            {
                entityType = (AddendaRequestForPaymentRequestForPaymentIdentificationEntityType)Enum.Parse(typeof(AddendaRequestForPaymentRequestForPaymentIdentificationEntityType), entityType),
                uniqueCreatorIdentification = uniqueCreatorIdentification
            };
        }

        public void P02OrderIdentification(string referenceIdentification)
        {
            _procter.PonOrden(referenceIdentification);
        }

        public void P03AdditionalInformation(string sapBox, string GR, string RI)
        {
            // Replaces any earlier list with exactly three references in the fixed order sapBox,
            // GR, RI; a null value still produces its entry.
            _procter.AdditionalInformation = new List<AddendaRequestForPaymentReferencia>
            {
                new AddendaRequestForPaymentReferencia { type = "sapBox", Value = sapBox },
                new AddendaRequestForPaymentReferencia { type = "GR", Value = GR },
                new AddendaRequestForPaymentReferencia { type = "RI", Value = RI }
            };
        }

        public void P04DeliveryNote(string reference)
        {
            // One reference with no type set; a second call discards the first.
            _procter.DeliveryNote = new List<AddendaRequestForPaymentReferencia> { new AddendaRequestForPaymentReferencia { Value = reference } };
        }

        public void P05Buyer(string gln)
        {
            // The buyer carries only its GLN.
            _procter.buyer = new AddendaRequestForPaymentBuyer { gln = gln };
        }

        public void P06Currency(string currencyISOCode)
        {
            // The exchange rate goes in as 0 with the flag false, unlike the steps elsewhere that
            // pass a caller's rate.
            _procter.PonMoneda(currencyISOCode, 0m, false);
        }

        public void P07ShipmentDetail(string shipmentDetail)
        {
            _procter.shipmentDetail = shipmentDetail;
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Reads _procter as it stands, so all steps must come before this call.
            GuardadoAddenda.GuardarCfdiV33(xmlOrigen, xmlDestino, _procter.Serialize(""));
        }
    }
}
