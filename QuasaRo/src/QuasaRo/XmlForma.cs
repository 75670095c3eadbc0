namespace QuasaRo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentDocumentStatus {
        ORIGINAL,
        COPY,
        REEMPLAZA,
        DELETE,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentRequestForPaymentIdentificationEntityType {
        INVOICE,
        DEBIT_NOTE,
        CREDIT_NOTE,
        LEASE_RECEIPT,
        HONORARY_RECEIPT,
        PARTIAL_INVOICE,
        TRANSPORT_DOCUMENT,
        AUTO_INVOICE,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentSpecialInstructionCode {
        AAB,
        DUT,
        PUR,
        ZZZ,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentOrderIdentificationReferenceIdentificationType {
        ON,
        CS,
        DT,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentReferenceIdentificationType {
        AAE,
        CK,
        ACE,
        ATZ,
        DQ,
        IV,
        ON,
        AWR,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentInvoiceCreatorAlternatePartyIdentificationType {
        VA,
        IA,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentSellerAlternatePartyIdentificationType {
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
        IEPS_REFERENCE,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentCustomsAlternatePartyIdentificationType {
        TN,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentCurrencyCurrencyISOCode {
        MXN,
        XEU,
        USD,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentCurrencyCurrencyFunction {
        BILLING_CURRENCY,
        PRICE_CURRENCY,
        PAYMENT_CURRENCY,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType {
        BASIC_NET,
        END_OF_MONTH,
        BASIC_DISCOUNT_OFFERED,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod {
        DAYS,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentPaymentTermsPaymentTermsEvent {
        DATE_OF_INVOICE,
        EFFECTIVE_DATE,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentPaymentTermsPaymentTermsRelationTime {
        REFERENCE_AFTER,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentPaymentTermsDiscountPaymentDiscountType {
        ALLOWANCE_BY_PAYMENT_ON_TIME,
        SANCTION,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentAllowanceChargeAllowanceChargeType {
        ALLOWANCE_GLOBAL,
        CHARGE_GLOBAL,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentAllowanceChargeSpecialServicesType {
        AA,
        AJ,
        ADO,
        ADT,
        ADS,
        ABZ,
        DA,
        EAA,
        EAB,
        PI,
        TAE,
        SAB,
        RAA,
        PAD,
        FG,
        FA,
        TD,
        TS,
        TX,
        TZ,
        ZZZ,
        VAB,
        UM,
        DI,
        CAC,
        COD,
        [XmlEnumAttribute("EAB")]
        EAB1,
        FC,
        FI,
        HD,
        QD,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRateBase {
        INVOICE_VALUE,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentAllowanceChargeSettlementType {
        BILL_BACK,
        OFF_INVOICE,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentTaxTaxCategory {
        TRANSFERIDO,
        RETENIDO,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentTaxType {
        GST,
        VAT,
        LAC,
        DES,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentTotalAllowanceChargeAllowanceOrChargeType {
        ALLOWANCE,
        CHARGE,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentTotalAllowanceChargeSpecialServicesType {
        AA,
        ADS,
        ADO,
        ABZ,
        DA,
        EAA,
        PI,
        TAE,
        SAB,
        RAA,
        PAD,
        FG,
        FA,
        TD,
        TS,
        TX,
        ZZZ,
        VAB,
        UM,
        DI,
        ADT,
        AJ,
        CAC,
        COD,
        EAB,
        FC,
        FI,
        HD,
        QD,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemAlternateTradeItemIdentificationType {
        BUYER_ASSIGNED,
        SUPPLIER_ASSIGNED,
        SERIAL_NUMBER,
        GLOBAL_TRADE_ITEM_IDENTIFICATION,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemAditionalQuantityQuantityType {
        NUM_CONSUMER_UNITS,
        FREE_GOODS,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType {
        ON,
        CS,
        DT,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemPalletInformationDescriptionType {
        EXCHANGE_PALLETS,
        RETURN_PALLETS,
        PALLET_80x100,
        CASE,
        BOX,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemPalletInformationTransportMethodOfPayment {
        PREPAID_BY_SELLER,
        PAID_BY_BUYER,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemTradeItemDescriptionInformationLanguage {
        ES,
        EN,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemLogisticUnitsSerialShippingContainerCodeType {
        BJ,
        SRV,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemCustomsAlternatePartyIdentificationType {
        TN,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxCategory {
        TRANSFERIDO,
        RETENIDO,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription {
        GST,
        VAT,
        LAC,
        AAA,
        ADD,
        FRE,
        LOC,
        STT,
        OTH,
        DES,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemAllowanceChargeAllowanceChargeType {
        ALLOWANCE_GLOBAL,
        CHARGE_GLOBAL,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemAllowanceChargeSettlementType {
        OFF_INVOICE,
        CHARGE_TO_BE_PAID_BY_VENDOR,
        CHARGE_TO_BE_PAID_BY_CUSTOMER,
    }

    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vitro.com/AddendaVitro")]
    public enum AddendaRequestForPaymentLineItemAllowanceChargeSpecialServicesType {
        AA,
        ADS,
        ADO,
        ABZ,
        DA,
        EAA,
        PI,
        TAE,
        SAB,
        RAA,
        PAD,
        FG,
        FA,
        TD,
        TS,
        TX,
        ZZZ,
        VAB,
        UM,
        DI,
        ADT,
        AJ,
        CAC,
        COD,
        EAB,
        FC,
        FI,
        HD,
        QD,
    }

    // Nodo requestForPayment de AMECE 7.1 que usan las addendas de Vitro (en su espacio de nombres), Grupo
    // Modelo, Sanchez y Martin y Procter (sin espacio), con los nodos que llenan sus fachadas. Los nodos
    // que una fachada no llena quedan nulos y no se escriben.
    [XmlRootAttribute("requestForPayment")]
    public class AddendaRequestForPayment {
        public const string NsVitro = "http://www.vitro.com/AddendaVitro";

        public AddendaRequestForPaymentRequestForPaymentIdentification requestForPaymentIdentification;
        public AddendaRequestForPaymentSpecialInstruction specialInstruction;
        public AddendaRequestForPaymentOrderIdentification orderIdentification;
        [XmlArrayItemAttribute("referenceIdentification")]
        public System.Collections.Generic.List<AddendaRequestForPaymentReferencia> AdditionalInformation;
        [XmlArrayItemAttribute("referenceIdentification")]
        public System.Collections.Generic.List<AddendaRequestForPaymentReferencia> DeliveryNote;
        public AddendaRequestForPaymentBuyer buyer;
        public AddendaRequestForPaymentSeller seller;
        public AddendaRequestForPaymentShipTo shipTo;
        public AddendaRequestForPaymentInvoiceCreator InvoiceCreator;
        public AddendaRequestForPaymentCurrency currency;
        public AddendaRequestForPaymentPaymentTerms paymentTerms;
        public string shipmentDetail;
        public AddendaRequestForPaymentAllowanceCharge allowanceCharge;
        [XmlElementAttribute("lineItem")]
        public System.Collections.Generic.List<AddendaRequestForPaymentLineItem> lineItem = new System.Collections.Generic.List<AddendaRequestForPaymentLineItem>();
        public AddendaRequestForPaymentMonto totalAmount;
        public AddendaRequestForPaymentMonto baseAmount;
        public AddendaRequestForPaymentTax tax;
        public AddendaRequestForPaymentMonto payableAmount;

        [XmlAttributeAttribute] public string type = "SimpleInvoiceType";
        [XmlAttributeAttribute] public string contentVersion = "1.3.1";
        [XmlAttributeAttribute] public string documentStructureVersion = "AMC7.1";
        [XmlAttributeAttribute] public AddendaRequestForPaymentDocumentStatus documentStatus;
        [XmlAttributeAttribute(DataType = "date")] public DateTime DeliveryDate;
        [XmlIgnoreAttribute] public bool DeliveryDateSpecified;

        // Pasos que comparten las fachadas de requestForPayment.

        public void PonOrden(string referenceIdentification) {
            orderIdentification = new AddendaRequestForPaymentOrderIdentification {
                referenceIdentification = new AddendaRequestForPaymentOrderIdentificationReferenceIdentification { type = AddendaRequestForPaymentOrderIdentificationReferenceIdentificationType.ON, Value = referenceIdentification }
            };
        }

        public void PonMoneda(string currencyISOCode, decimal rateOfChange, bool conTipoCambio) {
            currency = new AddendaRequestForPaymentCurrency {
                currencyISOCode = (AddendaRequestForPaymentCurrencyCurrencyISOCode)Enum.Parse(typeof(AddendaRequestForPaymentCurrencyCurrencyISOCode), currencyISOCode),
                currencyFunction = AddendaRequestForPaymentCurrencyCurrencyFunction.BILLING_CURRENCY,
                rateOfChange = rateOfChange,
                rateOfChangeSpecified = conTipoCambio
            };
        }

        /// <summary>
        /// Agrega una partida; el que llama completa sus impuestos o totales si los lleva.
        /// </summary>
        public AddendaRequestForPaymentLineItem AgregaPartida(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, decimal grossPrice, decimal netPrice, string referenceIdentification) {
            var partida = new AddendaRequestForPaymentLineItem {
                number = orderLineNumber,
                tradeItemIdentification = gtin == null ? null : new AddendaRequestForPaymentLineItemTradeItemIdentification { gtin = gtin },
                alternateTradeItemIdentification = new AddendaRequestForPaymentLineItemAlternateTradeItemIdentification { type = AddendaRequestForPaymentLineItemAlternateTradeItemIdentificationType.SUPPLIER_ASSIGNED, Value = alternateTradeItemIdentification },
                tradeItemDescriptionInformation = new AddendaRequestForPaymentLineItemTradeItemDescriptionInformation { language = AddendaRequestForPaymentLineItemTradeItemDescriptionInformationLanguage.ES, longText = longText },
                invoicedQuantity = new AddendaRequestForPaymentLineItemInvoicedQuantity { unitOfMeasure = unitOfMeasure, Value = invoicedQuantity },
                grossPrice = new AddendaRequestForPaymentMonto { Amount = grossPrice },
                netPrice = new AddendaRequestForPaymentMonto { Amount = netPrice },
                AdditionalInformation = new AddendaRequestForPaymentLineItemAdditionalInformation {
                    referenceIdentification = new AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentification { type = AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType.ON, Value = referenceIdentification }
                }
            };
            lineItem.Add(partida);
            return partida;
        }

        public static AddendaRequestForPaymentLineItemTradeItemTaxInformation IvaTrasladado(decimal taxPercentage, decimal taxAmount) {
            return new AddendaRequestForPaymentLineItemTradeItemTaxInformation {
                taxTypeDescription = AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription.VAT,
                tradeItemTaxAmount = new AddendaRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount { taxPercentage = taxPercentage, taxAmount = taxAmount },
                taxCategory = AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxCategory.TRANSFERIDO
            };
        }

        public static AddendaRequestForPaymentLineItemTotalLineAmount TotalPartida(decimal grossAmount, decimal netAmount) {
            return new AddendaRequestForPaymentLineItemTotalLineAmount {
                grossAmount = new AddendaRequestForPaymentMonto { Amount = grossAmount },
                netAmount = new AddendaRequestForPaymentMonto { Amount = netAmount }
            };
        }

        public void PonImpuesto(decimal taxPercentage, decimal taxAmount) {
            tax = new AddendaRequestForPaymentTax { type = AddendaRequestForPaymentTaxType.VAT, taxPercentage = taxPercentage, taxAmount = taxAmount, taxCategory = AddendaRequestForPaymentTaxTaxCategory.TRANSFERIDO };
        }

        /// <summary>
        /// Escribe el nodo en el espacio de nombres dado ("" para ninguno).
        /// </summary>
        public string Serialize(string espacio) {
            return SerializadorXml.Serializa(this, espacio == "" ? "" : "vitro", espacio);
        }
    }

    public class AddendaRequestForPaymentRequestForPaymentIdentification {
        public AddendaRequestForPaymentRequestForPaymentIdentificationEntityType entityType;
        public string uniqueCreatorIdentification;
    }

    public class AddendaRequestForPaymentSpecialInstruction {
        public string text;
        [XmlAttributeAttribute] public AddendaRequestForPaymentSpecialInstructionCode code;
    }

    public class AddendaRequestForPaymentOrderIdentification {
        public AddendaRequestForPaymentOrderIdentificationReferenceIdentification referenceIdentification;
        [XmlElementAttribute(DataType = "date")] public DateTime ReferenceDate;
        [XmlIgnoreAttribute] public bool ReferenceDateSpecified;
    }

    public class AddendaRequestForPaymentOrderIdentificationReferenceIdentification {
        [XmlAttributeAttribute] public AddendaRequestForPaymentOrderIdentificationReferenceIdentificationType type;
        [XmlTextAttribute] public string Value;
    }

    /// <summary>referenceIdentification de AdditionalInformation y DeliveryNote; su tipo es opcional.</summary>
    public class AddendaRequestForPaymentReferencia {
        [XmlAttributeAttribute] public string type;
        [XmlTextAttribute] public string Value;
    }

    public class AddendaRequestForPaymentBuyer {
        public string gln;
        public AddendaRequestForPaymentBuyerContactInformation contactInformation;
    }

    public class AddendaRequestForPaymentBuyerContactInformation {
        public AddendaRequestForPaymentBuyerContactInformationPersonOrDepartmentName personOrDepartmentName;
    }

    public class AddendaRequestForPaymentBuyerContactInformationPersonOrDepartmentName {
        public string text;
    }

    public class AddendaRequestForPaymentSeller {
        public string gln;
        public AddendaRequestForPaymentSellerAlternatePartyIdentification alternatePartyIdentification;
    }

    public class AddendaRequestForPaymentSellerAlternatePartyIdentification {
        [XmlAttributeAttribute] public AddendaRequestForPaymentSellerAlternatePartyIdentificationType type;
        [XmlTextAttribute] public string Value;
    }

    public class AddendaRequestForPaymentShipTo {
        public string gln;
        public AddendaRequestForPaymentNameAndAddress nameAndAddress;
    }

    public class AddendaRequestForPaymentNameAndAddress {
        public string name;
        public string streetAddressOne;
        public string city;
        public string postalCode;
    }

    public class AddendaRequestForPaymentInvoiceCreator {
        public string gln;
        public AddendaRequestForPaymentInvoiceCreatorAlternatePartyIdentification alternatePartyIdentification;
        public AddendaRequestForPaymentNameAndAddress nameAndAddress;
    }

    public class AddendaRequestForPaymentInvoiceCreatorAlternatePartyIdentification {
        [XmlAttributeAttribute] public AddendaRequestForPaymentInvoiceCreatorAlternatePartyIdentificationType type;
        [XmlTextAttribute] public string Value;
    }

    public class AddendaRequestForPaymentCurrency {
        public AddendaRequestForPaymentCurrencyCurrencyFunction currencyFunction;
        public decimal rateOfChange;
        [XmlIgnoreAttribute] public bool rateOfChangeSpecified;
        [XmlAttributeAttribute] public AddendaRequestForPaymentCurrencyCurrencyISOCode currencyISOCode;
    }

    public class AddendaRequestForPaymentPaymentTerms {
        public AddendaRequestForPaymentPaymentTermsNetPayment netPayment;
        [XmlAttributeAttribute] public AddendaRequestForPaymentPaymentTermsPaymentTermsEvent paymentTermsEvent;
        [XmlAttributeAttribute] public AddendaRequestForPaymentPaymentTermsPaymentTermsRelationTime PaymentTermsRelationTime;
    }

    public class AddendaRequestForPaymentPaymentTermsNetPayment {
        public AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod paymentTimePeriod;
        [XmlAttributeAttribute] public AddendaRequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType netPaymentTermsType;
    }

    public class AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod {
        public AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue timePeriodDue;
    }

    public class AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue {
        public string value;
        [XmlAttributeAttribute] public AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod timePeriod;
    }

    public class AddendaRequestForPaymentAllowanceCharge {
        public AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage;
        [XmlAttributeAttribute] public AddendaRequestForPaymentAllowanceChargeAllowanceChargeType allowanceChargeType;
        [XmlAttributeAttribute] public AddendaRequestForPaymentAllowanceChargeSettlementType settlementType;
    }

    public class AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentage {
        public AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate rate;
    }

    public class AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate {
        public decimal percentage;
        [XmlAttributeAttribute("base")] public AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRateBase Base;
    }

    public class AddendaRequestForPaymentLineItem {
        public AddendaRequestForPaymentLineItemTradeItemIdentification tradeItemIdentification;
        public AddendaRequestForPaymentLineItemAlternateTradeItemIdentification alternateTradeItemIdentification;
        public AddendaRequestForPaymentLineItemTradeItemDescriptionInformation tradeItemDescriptionInformation;
        public AddendaRequestForPaymentLineItemInvoicedQuantity invoicedQuantity;
        public AddendaRequestForPaymentMonto grossPrice;
        public AddendaRequestForPaymentMonto netPrice;
        public AddendaRequestForPaymentLineItemAdditionalInformation AdditionalInformation;
        public AddendaRequestForPaymentLineItemTradeItemTaxInformation tradeItemTaxInformation;
        public AddendaRequestForPaymentLineItemTotalLineAmount totalLineAmount;
        [XmlAttributeAttribute] public string type = "SimpleInvoiceLineItemType";
        [XmlAttributeAttribute] public string number;
    }

    public class AddendaRequestForPaymentLineItemTradeItemIdentification {
        public string gtin;
    }

    public class AddendaRequestForPaymentLineItemAlternateTradeItemIdentification {
        [XmlAttributeAttribute] public AddendaRequestForPaymentLineItemAlternateTradeItemIdentificationType type;
        [XmlTextAttribute] public string Value;
    }

    public class AddendaRequestForPaymentLineItemTradeItemDescriptionInformation {
        public string longText;
        [XmlAttributeAttribute] public AddendaRequestForPaymentLineItemTradeItemDescriptionInformationLanguage language;
    }

    public class AddendaRequestForPaymentLineItemInvoicedQuantity {
        [XmlAttributeAttribute] public string unitOfMeasure;
        [XmlTextAttribute] public string Value;
    }

    public class AddendaRequestForPaymentLineItemAdditionalInformation {
        public AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentification referenceIdentification;
    }

    public class AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentification {
        [XmlAttributeAttribute] public AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType type;
        [XmlTextAttribute] public string Value;
    }

    public class AddendaRequestForPaymentLineItemTradeItemTaxInformation {
        public AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription;
        public AddendaRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmount;
        public AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxCategory taxCategory;
    }

    public class AddendaRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount {
        public decimal taxPercentage;
        public decimal taxAmount;
    }

    public class AddendaRequestForPaymentLineItemTotalLineAmount {
        public AddendaRequestForPaymentMonto grossAmount;
        public AddendaRequestForPaymentMonto netAmount;
    }

    public class AddendaRequestForPaymentMonto {
        public decimal Amount;
    }

    public class AddendaRequestForPaymentTax {
        public decimal taxPercentage;
        public decimal taxAmount;
        public AddendaRequestForPaymentTaxTaxCategory taxCategory;
        [XmlAttributeAttribute] public AddendaRequestForPaymentTaxType type;
    }
}
