/*
 * Exercises the complement facades. Each test fills one facade, then Lee runs its closing method
 * on a bare 3.3 Comprobante, serializes it, parses the text back and deserializes the first
 * complement node into the complement's own type. Asserts cover values passed in, values the
 * facade sets on its own and optional attributes left unset. For Detallista they also cover an
 * out-of-order call that must throw and the original chain generated from the parsed comprobante.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using QuasaRo.Cfdv33;
using QuasaRo.Complementos.Comprobante.ComercioExterior11;
using QuasaRo.Complementos.Comprobante.Detallista;
using QuasaRo.Complementos.Comprobante.Donatarias;
using QuasaRo.Complementos.Comprobante.ImpLocal;
using QuasaRo.Complementos.Comprobante.Ine;
using QuasaRo.Complementos.Comprobante.Nomina;
using QuasaRo.Complementos.Comprobante.NotariosPublicos;
using QuasaRo.Complementos.Comprobante.Pagos10;
using QuasaRo.Complementos.Comprobante.ServicioParcialConstruccion;
using QuasaRo.Utilerias.CadenaOriginal;
using Xunit;

namespace Tests
{
    // Complementos por las fachadas COM de QuaviRix: cada uno se cierra sobre un CFDI 3.3 hecho aquí,
    // el comprobante se escribe y se vuelve a leer, y el complemento se lee de su nodo.
    public class ComplementosTests
    {
        /// <summary>
        /// Lee leaves the last XML text and parsed comprobante here, for the Donatarias
        /// schemaLocation check and the Detallista chain.
        /// </summary>
        string xml;
        Comprobante leido;

        /// <summary>
        /// cierra receives the comprobante to close; closing methods such as f.CerrarCfdv33 fit
        /// Action&lt;Comprobante&gt; directly, and facades that take other arguments are wrapped in
        /// a lambda.
        /// </summary>
        T Lee<T>(Action<Comprobante> cierra)
        {
            // Only Version and the issuer RFC are set; that RFC shows up in the chain the
            // Detallista test checks.
            var cfd = new Comprobante { Version = "3.3", Emisor = new ComprobanteEmisor { Rfc = "AAA010101AAA" } };
            cierra(cfd);
            xml = cfd.Serialize();
            leido = Comprobante.Deserialize(xml);
            // Single throws unless the first Complemento holds exactly one element, so each
            // closing call must add exactly one node; XmlSerializer then reads that node by the
            // type's own XML mapping.
            return (T)new XmlSerializer(typeof(T)).Deserialize(new XmlNodeReader(leido.Complemento[0].Any.Single()));
        }

        [Fact]
        public void ComercioExterior11SeCierra()
        {
            var f = new QuaviRix.Complementos.ComercioExterior11.FachadaComercioExterior11();
            f.P01Generales("", "0", "", "", "CIF", "1", "", "20.50", "100.00");
            f.P05Receptor("123456789");
            f.P06ReceptorDomicilio("Main", "5", "", "", "", "", "", "TX", "USA", "75001");
            f.P07DestinatarioAgregar("987654321", "Destino");
            f.P08DestinatarioAgregarDomicilio("987654321", "Elm", "", "", "", "", "", "", "CA", "USA", "90001");
            // The assert expects ValorUnitarioAduana to stay unset for this item.
            f.P09MercanciasAgregar("P1", "8471300100", "2", "06", "", "100.00");
            f.P10MercanciasAgregarDescripcionEspecifica("P1", "Marca", "M1", "", "S1");
            // TipoOperacion is not among the arguments, yet the assert expects 2, so the facade
            // supplies it.
            ComercioExterior cce = Lee<ComercioExterior>(f.CerrarCfdv33);

            Assert.Equal("2", cce.TipoOperacion);
            Assert.Equal(1, cce.Subdivision);
            Assert.Equal(100.00m, cce.TotalUSD);
            Assert.Equal("TX", cce.Receptor.Domicilio.Estado);
            Assert.Equal("90001", cce.Destinatario[0].Domicilio[0].CodigoPostal);
            Assert.False(cce.Mercancias[0].ValorUnitarioAduanaSpecified);
            Assert.Equal("S1", cce.Mercancias[0].DescripcionesEspecificas[0].NumeroSerie);
        }

        [Fact]
        public void DetallistaSeCierraConSuCadena()
        {
            var f = new QuaviRix.Complementos.Detallista.FachadaDetallista();
            string error = null;
            // Adding a reference before the order identification exists must throw with this exact
            // message; the calls that follow keep the required order.
            try { f.ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia("PO-1"); }
            catch (Exception ex) { error = ex.Message; }
            Assert.Equal("Primero se agrega la identificación de la orden.", error);
            f.ComplementoDetallista01_Detallista();
            f.ComplementoDetallista03_OrderIdentification("2021-05-10");
            f.ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia("PO-1");
            f.ComplementoDetallista08_AgregarComprador("0007504000001", "Compras");
            f.ComplementoDetallista09_AgregarVendedor_Opcional("0007504000002", "123");
            f.ComplementoDetallista11_LineItem("1", "SimpleInvoiceLineItemType");
            f.ComplementoDetallista15_LineItem_InvoicedQuantity("2", "EA");
            f.ComplementoDetallista19_TotalAmount("116.00");
            f.ComplementoDetallista20_TotalAllowanceCharge("10.00");
            Detallista det = Lee<Detallista>(f.ComplementoDetallista21_Cerrar33);

            // entityType INVOICE and reference type ON are not passed in; they come from the
            // facade.
            Assert.Equal("INVOICE", det.requestForPaymentIdentification.entityType);
            Assert.Equal("ON", det.orderIdentification.referenceIdentification[0].type);
            Assert.Equal("EA", det.lineItem[0].invoicedQuantity.unitOfMeasure);
            var cadena = new CadenaOriginal();
            // GenerarCadenaV33 runs on the re-read comprobante; the chain's tail is the issuer RFC
            // followed by the Detallista values in their fixed order, ending in the double pipe.
            Assert.True(cadena.GenerarCadenaV33(leido));
            Assert.EndsWith("|AAA010101AAA|AMC8.1|PO-1|2021-05-10|0007504000001|0007504000002|123|116.00|AA|10.00||", cadena.Cadena);
        }

        [Fact]
        public void DonatariasSeCierra()
        {
            var f = new QuaviRix.Complementos.Donatarias.FachadaDonatarias();
            Donatarias donat = Lee<Donatarias>(c => f.AgregaComplementoDonatariaCfdv33("01", "2017-01-01", "Leyenda", c));

            Assert.Equal("1.1", donat.version);
            Assert.Equal("2017-01-01", donat.fechaAutorizacion);
            // The single schemaLocation attribute must pair the 3.3 namespace and the donat
            // namespace, each with its schema file.
            Assert.True(xml.Contains("xsi:schemaLocation=\"http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd http://www.sat.gob.mx/donat http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd\""));
        }

        [Fact]
        public void IneSeCierra()
        {
            var f = new QuaviRix.Complementos.Ine.FachadaIne();
            f.P01Generales("Campaña", "Ejecutivo Nacional", false, 0);
            // The array 1, 2 becomes two Contabilidad entries in order; the asserts also expect no
            // TipoComite and no IdContabilidad at the top level.
            f.P02AgregarEntidad("OAX", "Local", true, new[] { 1, 2 });
            INE ine = Lee<INE>(f.P03Cerrar33);

            Assert.Null(ine.TipoComite);
            Assert.False(ine.IdContabilidadSpecified);
            Assert.Equal("Local", ine.Entidad[0].Ambito);
            Assert.Equal(2, ine.Entidad[0].Contabilidad[1].IdContabilidad);
        }

        [Fact]
        public void NominaSeCierra()
        {
            var f = new QuaviRix.Complementos.Nomina.FachadaNomina();
            f.P01Generales("O", "2021-01-15", "2021-01-01", "2021-01-15", "15", "1000.00", "100.00", "");
            // From 2020-01-01 to 2021-01-15 is 380 days (2020 is a leap year), which is 54 whole
            // weeks, matching the P54W that GetAntiguedad must yield.
            f.P03Receptor("PEAA800101HOCRRN09", "12345678901", "2020-01-01", f.GetAntiguedad("2020-01-01", "2021-01-15"), "01", "No", "01", "02", "E1", "", "", "1", "04", "", "", "", "300.00", "OAX");
            // 1000.00 equals 800.00 plus 200.00, matching the single Sueldo line whose taxed
            // amount the assert reads as 800.00.
            f.P05Percepciones("1000.00", "", "", "800.00", "200.00");
            f.P06PercepcionesAgregarPercepcion("001", "001", "Sueldo", "800.00", "200.00");
            f.P09Deducciones("", "100.00");
            f.P09DeduccionesAgregarDeduccion("002", "002", "ISR", "100.00");
            Nomina nomina = Lee<Nomina>(f.CerrarCfdv33);

            Assert.Equal(new DateTime(2021, 1, 15), nomina.FechaPago);
            Assert.False(nomina.TotalOtrosPagosSpecified);
            Assert.Equal("P54W", nomina.Receptor.Antigüedad);
            Assert.Equal(300.00m, nomina.Receptor.SalarioDiarioIntegrado);
            Assert.Equal(800.00m, nomina.Percepciones.Percepcion[0].ImporteGravado);
            Assert.Equal("ISR", nomina.Deducciones.Deduccion[0].Concepto);
        }

        [Fact]
        public void NotariosPublicosSeCierra()
        {
            var f = new QuaviRix.Complementos.NotariosPublicos.FachadaNotariosPublicos();
            f.P01DescInmuebles("01", "Calle", "1", "", "", "", "", "Oaxaca", "20", "MEX", "68000");
            f.P02DatosOperacion("123", "2021-02-01", "1000000.00", "1000000.00", "0.00");
            f.P03DatosNotario("PEAA800101HOCRRN09", "12", "20", "");
            // false is written as No; true, for the acquirer, is written as Si.
            f.P04DatosEnajenante(false);
            // None of these values is a percentage, and the assert expects Porcentaje to stay
            // unset.
            f.P05DatosEnajenanteDatosUnEnajenante("Ana", "Pérez", "", "PEAA800101AAA", "PEAA800101MOCRRN09");
            f.P06DatosAdquiriente(true);
            f.P07DatosAdquirienteDatosAdquirientesCopSC("Luis", "Ruiz", "", "RULU800101AAA", "", "50.00");
            NotariosPublicos notarios = Lee<NotariosPublicos>(f.Cerrar);

            Assert.Equal(new DateTime(2021, 2, 1), notarios.DatosOperacion.FechaInstNotarial);
            Assert.Equal("No", notarios.DatosEnajenante.CoproSocConyugalE);
            Assert.False(notarios.DatosEnajenante.DatosUnEnajenante.PorcentajeSpecified);
            Assert.Equal("Si", notarios.DatosAdquiriente.CoproSocConyugalE);
            Assert.Equal(50.00m, notarios.DatosAdquiriente.DatosAdquirientesCopSC[0].Porcentaje);
        }

        [Fact]
        public void Pagos10SeCierra()
        {
            var f = new QuaviRix.Complementos.Pagos10.FachadaPagos10();
            // P01AgregarPago returns an id that ties the related document and the taxes to this
            // payment.
            string id = f.P01AgregarPago("2021-03-15T12:00:00", "03", "MXN", "", "1160.00", "", "", "", "", "", "", "", "", "", "");
            f.P02AgregarDoctoRelacionado(id, "AD662D33-6934-459C-A128-BDF0393F0F44", "A", "1", "MXN", "", "PPD", "1", "1160.00", "1160.00", "0.00");
            f.P03AgregarImpuestoTraslado(id, "002", "Tasa", "0.160000", "100.00");
            // Two transfers of 100.00 and 60.00 total 160.00 in TotalImpuestosTrasladados; with no
            // retentions the retained total stays unset.
            f.P03AgregarImpuestoTraslado(id, "002", "Tasa", "0.160000", "60.00");
            Pagos pagos = Lee<Pagos>(f.CerrarCfdv33);

            PagosPago pago = pagos.Pago.Single();
            Assert.Equal("03", pago.FormaDePagoP);
            Assert.False(pago.TipoCambioPSpecified);
            Assert.Equal("PPD", pago.DoctoRelacionado[0].MetodoDePagoDR);
            Assert.Equal(160.00m, pago.Impuestos.TotalImpuestosTrasladados);
            Assert.False(pago.Impuestos.TotalImpuestosRetenidosSpecified);
        }

        [Fact]
        public void ServicioParcialSeCierra()
        {
            var f = new QuaviRix.Complementos.ServicioParcialConstruccion.FachadaServicioParcialConstruccion();
            parcialesconstruccion spc = Lee<parcialesconstruccion>(c => f.AgregarComplemento33("LIC-1", "Calle", "1", "", "", "", "", "Oaxaca", "20", "68000", c));

            Assert.Equal("LIC-1", spc.NumPerLicoAut);
            // The assert expects NoInterior to come back null rather than empty.
            Assert.Null(spc.Inmueble.NoInterior);
            Assert.Equal("68000", spc.Inmueble.CodigoPostal);
        }

        [Fact]
        public void ImpuestosLocalesSeCierran()
        {
            // This facade lives under QuasaRo rather than QuaviRix.
            var f = new QuasaRo.Complementos.ImpLocal.FachadaImpLocal();
            f.AgregarComplementoImpuestoLocalTraslados("ISH", "3.00", "30.00");
            f.AgregarComplementoImpuestoLocalRetenciones("Cinco al millar", "0.50", "5.00");
            // Retentions of 5.00 and 10.00 total 15.00 and the one transfer gives 30.00; the
            // retentions keep their order, so index 1 is Otro.
            f.AgregarComplementoImpuestoLocalRetenciones("Otro", "1.00", "10.00");
            ImpuestosLocales imp = Lee<ImpuestosLocales>(f.AgregarComplementoImpuestoLocalCerrar);

            Assert.Equal(15.00m, imp.TotaldeRetenciones);
            Assert.Equal(30.00m, imp.TotaldeTraslados);
            Assert.Equal("Otro", imp.RetencionesLocales[1].ImpLocRetenido);
        }
    }
}
