/*
 * Reads hand-written CFDI 3.3 and 4.0 documents with the readers and checks parsed totals, taxes,
 * complements and original chains. One case passes through gzip compression first. One goes
 * through the COM wrapper's reader instead. The expected chains show the reader's rules:
 * attributes in schema order, trimmed and collapsed spaces, and the addenda left out. Each
 * document is written to a temp file with a UTF-8 declaration, and `Tfd` wraps an optional
 * complement and a UUID.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Lector;
using Xunit;

namespace Tests
{
    // Lectores de CFDI de QuasaRo (y su envoltorio COM de QuaviRix) sobre comprobantes escritos aquí;
    // las cadenas esperadas siguen las reglas de los XSLT del SAT.
    public class LectoresCfdiTests
    {
        const string Tfd = "<cfdi:Complemento>{0}<tfd:TimbreFiscalDigital xmlns:tfd='http://www.sat.gob.mx/TimbreFiscalDigital' Version='1.1' UUID='{1}' FechaTimbrado='2023-02-01T12:01:00' RfcProvCertif='SPR190613I52' SelloCFD='S' NoCertificadoSAT='00001000000500000000' SelloSAT='T'/></cfdi:Complemento>";

        /// <summary>
        /// `GetTempFileName` creates a unique empty file, which is then overwritten with the XML
        /// declaration and the document.
        /// </summary>
        static string Archivo(string xml)
        {
            string ruta = Path.GetTempFileName();
            File.WriteAllText(ruta, "<?xml version='1.0' encoding='UTF-8'?>" + xml);
            return ruta;
        }

        [Fact]
        public void Factura33GuardadaComprimidaSeLeeConImpuestosPorConceptoYCadenas()
        {
            // Subtotal 1000 less discount 100 gives a base of 900. VAT 144 at 16% minus 90
            // withheld at 10% gives the total 954.
            string xml = "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' Total='954.00' Version='3.3' Serie='A' Folio='10' Fecha='2021-03-15T10:20:30' Sello='X' FormaPago='03' NoCertificado='00001000000400000000' Certificado='C' SubTotal='1000.00' Descuento='100.00' Moneda='MXN' TipoDeComprobante='I' MetodoPago='PUE' LugarExpedicion='64000'>" +
                "<cfdi:Emisor Rfc='AAA010101AAA' Nombre=' Emisor  Prueba' RegimenFiscal='601'/><cfdi:Receptor Rfc='BBB010101BBB' Nombre='Receptor' UsoCFDI='G03'/>" +
                "<cfdi:Conceptos><cfdi:Concepto ClaveProdServ='01010101' NoIdentificacion='P1' Cantidad='2' ClaveUnidad='H87' Unidad='Pieza' Descripcion='Producto' ValorUnitario='500.00' Importe='1000.00' Descuento='100.00'><cfdi:Impuestos>" +
                "<cfdi:Traslados><cfdi:Traslado Base='900.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='144.00'/></cfdi:Traslados>" +
                "<cfdi:Retenciones><cfdi:Retencion Base='900.00' Impuesto='001' TipoFactor='Tasa' TasaOCuota='0.100000' Importe='90.00'/></cfdi:Retenciones></cfdi:Impuestos></cfdi:Concepto></cfdi:Conceptos>" +
                "<cfdi:Impuestos TotalImpuestosTrasladados='144.00' TotalImpuestosRetenidos='90.00'><cfdi:Retenciones><cfdi:Retencion Impuesto='001' Importe='90.00'/></cfdi:Retenciones>" +
                "<cfdi:Traslados><cfdi:Traslado Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='144.00'/></cfdi:Traslados></cfdi:Impuestos>" +
                string.Format(Tfd, "", "AD662D33-6934-459C-A128-BDF0393F0F44") + "<cfdi:Addenda><x:A xmlns:x='urn:x' v='fuera'/></cfdi:Addenda></cfdi:Comprobante>";
            // La base guarda el archivo comprimido; los formularios lo descomprimen y lo leen así.
            var comprimido = new MemoryStream();
            // The gzip stream must be disposed before `ToArray` so its last block is flushed.
            // `ToArray` still works after the memory stream is closed.
            using (var gz = new GZipStream(comprimido, CompressionMode.Compress))
                gz.Write(Encoding.UTF8.GetBytes(xml), 0, Encoding.UTF8.GetByteCount(xml));
            ResumenCfdv33 cfdi = new LectorCfdv33().LeerXml(new Descomprimir().DescomprimirXML(comprimido.ToArray()));

            Assert.Equal(954m, cfdi.total);
            // The XML has no TipoCambio, and the reader reports "1.00".
            Assert.Equal("1.00", cfdi.tipoCambio);
            Assert.Equal(144m, cfdi.conceptos[0].Traslado[0].Importe);
            Assert.Equal("001", cfdi.conceptos[0].Retencion[0].Impuesto);
            Assert.Empty(cfdi.pagos);
            // The issuer name loses its leading space and its double space. The concept's discount
            // and tax bases appear, and the addenda values are absent.
            Assert.Equal("||3.3|A|10|2021-03-15T10:20:30|03|00001000000400000000|1000.00|100.00|MXN|954.00|I|PUE|64000|AAA010101AAA|Emisor Prueba|601|BBB010101BBB|Receptor|G03|" +
                "01010101|P1|2|H87|Pieza|Producto|500.00|1000.00|100.00|900.00|002|Tasa|0.160000|144.00|900.00|001|Tasa|0.100000|90.00|001|90.00|90.00|002|Tasa|0.160000|144.00|144.00||", cfdi.cadenaOriginal);
            // The stamp chain runs from version through certificate number, with SelloSAT left
            // out.
            Assert.Equal("||1.1|AD662D33-6934-459C-A128-BDF0393F0F44|2023-02-01T12:01:00|SPR190613I52|S|00001000000500000000||", cfdi.cadenaOriginalSAT);
        }

        [Fact]
        public void Factura40SeLeeConTotalesImpuestosYCadena()
        {
            ResumenCfdv40 cfdi = new LectorCfdv40().LeerXml(Archivo(
                "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/4' Version='4.0' Serie='B' Folio='20' Fecha='2023-01-10T09:00:00' FormaPago='01' NoCertificado='00001000000500000001' SubTotal='200.00' Moneda='USD' TipoCambio='17.5' Total='232.00' TipoDeComprobante='I' Exportacion='01' MetodoPago='PPD' LugarExpedicion='01000'>" +
                "<cfdi:Emisor Rfc='AAA010101AAA' Nombre='EMISOR' RegimenFiscal='601'/><cfdi:Receptor UsoCFDI='G01' Rfc='CCC010101CCC' Nombre='CLIENTE' RegimenFiscalReceptor='601' DomicilioFiscalReceptor='01000'/>" +
                "<cfdi:Conceptos><cfdi:Concepto ObjetoImp='02' ClaveProdServ='84111506' Cantidad='1' ClaveUnidad='E48' Descripcion='Servicio' ValorUnitario='200.00' Importe='200.00'><cfdi:Impuestos>" +
                "<cfdi:Traslados><cfdi:Traslado Base='200.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='32.00'/></cfdi:Traslados></cfdi:Impuestos></cfdi:Concepto></cfdi:Conceptos>" +
                "<cfdi:Impuestos TotalImpuestosTrasladados='32.00'><cfdi:Traslados><cfdi:Traslado Base='200.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='32.00'/></cfdi:Traslados></cfdi:Impuestos>" +
                string.Format(Tfd, "", "5FB2822E-396D-4725-8521-CDC4BDD20CCF") + "</cfdi:Comprobante>"));

            // Subtotal 200 plus VAT 32 at 16% gives the total 232, even in USD with an exchange
            // rate of 17.5.
            Assert.Equal(232m, cfdi.total);
            Assert.Equal("PPD", cfdi.metodoDePago);
            Assert.Equal(32m, cfdi.conceptos[0].Traslado[0].Importe);
            // With no withholdings the list is null, whereas the 3.3 reader above returns an empty
            // payments list.
            Assert.Null(cfdi.conceptos[0].Retencion);
            Assert.Equal("5FB2822E-396D-4725-8521-CDC4BDD20CCF", cfdi.uuid);
            // In 4.0 the receiver's postal code and regime come before the use, and ObjetoImp
            // follows the concept amount, unlike the attribute order in the source XML.
            Assert.Equal("||4.0|B|20|2023-01-10T09:00:00|01|00001000000500000001|200.00|USD|17.5|232.00|I|01|PPD|01000|AAA010101AAA|EMISOR|601|CCC010101CCC|CLIENTE|01000|601|G01|" +
                "84111506|1|E48|Servicio|200.00|200.00|02|200.00|002|Tasa|0.160000|32.00|200.00|002|Tasa|0.160000|32.00|32.00||", cfdi.cadenaOriginal);
        }

        [Fact]
        public void NominaSeLeePorElEnvoltorioComConSusTotalesYCadena()
        {
            string nomina = "<nomina12:Nomina xmlns:nomina12='http://www.sat.gob.mx/nomina12' Version='1.2' TipoNomina='O' FechaPago='2021-01-15' FechaInicialPago='2021-01-01' FechaFinalPago='2021-01-15' NumDiasPagados='15' TotalPercepciones='5000.00' TotalDeducciones='600.00'>" +
                "<nomina12:Emisor RegistroPatronal='B5510768108'/><nomina12:Receptor ClaveEntFed='NLE' Curp='CACX760510MGTSHC04' NumSeguridadSocial='12345678901' FechaInicioRelLaboral='2020-01-01' Antigüedad='P54W' TipoContrato='01' TipoJornada='01' TipoRegimen='02' NumEmpleado='7' PeriodicidadPago='04' SalarioDiarioIntegrado='350.00'/>" +
                "<nomina12:Percepciones TotalSueldos='5000.00' TotalGravado='4000.00' TotalExento='1000.00'><nomina12:Percepcion TipoPercepcion='001' Clave='001' Concepto='Sueldo' ImporteGravado='4000.00' ImporteExento='1000.00'/></nomina12:Percepciones>" +
                "<nomina12:Deducciones TotalImpuestosRetenidos='600.00'><nomina12:Deduccion TipoDeduccion='002' Clave='002' Concepto='ISR' Importe='600.00'/></nomina12:Deducciones></nomina12:Nomina>";
            // Goes through the wrapper's reader, which must also parse the payroll complement.
            var resumen = new QuaviRix.Utilerias.Lector.LectorCfdv33().LeerXml(Archivo(
                "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' Version='3.3' Serie='N' Folio='5' Fecha='2021-01-15T12:00:00' FormaPago='99' NoCertificado='1' SubTotal='5000.00' Descuento='600.00' Moneda='MXN' Total='4400.00' TipoDeComprobante='N' MetodoPago='PUE' LugarExpedicion='64000'>" +
                "<cfdi:Emisor Rfc='AAA010101AAA' Nombre='PATRON' RegimenFiscal='601'/><cfdi:Receptor Rfc='CACX7605101P8' Nombre='EMPLEADO' UsoCFDI='P01'/>" +
                "<cfdi:Conceptos><cfdi:Concepto ClaveProdServ='84111505' Cantidad='1' ClaveUnidad='ACT' Descripcion='Pago de nómina' ValorUnitario='5000.00' Importe='5000.00' Descuento='600.00'/></cfdi:Conceptos>" +
                string.Format(Tfd, nomina, "0A1B2C3D-396D-4725-8521-CDC4BDD20CCF") + "</cfdi:Comprobante>"));

            var nom = resumen.nominas[0];
            Assert.Equal("5000.00", nom.TotalPercepciones);
            Assert.Equal("1000.00", nom.NominaPercepciones.TotalExento);
            Assert.Equal("ISR", nom.NominaDeducciones.Deduccion[0].Concepto);
            Assert.Equal("350.00", nom.NominaReceptor.SalarioDiarioIntegrado);
            // The payroll data follows the concept in the chain: payroll header, issuer, receiver,
            // perceptions 4000 taxed + 1000 exempt = 5000, then the 600 withheld.
            Assert.Equal("||3.3|N|5|2021-01-15T12:00:00|99|1|5000.00|600.00|MXN|4400.00|N|PUE|64000|AAA010101AAA|PATRON|601|CACX7605101P8|EMPLEADO|P01|84111505|1|ACT|Pago de nómina|5000.00|5000.00|600.00|" +
                "1.2|O|2021-01-15|2021-01-01|2021-01-15|15|5000.00|600.00|B5510768108|CACX760510MGTSHC04|12345678901|2020-01-01|P54W|01|01|02|7|04|350.00|NLE|5000.00|4000.00|1000.00|001|001|Sueldo|4000.00|1000.00|600.00|002|002|ISR|600.00||", resumen.cadenaOriginal);
        }

        [Fact]
        public void PagoSeLeeConSusDocumentosRelacionados()
        {
            // One payment of 116 settles one related invoice in full: previous balance 116, paid
            // 116, remaining 0.
            string pagos = "<pago20:Pagos xmlns:pago20='http://www.sat.gob.mx/Pagos20' Version='2.0'><pago20:Totales MontoTotalPagos='116.00'/>" +
                "<pago20:Pago FechaPago='2023-02-01T12:00:00' FormaDePagoP='03' MonedaP='MXN' TipoCambioP='1' Monto='116.00'>" +
                "<pago20:DoctoRelacionado IdDocumento='5FB2822E-396D-4725-8521-CDC4BDD20CCF' Folio='20' MonedaDR='MXN' EquivalenciaDR='1' NumParcialidad='1' ImpSaldoAnt='116.00' ImpPagado='116.00' ImpSaldoInsoluto='0.00' ObjetoImpDR='01'/></pago20:Pago></pago20:Pagos>";
            ResumenCfdv40 cfdi = new LectorCfdv40().LeerXml(Archivo(
                "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/4' Version='4.0' Fecha='2023-02-01T12:00:00' NoCertificado='1' SubTotal='0' Moneda='XXX' Total='0' TipoDeComprobante='P' Exportacion='01' LugarExpedicion='01000'>" +
                "<cfdi:Emisor Rfc='AAA010101AAA' Nombre='EMISOR' RegimenFiscal='601'/><cfdi:Receptor Rfc='CCC010101CCC' Nombre='CLIENTE' DomicilioFiscalReceptor='01000' RegimenFiscalReceptor='601' UsoCFDI='CP01'/>" +
                "<cfdi:Conceptos><cfdi:Concepto ClaveProdServ='84111506' Cantidad='1' ClaveUnidad='ACT' Descripcion='Pago' ValorUnitario='0' Importe='0' ObjetoImp='01'/></cfdi:Conceptos>" +
                string.Format(Tfd, pagos, "77777777-396D-4725-8521-CDC4BDD20CCF") + "</cfdi:Comprobante>"));

            var pago = cfdi.pagos20[0].Pago[0];
            // TipoCambioP is present in the XML, so its Specified flag must be set.
            Assert.True(pago.TipoCambioPSpecified);
            Assert.Equal(116m, pago.Monto);
            Assert.Equal(0m, pago.DoctoRelacionado[0].ImpSaldoInsoluto);
            Assert.Equal("1", pago.DoctoRelacionado[0].NumParcialidad);
            // A payment receipt has no MetodoPago, and the reader gives an empty string instead of
            // null.
            Assert.Equal(string.Empty, cfdi.metodoDePago);
            Assert.EndsWith("|ACT|Pago|0|0|01|2.0|116.00|2023-02-01T12:00:00|03|MXN|1|116.00|5FB2822E-396D-4725-8521-CDC4BDD20CCF|20|MXN|1|1|116.00|116.00|0.00|01||", cfdi.cadenaOriginal);
        }

        [Fact]
        public void ArchivoMalFormadoDaElErrorDelLector()
        {
            string mensaje = null;
            // The document is cut short inside Emisor, so parsing fails; the message must mention
            // XML.
            try { new LectorCfdv33().LeerXml(Archivo("<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' Version='3.3'><cfdi:Emisor>")); }
            catch (Exception ex) { mensaje = ex.Message; }
            Assert.True(mensaje != null && mensaje.Contains("XML"), mensaje);
        }
    }
}
