namespace QuasaRo
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.facturaelectronica.mobi/CFD/FULLER")]
    public enum FULLERVERSIONNUMERO {
        
        [System.Xml.Serialization.XmlEnumAttribute("1.0")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.5")]
        Item15,
        
        [System.Xml.Serialization.XmlEnumAttribute("1.8")]
        Item18,
        
        [System.Xml.Serialization.XmlEnumAttribute("2.0")]
        Item20,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.facturaelectronica.mobi/CFD/FULLER")]
    public enum FULLERVERSIONTIPO {
        
        B2B,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.facturaelectronica.mobi/CFD/FULLER")]
    public enum FULLERFISCALTIPO_DOCUMENTO {
        
        FACTURA,
        
        NOTA_CREDITO,
        
        NOTA_DEBITO,
        
        RECIBO_ARRENDAMIENTO,
        
        RECIBO_HONORARIOS,
        
        FACTURA_PARCIAL,

        CARTA_PORTE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.facturaelectronica.mobi/CFD/FULLER")]
    public enum FULLERFISCALMONEDA {
        
        PESOS,
        
        DOLARES,
        
        EUROS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.facturaelectronica.mobi/CFD/FULLER")]
    public enum FULLERNEGOCIOTIPO {
        
        DI,
        
        IN,
        
        LO,
        
        OT,
    }
}
