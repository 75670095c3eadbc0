/*
 * Each test fills a trading-partner addenda facade through its numbered P steps and lets it save
 * one of the inline CFDI strings below from one temporary file to another. It then reloads the
 * result: Guarda and Guardar32 use Forma to compare everything outside the Addenda with the input,
 * and Valor reads the fields the steps should have set. The expected strings are the step
 * arguments as written, or as the facade rewrites them (case, fixed codes, formatting). Vitro also
 * checks that a type outside the schema is rejected.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using QuasaRo.Addendas.Diconsa;
using QuasaRo.Addendas.Fuller;
using Xunit;

namespace Tests
{
    // Addendas por socio comercial: cada fachada (la de QuaviRix, o la de QuasaRo donde no hay envoltorio)
    // pone su addenda en un CFDI escrito aquí; el archivo guardado se vuelve a leer.
    public class AddendasTests
    {
        /// <summary>
        /// Besides the addenda target, this CFDI already carries a TimbreFiscalDigital in its
        /// Complemento and an Addenda holding an element in a foreign namespace. Forma therefore
        /// also proves that the stamp survives, and Guarda's Single proves that the earlier
        /// x:Previa is not kept next to the new addenda.
        /// </summary>
        const string Cfdi33 = "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.sat.gob.mx/cfd/3 cfdv33.xsd' Version='3.3' Serie='A' Folio='7' Fecha='2023-01-10T09:00:00' Sello='S' FormaPago='03' NoCertificado='00001000000500000001' Certificado='C' SubTotal='100.00' Moneda='MXN' Total='116.00' TipoDeComprobante='I' MetodoPago='PUE' LugarExpedicion='64000'>" +
            "<cfdi:Emisor Rfc='AAA010101AAA' Nombre='EMISOR' RegimenFiscal='601'/><cfdi:Receptor Rfc='BBB010101BBB' Nombre='CLIENTE' UsoCFDI='G03'/>" +
            "<cfdi:Conceptos><cfdi:Concepto ClaveProdServ='01010101' Cantidad='1' ClaveUnidad='H87' Descripcion='Producto' ValorUnitario='100.00' Importe='100.00'><cfdi:Impuestos><cfdi:Traslados><cfdi:Traslado Base='100.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='16.00'/></cfdi:Traslados></cfdi:Impuestos></cfdi:Concepto></cfdi:Conceptos>" +
            "<cfdi:Impuestos TotalImpuestosTrasladados='16.00'><cfdi:Traslados><cfdi:Traslado Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='16.00'/></cfdi:Traslados></cfdi:Impuestos>" +
            "<cfdi:Complemento><tfd:TimbreFiscalDigital xmlns:tfd='http://www.sat.gob.mx/TimbreFiscalDigital' Version='1.1' UUID='AD662D33-6934-459C-A128-BDF0393F0F44' FechaTimbrado='2023-01-10T09:01:00' SelloSAT='T'/></cfdi:Complemento>" +
            "<cfdi:Addenda><x:Previa xmlns:x='urn:x'/></cfdi:Addenda></cfdi:Comprobante>";
        /// <summary>
        /// Three replacements turn it into 4.0: cfd/3 becomes cfd/4, Version='3.3' becomes '4.0'
        /// with Exportacion='01', and the summary Traslado gains Base='100.00'. Only the summary
        /// one matches "Traslado Impuesto", because the concept's Traslado already starts with
        /// Base.
        /// </summary>
        static readonly string Cfdi40 = Cfdi33.Replace("cfd/3", "cfd/4").Replace("'3.3'", "'4.0' Exportacion='01'").Replace("Traslado Impuesto", "Traslado Base='100.00' Impuesto");
        /// <summary>
        /// Uses the lowercase attribute names of 3.2 and has no Complemento and no Addenda, so the
        /// facade must create the Addenda node itself.
        /// </summary>
        const string Cfdi32 = "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' version='3.2' serie='A' folio='7' fecha='2016-01-10T09:00:00' sello='S' subTotal='100.00' total='116.00' tipoDeComprobante='ingreso' LugarExpedicion='MONTERREY'>" +
            "<cfdi:Emisor rfc='AAA010101AAA'><cfdi:RegimenFiscal Regimen='601'/></cfdi:Emisor><cfdi:Receptor rfc='BBB010101BBB'/>" +
            "<cfdi:Conceptos><cfdi:Concepto cantidad='1' descripcion='Producto' valorUnitario='100.00' importe='100.00'/></cfdi:Conceptos><cfdi:Impuestos totalImpuestosTrasladados='16.00'/></cfdi:Comprobante>";

        // Guarda con la fachada, comprueba que el resto del CFDI no cambió y que la addenda es la única, y la devuelve.
        static XElement Guarda(string cfdi, Action<string, string> guardar)
        {
            // GetTempFileName creates both files empty on disk, so the facade writes over a
            // destination that already exists.
            string origen = Path.GetTempFileName(), destino = Path.GetTempFileName();
            File.WriteAllText(origen, cfdi);
            guardar(origen, destino);
            var guardado = XElement.Load(destino);
            // Both sides skip Addenda subtrees and namespace declarations. A facade may add an
            // xmlns to the root and still pass, but changing Total or dropping the stamp fails
            // here.
            Assert.Equal(Forma(XElement.Parse(cfdi)), Forma(guardado));
            // Single throws, and the test fails, if the Addenda is missing or repeated, or if it
            // holds no element or more than one.
            return guardado.Elements().Single(e => e.Name.LocalName == "Addenda").Elements().Single();
        }

        static string Forma(XElement e)
        {
            return e.Name + "[" + string.Join(",", e.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => a.Name + "=" + a.Value).OrderBy(a => a)) + "]{" +
                string.Join("", e.Elements().Where(h => h.Name.LocalName != "Addenda").Select(Forma)) + "}";
        }

        static string Valor(XElement e, string ruta)
        {
            foreach (var nombre in ruta.Split('/'))
            {
                // The attribute is looked up without a namespace, so only unqualified attributes
                // are found.
                var atributo = nombre.StartsWith("@") ? e.Attribute(nombre.Substring(1)) : null;
                if (atributo != null) return atributo.Value;
                e = e.Elements().First(h => h.Name.LocalName == nombre);
            }
            // Value joins the text of all descendants, so a path ending at an element gives its
            // whole text.
            return e.Value;
        }

        [Fact]
        public void AHMSA()
        {
            var f = new QuaviRix.Addendas.AHMSA.FachadaAHMSA();
            f.P01Documento("PE", "1");
            f.P02Encabezado("123", "S1", "", "a@b.mx", "MXN");
            f.P03Detalle("4500", "R1", "", "", "CX9", "2023", "", "");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            Assert.Equal("{http://www.ahmsa.com/xsd/AddendaAHM1}AddendaAHM", a.Name.ToString());
            // Recepcion is read as element text, while the other four values come from attributes.
            Assert.Equal("PE|123|4500|R1|2023", string.Join("|", Valor(a, "Documento/@Clase"), Valor(a, "Documento/Encabezado/@NumProveedor"),
                Valor(a, "Documento/Detalle/Pedido/@Num"), Valor(a, "Documento/Detalle/Pedido/Recepcion"), Valor(a, "Documento/Detalle/CtaxPag/@Ejercicio")));
            // The Detalle must be the only one below the addenda, and it must hold exactly Pedido
            // and then CtaxPag, in this order.
            Assert.Equal(new[] { "Pedido", "CtaxPag" }, a.Descendants().Single(e => e.Name.LocalName == "Detalle").Elements().Select(e => e.Name.LocalName));
        }

        [Fact]
        public void Amazon()
        {
            var f = new QuaviRix.Addendas.Amazon.FachadaAmazon();
            f.P00TextoLibre("Nota");
            f.P01Atributos("U1", "Color", "Rojo");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            Assert.Equal("{http://www.amazon.com.mx/AmazonAddenda}ElementosAmazon", a.Name.ToString());
            // Only the identifier and the value are checked; the attribute name "Color" passed to
            // P01Atributos is not.
            Assert.Equal("Nota|U1|Rojo", string.Join("|", Valor(a, "TextoLibre"), Valor(a, "LosAtributos/@identificacionUnica"), Valor(a, "LosAtributos/@valorDelAtributo")));
        }

        [Fact]
        public void DiconsaEnCfdi32()
        {
            // A QuasaRo facade used directly, and it writes more than one element under Addenda,
            // so Guarda's Single cannot be used and Guardar32 saves it instead.
            var f = new FachadaDiconsa();
            f.Agregado("PROVEEDOR", 77);
            f.AgregadoProv(5, "N1", 900);
            var guardado = XElement.Load(Guardar32(f));
            XNamespace d = "http://www.diconsa.gob.mx/cfd";
            var addenda = guardado.Elements().Single(e => e.Name.LocalName == "Addenda");
            // The integer 77 given to Agregado comes back as the attribute text "77".
            Assert.Equal("77", addenda.Element(d + "Agregado").Attribute("valor").Value);
            // The negotiation N1 and the order 900 are checked; the first argument of AgregadoProv
            // is not.
            Assert.Equal("N1|900", addenda.Element(d + "AgregadoProv").Attribute("negociacion").Value + "|" + addenda.Element(d + "AgregadoProv").Attribute("pedido").Value);
        }

        /// <summary>
        /// Same check as Guarda against Cfdi32, but it returns the path of the saved file instead
        /// of one addenda element.
        /// </summary>
        static string Guardar32(FachadaDiconsa f)
        {
            string origen = Path.GetTempFileName(), destino = Path.GetTempFileName();
            File.WriteAllText(origen, Cfdi32);
            f.GuardarCfdiV32(origen, destino);
            Assert.Equal(Forma(XElement.Parse(Cfdi32)), Forma(XElement.Load(destino)));
            return destino;
        }

        [Fact]
        public void FondoGarantia()
        {
            var f = new QuaviRix.Addendas.FondoGarantia.FachadaFondoGarantia();
            f.P01Setup("500.00", "Retención", "12");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            // The bare "FondoGarantia" means the element has no namespace, because XName.ToString
            // adds {uri} only when there is one.
            Assert.Equal("FondoGarantia|500.00|12", a.Name + "|" + Valor(a, "@importe") + "|" + Valor(a, "@periodoEnMeses"));
        }

        [Fact]
        public void FullerEnCfdi40()
        {
            var f = new FachadaFuller();
            f.P00Version("B2B", "2.0");
            f.P01Fiscal("FACTURA", "A", "7", "PESOS", "18.5");
            f.P05Detalle("1", "C1", "P1", 2m, 50m, 100m, 116m, "RA1", "10/01/2023");
            f.P06Totales(100m, 16m, 0m, 0m, 0m, 116m);
            // The 4.0 string goes through GuardarCfdiV40, the only test here of that method.
            var a = Guarda(Cfdi40, f.GuardarCfdiV40);
            Assert.Equal("{http://www.facturaelectronica.mobi/CFD/FULLER}FULLER", a.Name.ToString());
            // En pesos el tipo de cambio es 1 aunque se pase otro.
            Assert.Equal("2.0|1|P1|116", string.Join("|", Valor(a, "VERSION/NUMERO"), Valor(a, "FISCAL/TC"), Valor(a, "DETALLE/LINEA/COD_EXT"), Valor(a, "TOTAL/GRAN_TOTAL")));
        }

        [Fact]
        public void GrupoModelo()
        {
            var f = new QuaviRix.Addendas.GrupoModelo.FachadaModelo();
            f.P00RequestForPayment("2016-04-18");
            f.P01RequestForPaymentIdentification("INVOICE", "00027");
            f.P03OrderIdentification("444", "2016-04-01");
            f.P05InvoiceCreator("7500000000000", "123", "EMPRESA", "CALLE 1", "CHIHUAHUA", "31540");
            f.P07LineItem("1", "CP1", "BAH", "PAQUETE", "50", "BX", "11.58", "11.58", "444", "16", "92.64");
            f.P08TotalAmounts("579.00", "671.64");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            // requestForPayment has no namespace, and entityType and alternatePartyIdentification
            // are read as element text. 92.64 and 579.00 are the last argument of P07LineItem and
            // the first of P08TotalAmounts.
            Assert.Equal("requestForPayment|2016-04-18|INVOICE|2016-04-01|123|BX|92.64|579.00", string.Join("|", a.Name, Valor(a, "@DeliveryDate"), Valor(a, "requestForPaymentIdentification/entityType"),
                Valor(a, "orderIdentification/ReferenceDate"), Valor(a, "InvoiceCreator/alternatePartyIdentification"), Valor(a, "lineItem/invoicedQuantity/@unitOfMeasure"),
                Valor(a, "lineItem/tradeItemTaxInformation/tradeItemTaxAmount/taxAmount"), Valor(a, "baseAmount/Amount")));
        }

        [Fact]
        public void Mabe()
        {
            var f = new QuaviRix.Addendas.Mabe.FachadaMabe();
            f.P001Factura("Notacredito", "A7", "2016-08-14", "4548", "R1", "R2");
            f.P002Moneda("usd", "18.50", "DIEZ DOLARES");
            f.P005DetalleAgregar("1", "MSG", "PARRILLA", "11.60", "10", "1", "11.60", "10", "SET");
            f.P009TrasladosAgregar("1.60", "16", "IVA");
            f.P007Total("11.60");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            Assert.Equal("{https://recepcionfe.mabempresa.com/cfd/addenda/v1}Factura", a.Name.ToString());
            // The facade rewrites the input: "Notacredito" comes back as "NOTA CREDITO" and "usd"
            // as "USD".
            Assert.Equal("NOTA CREDITO|2016-08-14|USD|SET|16|11.60", string.Join("|", Valor(a, "@tipoDocumento"), Valor(a, "@fecha"), Valor(a, "Moneda/@tipoMoneda"),
                Valor(a, "Detalles/Detalle/@unidad"), Valor(a, "Traslados/Traslado/@tasa"), Valor(a, "Total/@importe")));
            // No step added retentions, so no Retenciones element may appear.
            Assert.Null(a.Elements().FirstOrDefault(e => e.Name.LocalName == "Retenciones"));
        }

        [Fact]
        public void Pepsico()
        {
            var f = new QuaviRix.Addendas.Pepsico.FachadaPepsico();
            f.P00DatosGenerales("4813275217", "1A44DA11", "1", "555599", "0056", "E", "00573084");
            f.P01AgregarRecepcion("813275217", "100", "PIEZA", "LOGO", "4.506", "450.60");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            // The folio keeps its leading zeros (00573084), so it is passed on as text, not as a
            // number.
            Assert.Equal("RequestCFD|4813275217|00573084|555599|450.60", string.Join("|", a.Name, Valor(a, "@idPedido"), Valor(a, "Documento/@folio"),
                Valor(a, "Proveedor/@idProveedor"), Valor(a, "Recepciones/Recepcion/Concepto/@importe")));
        }

        [Fact]
        public void Procter()
        {
            var f = new QuaviRix.Addendas.Procter.FachadaProcter();
            f.P00RequestForPayment();
            f.P02OrderIdentification("PO1");
            f.P03AdditionalInformation("SB", "G1", "R1");
            f.P05Buyer("0799999399351");
            f.P06Currency("USD");
            f.P07ShipmentDetail("EXW");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            // documentStatus is ORIGINAL although P00RequestForPayment takes no argument.
            Assert.Equal("ORIGINAL|PO1|0799999399351|USD|EXW", string.Join("|", Valor(a, "@documentStatus"), Valor(a, "orderIdentification/referenceIdentification"),
                Valor(a, "buyer/gln"), Valor(a, "currency/@currencyISOCode"), Valor(a, "shipmentDetail")));
            // Element() takes names without a namespace here, unlike Valor, so these nodes must be
            // unqualified. The types sapBox, GR and RI must follow the order of the P03 arguments
            // SB, G1 and R1.
            Assert.Equal("sapBox=SB GR=G1 RI=R1", string.Join(" ", a.Element("AdditionalInformation").Elements().Select(r => r.Attribute("type").Value + "=" + r.Value)));
            // P06Currency received only the code, so no rateOfChange may be written.
            Assert.Null(a.Element("currency").Element("rateOfChange"));
        }

        [Fact]
        public void SanchezyMartin()
        {
            var f = new QuaviRix.Addendas.SanchezyMartin.FachadaSyM();
            f.P04AdditionalInformation("AP1");
            f.P06Seller("7500000000001", "V9");
            f.P08Currency("MXN", "1.00");
            f.P09PaymentTerms("60");
            f.P10LineItem("1", "G1", "A1", "TEXTO", "2", "EA", "5", "5", "PO1", "10", "10");
            f.P12Tax("16", "1.60");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            // ATZ and VAT appear in no argument above, so they are written by the facade. The
            // expected "10" is the last argument of P10LineItem.
            Assert.Equal("ATZ|V9|1.00|60|10|VAT", string.Join("|", Valor(a, "AdditionalInformation/referenceIdentification/@type"), Valor(a, "seller/alternatePartyIdentification"),
                Valor(a, "currency/rateOfChange"), Valor(a, "paymentTerms/netPayment/paymentTimePeriod/timePeriodDue/value"), Valor(a, "lineItem/totalLineAmount/netAmount/Amount"), Valor(a, "tax/@type")));
        }

        [Fact]
        public void Sanofi()
        {
            var f = new QuaviRix.Addendas.Sanofi.FachadaSanofi();
            f.P00DatosHeader("01", "IP800", "BMX", "19.6067", "USD", "0", "0", "p@correo.mx");
            f.P01DatosDetail("1", "7001", "16", "0.3063", "4.9", "01", "16", "0.78");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            Assert.Equal("{https://mexico.sanofi.com/schemas}sanofi", a.Name.ToString());
            // The e-mail address is the last argument of P00DatosHeader, and 0.78 is the last
            // argument of P01DatosDetail.
            Assert.Equal("IP800|p@correo.mx|7001|0.78", string.Join("|", Valor(a, "header/NUM_ORDEN"), Valor(a, "header/CTA_CORREO"), Valor(a, "details/NUM_ENTRADA"), Valor(a, "details/IMPORTE_IVA")));
        }

        [Fact]
        public void Vitro()
        {
            var f = new QuaviRix.Addendas.Vitro.FachadaVitro();
            f.P00RequestForPayment("ORIGINAL");
            f.P03AdditionalInformation("IV", "F7");
            f.P04DeliveryNote("E55");
            f.P08AllowanceCharge();
            f.P09LineItem("1", "A1", "VIDRIO", "10", "PCE", "2.56", "2.56", "PO1", "16.00", "4.10", "25.60", "25.60");
            f.P10TotalAmounts("25.60", "29.70", "29.70");
            var a = Guarda(Cfdi33, f.GuardarCfdiV33);
            Assert.Equal("{http://www.vitro.com/AddendaVitro}requestForPayment", a.Name.ToString());
            // The base INVOICE_VALUE comes from P08AllowanceCharge, which takes no arguments.
            Assert.Equal("IV|E55|INVOICE_VALUE|4.10|29.70", string.Join("|", Valor(a, "AdditionalInformation/referenceIdentification/@type"), Valor(a, "DeliveryNote/referenceIdentification"),
                Valor(a, "allowanceCharge/monetaryAmountOrPercentage/rate/@base"), Valor(a, "lineItem/tradeItemTaxInformation/tradeItemTaxAmount/taxAmount"), Valor(a, "payableAmount/Amount")));
            // Runs after the save, so it cannot change the file checked above. If no exception is
            // thrown, Assert.True(false) raises an xunit failure; that failure is not an
            // ArgumentException, so the catch does not hide it.
            try { f.P03AdditionalInformation("XX", "F7"); Assert.True(false, "Un tipo fuera del esquema debe rechazarse"); }
            catch (ArgumentException) { }
        }
    }
}
