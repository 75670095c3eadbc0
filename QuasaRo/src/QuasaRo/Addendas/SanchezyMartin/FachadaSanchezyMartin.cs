/*
 * Facade that fills an AMECE requestForPayment addenda one step at a time in the shared _sym
 * object and then writes it into a CFDI 3.3 file through GuardadoAddenda. Most P methods build and
 * assign a whole node, while P03, P08, P10 and P12 delegate to helpers on
 * AddendaRequestForPayment. Only P10 adds to what is there; every other step replaces its node, so
 * calling one again keeps just the last values. Nothing is serialized until GuardarCfdiV33, so a
 * save reflects every step made before it.
 */
using System;

namespace QuasaRo.Addendas.SanchezyMartin
{
    /// <summary>
    /// Llena la addenda de Sanchez y Martin (requestForPayment de AMECE 7.1) paso a paso y la guarda en
    /// el CFDI 3.3. Cada paso sobrescribe su nodo, salvo P10, que agrega una partida por llamada.
    /// </summary>
    public class FachadaSanchezyMartin
    {
        private readonly AddendaRequestForPayment _sym = new AddendaRequestForPayment();

        public void P00RequestForPayment(DateTime deliveryDate)
        {
            // The paired Specified flag is set as well, following XmlSerializer's convention that
            // an optional value-type member is written only when its Specified flag is true.
            _sym.DeliveryDate = deliveryDate;
            _sym.DeliveryDateSpecified = true;
        }

        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
            // Enum.Parse matches entityType against the enum's member names case-sensitively; text
            // naming no member throws ArgumentException, null throws ArgumentNullException, and a
            // numeric string is taken as the underlying value.
            _sym.requestForPaymentIdentification = new AddendaRequestForPaymentRequestForPaymentIdentification
            {
                entityType = (AddendaRequestForPaymentRequestForPaymentIdentificationEntityType)Enum.Parse(typeof(AddendaRequestForPaymentRequestForPaymentIdentificationEntityType), entityType),
                uniqueCreatorIdentification = uniqueCreatorIdentification
            };
        }

        public void P02SpecialInstruction(string text)
        {
            // The instruction code is fixed to ZZZ; only the text comes from the caller.
            _sym.specialInstruction = new AddendaRequestForPaymentSpecialInstruction { code = AddendaRequestForPaymentSpecialInstructionCode.ZZZ, text = text };
        }

        public void P03OrderIdentification(string referenceIdentification, DateTime referenceDate)
        {
            // PonOrden is called first, and the date and its Specified flag are then set on the
            // orderIdentification as it stands after that call.
            _sym.PonOrden(referenceIdentification);
            _sym.orderIdentification.ReferenceDate = referenceDate;
            _sym.orderIdentification.ReferenceDateSpecified = true;
        }

        /// <summary>
        /// El número de aprobación va como referencia ATZ.
        /// </summary>
        public void P04AdditionalInformation(string aprobacionSAT)
        {
            // The whole list is replaced, so repeated calls keep a single ATZ reference holding
            // the last number.
            _sym.AdditionalInformation = new System.Collections.Generic.List<AddendaRequestForPaymentReferencia>
            {
                new AddendaRequestForPaymentReferencia { type = AddendaRequestForPaymentReferenceIdentificationType.ATZ.ToString(), Value = aprobacionSAT }
            };
        }

        public void P05Buyer(string gln, string personOrDepartmentName)
        {
            // The buyer node is rebuilt with its contact on each call, so an earlier contact name
            // does not survive.
            _sym.buyer = new AddendaRequestForPaymentBuyer
            {
                gln = gln,
                contactInformation = new AddendaRequestForPaymentBuyerContactInformation
                {
                    personOrDepartmentName = new AddendaRequestForPaymentBuyerContactInformationPersonOrDepartmentName { text = personOrDepartmentName }
                }
            };
        }

        public void P06Seller(string gln, string alternatePartyId)
        {
            _sym.seller = new AddendaRequestForPaymentSeller
            {
                gln = gln,
                alternatePartyIdentification = new AddendaRequestForPaymentSellerAlternatePartyIdentification { type = AddendaRequestForPaymentSellerAlternatePartyIdentificationType.SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY, Value = alternatePartyId }
            };
        }

        public void P07ShipTo(string gln, string name, string address, string city, string postalCode)
        {
            _sym.shipTo = new AddendaRequestForPaymentShipTo
            {
                gln = gln,
                nameAndAddress = new AddendaRequestForPaymentNameAndAddress { name = name, streetAddressOne = address, city = city, postalCode = postalCode }
            };
        }

        public void P08Currency(string currencyISOCode, decimal rateOfChange)
        {
            _sym.PonMoneda(currencyISOCode, rateOfChange, true);
        }

        /// <summary>
        /// Pago neto a los días dados contados desde la fecha de la factura.
        /// </summary>
        public void P09PaymentTerms(string days)
        {
            // The terms are fixed as basic net payment counted after the invoice date; only the
            // number of days varies, e.g. days "30" gives net payment 30 days after the invoice.
            _sym.paymentTerms = new AddendaRequestForPaymentPaymentTerms
            {
                paymentTermsEvent = AddendaRequestForPaymentPaymentTermsPaymentTermsEvent.DATE_OF_INVOICE,
                PaymentTermsRelationTime = AddendaRequestForPaymentPaymentTermsPaymentTermsRelationTime.REFERENCE_AFTER,
                netPayment = new AddendaRequestForPaymentPaymentTermsNetPayment
                {
                    netPaymentTermsType = AddendaRequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType.BASIC_NET,
                    paymentTimePeriod = new AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod
                    {
                        timePeriodDue = new AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue { timePeriod = AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod.DAYS, value = days }
                    }
                }
            };
        }

        public void P10LineItem(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, decimal grossPrice, decimal netPrice, string referenceIdentification, decimal grossPriceTotal, decimal netPriceTotal)
        {
            // AgregaPartida returns the new line item, and its totalLineAmount is set in the same
            // statement from TotalPartida; that return value is the only reference the facade gets
            // to the item.
            _sym.AgregaPartida(orderLineNumber, gtin, alternateTradeItemIdentification, longText, invoicedQuantity, unitOfMeasure, grossPrice, netPrice, referenceIdentification)
                .totalLineAmount = AddendaRequestForPayment.TotalPartida(grossPriceTotal, netPriceTotal);
        }

        public void P11TotalAmounts(decimal baseAmount, decimal totalAmount)
        {
            // Each call replaces both amount nodes with new ones.
            _sym.baseAmount = new AddendaRequestForPaymentMonto { Amount = baseAmount };
            _sym.totalAmount = new AddendaRequestForPaymentMonto { Amount = totalAmount };
        }

        public void P12Tax(decimal taxPercentage, decimal taxAmount)
        {
            _sym.PonImpuesto(taxPercentage, taxAmount);
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // The addenda is serialized only here, so a second save after more steps writes the
            // updated tree.
            GuardadoAddenda.GuardarCfdiV33(xmlOrigen, xmlDestino, _sym.Serialize(""));
        }
    }
}
