/*
 * Collects Grupo Modelo addenda data into one request-for-payment object through numbered steps,
 * each writing a part of that object, then serializes it and passes it, with source and
 * destination XML paths, to GuardadoAddenda. The steps share only the _modelo field and check
 * neither order nor completeness, so the steps the caller runs before GuardarCfdiV33 decide which
 * nodes exist. P03, P06, P07 and P09 go through helper methods of the addenda object instead of
 * building their nodes here.
 */
using System;

namespace QuasaRo.Addendas.GrupoModelo
{
    /// <summary>
    /// Llena la addenda de Grupo Modelo (requestForPayment de AMECE 7.1) paso a paso y la guarda en el
    /// CFDI 3.3. Cada paso sobrescribe su nodo, salvo P07, que agrega una partida por llamada.
    /// </summary>
    public class FachadaModelo
    {
        /// <summary>
        /// Single instance for the facade's lifetime; every step mutates it, and a step never
        /// called leaves its part as the constructor left it.
        /// </summary>
        private readonly AddendaRequestForPayment _modelo = new AddendaRequestForPayment();

        public void P00RequestForPayment(DateTime deliveryDate)
        {
            _modelo.DeliveryDate = deliveryDate;
            // The companion flag is set together with the date so the value is marked as present.
            _modelo.DeliveryDateSpecified = true;
        }

        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
            // Enum.Parse is case-sensitive here: a name missing from the enum throws
            // ArgumentException and null throws ArgumentNullException, and in both cases the
            // earlier identification stays in place because the assignment never runs.
            _modelo.requestForPaymentIdentification = new AddendaRequestForPaymentRequestForPaymentIdentification
            {
                entityType = (AddendaRequestForPaymentRequestForPaymentIdentificationEntityType)Enum.Parse(typeof(AddendaRequestForPaymentRequestForPaymentIdentificationEntityType), entityType),
                uniqueCreatorIdentification = uniqueCreatorIdentification
            };
        }

        public void P02SpecialInstruction(string text)
        {
            // Only the text comes from the caller; the instruction code is always ZZZ.
            _modelo.specialInstruction = new AddendaRequestForPaymentSpecialInstruction { code = AddendaRequestForPaymentSpecialInstructionCode.ZZZ, text = text };
        }

        public void P03OrderIdentification(string referenceIdentification, DateTime referenceDate)
        {
            _modelo.PonOrden(referenceIdentification);
            // This line and the next dereference orderIdentification, so they depend on PonOrden
            // having set that node.
            _modelo.orderIdentification.ReferenceDate = referenceDate;
            _modelo.orderIdentification.ReferenceDateSpecified = true;
        }

        public void P04Buyer(string personOrDepartmentName)
        {
            _modelo.buyer = new AddendaRequestForPaymentBuyer
            {
                contactInformation = new AddendaRequestForPaymentBuyerContactInformation
                {
                    personOrDepartmentName = new AddendaRequestForPaymentBuyerContactInformationPersonOrDepartmentName { text = personOrDepartmentName }
                }
            };
        }

        public void P05InvoiceCreator(string gln, string alternatePartyIdentification, string name, string streetAddressOne, string city, string postalCode)
        {
            // The alternate identification type is fixed to VA; the other values are copied as
            // given, without validation.
            _modelo.InvoiceCreator = new AddendaRequestForPaymentInvoiceCreator
            {
                gln = gln,
                alternatePartyIdentification = new AddendaRequestForPaymentInvoiceCreatorAlternatePartyIdentification { type = AddendaRequestForPaymentInvoiceCreatorAlternatePartyIdentificationType.VA, Value = alternatePartyIdentification },
                nameAndAddress = new AddendaRequestForPaymentNameAndAddress { name = name, streetAddressOne = streetAddressOne, city = city, postalCode = postalCode }
            };
        }

        public void P06Currency(string currencyISOCode, decimal rateOfChange)
        {
            _modelo.PonMoneda(currencyISOCode, rateOfChange, true);
        }

        public void P07LineItem(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, decimal grossPrice, decimal netPrice, string referenceIdentification, decimal taxPercentage, decimal taxAmount)
        {
            // AgregaPartida returns the line it added, and the tax information is set on that
            // returned object, so each call fills the item it just created.
            _modelo.AgregaPartida(orderLineNumber, gtin, alternateTradeItemIdentification, longText, invoicedQuantity, unitOfMeasure, grossPrice, netPrice, referenceIdentification)
                .tradeItemTaxInformation = AddendaRequestForPayment.IvaTrasladado(taxPercentage, taxAmount);
        }

        public void P08TotalAmounts(decimal baseAmount, decimal totalAmount)
        {
            _modelo.baseAmount = new AddendaRequestForPaymentMonto { Amount = baseAmount };
            _modelo.totalAmount = new AddendaRequestForPaymentMonto { Amount = totalAmount };
        }

        public void P09Tax(decimal taxPercentage, decimal taxAmount)
        {
            _modelo.PonImpuesto(taxPercentage, taxAmount);
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Serializes the state at the moment of the call, so every step meant to appear must
            // run first.
            GuardadoAddenda.GuardarCfdiV33(xmlOrigen, xmlDestino, _modelo.Serialize(""));
        }
    }
}
