/*
 * Fills a request-for-payment object for Vitro through twelve numbered steps and saves it into a
 * CFDI 3.3 file via GuardadoAddenda, serializing with the NsVitro constant. Several steps use
 * fixed codes instead of caller input, so the caller supplies identifiers, amounts and the codes
 * that get parsed. Line items come from AgregaPartida, which returns each added item so the step
 * can attach its tax and totals. Nothing checks the order of steps or that totals agree with the
 * items.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo.Addendas.Vitro
{
    /// <summary>
    /// Llena la addenda de Vitro (requestForPayment de AMECE 7.1 en el espacio de Vitro) paso a paso y la
    /// guarda en el CFDI 3.3. Los códigos que llegan como texto se validan contra los enumerados de su
    /// esquema (XmlForma.cs); uno que no está lanza excepción.
    /// </summary>
    public class FachadaVitro
    {
        /// <summary>
        /// Shared by all steps; GuardarCfdiV33 serializes whatever it holds at that moment.
        /// </summary>
        private readonly AddendaRequestForPayment _vitro = new AddendaRequestForPayment();

        public void P00RequestForPayment(string documentStatus)
        {
            // A numeric string also parses, even when it matches no declared member.
            _vitro.documentStatus = (AddendaRequestForPaymentDocumentStatus)Enum.Parse(typeof(AddendaRequestForPaymentDocumentStatus), documentStatus);
        }

        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
            _vitro.requestForPaymentIdentification = new AddendaRequestForPaymentRequestForPaymentIdentification
            {
                entityType = (AddendaRequestForPaymentRequestForPaymentIdentificationEntityType)Enum.Parse(typeof(AddendaRequestForPaymentRequestForPaymentIdentificationEntityType), entityType),
                uniqueCreatorIdentification = uniqueCreatorIdentification
            };
        }

        public void P02OrderIdentification(string referenceIdentification)
        {
            _vitro.PonOrden(referenceIdentification);
        }

        public void P03AdditionalInformation(string type, string text)
        {
            // Parsing and then writing back tipo.ToString() limits the stored type to enum names;
            // a numeric input is stored as the matching member name, or as the number if none
            // matches.
            var tipo = (AddendaRequestForPaymentReferenceIdentificationType)Enum.Parse(typeof(AddendaRequestForPaymentReferenceIdentificationType), type);
            // Replaces the list, so only one additional reference survives repeated calls.
            _vitro.AdditionalInformation = new List<AddendaRequestForPaymentReferencia> { new AddendaRequestForPaymentReferencia { type = tipo.ToString(), Value = text } };
        }

        public void P04DeliveryNote(string numEntrada)
        {
            // The entry number is the only value; its type is left unset.
            _vitro.DeliveryNote = new List<AddendaRequestForPaymentReferencia> { new AddendaRequestForPaymentReferencia { Value = numEntrada } };
        }

        /// <summary>
        /// El comprador es Vitro: el paso sólo pone el nodo.
        /// </summary>
        public void P05Buyer()
        {
            _vitro.buyer = new AddendaRequestForPaymentBuyer();
        }

        public void P06Seller(string alternatePartyId)
        {
            // The identification type is fixed; only its value comes from the caller.
            _vitro.seller = new AddendaRequestForPaymentSeller
            {
                alternatePartyIdentification = new AddendaRequestForPaymentSellerAlternatePartyIdentification { type = AddendaRequestForPaymentSellerAlternatePartyIdentificationType.SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY, Value = alternatePartyId }
            };
        }

        public void P07Currency(string currencyISOCode, decimal rateOfChange)
        {
            _vitro.PonMoneda(currencyISOCode, rateOfChange, true);
        }

        /// <summary>
        /// Sin descuento global: bonificación del 0 % sobre el valor de la factura.
        /// </summary>
        public void P08AllowanceCharge()
        {
            // Settlement type is always BILL_BACK and no input is taken, so repeated calls rebuild
            // the same node.
            _vitro.allowanceCharge = new AddendaRequestForPaymentAllowanceCharge
            {
                allowanceChargeType = AddendaRequestForPaymentAllowanceChargeAllowanceChargeType.ALLOWANCE_GLOBAL,
                settlementType = AddendaRequestForPaymentAllowanceChargeSettlementType.BILL_BACK,
                monetaryAmountOrPercentage = new AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentage
                {
                    rate = new AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate { Base = AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRateBase.INVOICE_VALUE, percentage = 0m }
                }
            };
        }

        public void P09LineItem(string orderLineNumber, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, decimal grossPrice, decimal netPrice, string referenceIdentification, decimal tasaIva, decimal iva, decimal grossPriceTotal, decimal netPriceTotal)
        {
            // The GTIN argument is null because this step takes none; the returned item then
            // receives its tax and line totals.
            var partida = _vitro.AgregaPartida(orderLineNumber, null, alternateTradeItemIdentification, longText, invoicedQuantity, unitOfMeasure, grossPrice, netPrice, referenceIdentification);
            partida.tradeItemTaxInformation = AddendaRequestForPayment.IvaTrasladado(tasaIva, iva);
            // Line totals are stored as given; the quantity arrives as text and enters no
            // calculation.
            partida.totalLineAmount = AddendaRequestForPayment.TotalPartida(grossPriceTotal, netPriceTotal);
        }

        public void P10TotalAmounts(decimal baseAmount, decimal totalAmount, decimal payableAmount)
        {
            // Total, base and payable amounts are independent inputs; none is derived from another
            // or from the items.
            _vitro.totalAmount = new AddendaRequestForPaymentMonto { Amount = totalAmount };
            _vitro.baseAmount = new AddendaRequestForPaymentMonto { Amount = baseAmount };
            _vitro.payableAmount = new AddendaRequestForPaymentMonto { Amount = payableAmount };
        }

        public void P11Tax(decimal taxPercentage, decimal taxAmount)
        {
            _vitro.PonImpuesto(taxPercentage, taxAmount);
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Call last: steps run after this are not in the file written here.
            GuardadoAddenda.GuardarCfdiV33(xmlOrigen, xmlDestino, _vitro.Serialize(AddendaRequestForPayment.NsVitro));
        }
    }
}
