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
}
