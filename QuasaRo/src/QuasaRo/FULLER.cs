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

    // Addenda de Fuller (espacio http://www.facturaelectronica.mobi/CFD/FULLER), con los nodos que llena
    // FachadaFuller; los enumerados de arriba dan sus valores.

    [System.Xml.Serialization.XmlRootAttribute(Namespace = FULLER.Ns)]
    public class FULLER {
        public const string Ns = "http://www.facturaelectronica.mobi/CFD/FULLER";

        public FULLERVERSION VERSION = new FULLERVERSION();
        public FULLERFISCAL FISCAL = new FULLERFISCAL();
        public FULLERNEGOCIO NEGOCIO = new FULLERNEGOCIO();
        public FULLERCOMERCIAL COMERCIAL = new FULLERCOMERCIAL();
        public FULLERPROVEEDOR PROVEEDOR = new FULLERPROVEEDOR();
        [System.Xml.Serialization.XmlArrayItemAttribute("LINEA")]
        public System.Collections.Generic.List<FULLERLINEA> DETALLE = new System.Collections.Generic.List<FULLERLINEA>();
        public FULLERTOTAL TOTAL = new FULLERTOTAL();

        public string Serialize() {
            return SerializadorXml.Serializa(this, "fuller", Ns);
        }
    }

    public class FULLERVERSION {
        public FULLERVERSIONTIPO TIPO;
        public FULLERVERSIONNUMERO NUMERO;
    }

    public class FULLERFISCAL {
        public FULLERFISCALTIPO_DOCUMENTO TIPO_DOCUMENTO;
        public string SERIE;
        public string FOLIO;
        public FULLERFISCALMONEDA MONEDA;
        public string TC;
    }

    public class FULLERNEGOCIO {
        public string DIVISION;
        public FULLERNEGOCIOTIPO TIPO;
    }

    public class FULLERCOMERCIAL {
        public string OC;
        public string FOC;
        public string CC;
    }

    public class FULLERPROVEEDOR {
        public string NOM_PROV;
        public string CORREO_CONT;
        public string VERIFICACION_RFC;
        public string TELEFONO;
        public string VENDOR;
    }

    public class FULLERLINEA {
        public string NUM_LIN;
        public string COD_INT;
        public string COD_EXT;
        public decimal CANT_FACT;
        public decimal PRECIO_U;
        public decimal TOTAL_LIN_OUT;
        public decimal TOTAL_LIN_IMP;
        public string RA;
        public string FE;
    }

    public class FULLERTOTAL {
        public decimal SUM_SUBTOTAL;
        public decimal IVA_16;
        public decimal IVA_11;
        public decimal RET_ISR;
        public decimal RET_IVA;
        public decimal GRAN_TOTAL;
    }
}
