/*
 * Builds, seals, stamps and validates CFDI 3.3, 3.2 and payroll 1.2 documents through the
 * COM-style facades. A test signing certificate and key are made once in a per-run temp folder.
 * Each test feeds the facade steps in their numbered order: data, chain, seal, stamp, save. It
 * then checks the seal against the certificate's public key and runs the saved file through the
 * validator. `Factura33` is shared by two tests; each call stamps again and overwrites the same
 * file.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using QuasaRo.Utilerias.Lector;
using QuaviRix;
using QuaviRix.Complementos.Nomina;
using Servicios;
using Xunit;

namespace Tests
{
    // Emisión de CFDI por las fachadas COM de QuaviRix, como las llama un cliente COM: con un CSD de
    // prueba hecho aquí, timbrado por el sustituto del PAC (stubs/Servicios).
    public class EmisionCfdiTests
    {
        /// <summary>
        /// Exact text the validator facade returns when a document passes; tests compare with
        /// equality, so any other wording counts as a failure.
        /// </summary>
        const string Correcta = "Validación de estructura correcta";
        internal const string Password = "12345678a";
        /// <summary>
        /// A GUID in the folder name gives each test run its own folder, so files from an earlier
        /// run never get read.
        /// </summary>
        static readonly string Carpeta = Path.Combine(Path.GetTempPath(), "emision-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Internal so other test classes can sign with the same certificate and key pair.
        /// </summary>
        internal static readonly string Cer = Path.Combine(Carpeta, "csd.cer");
        internal static readonly string Key = Path.Combine(Carpeta, "csd.key");

        /// <summary>
        /// Runs once before the class is first used, so every test shares one certificate and key;
        /// the folder must exist before `CertificadoPrueba.Crea` writes into it.
        /// </summary>
        static EmisionCfdiTests()
        {
            Directory.CreateDirectory(Carpeta);
            CertificadoPrueba.Crea("EMISOR PRUEBA", "00001000000400000123", Password, Cer, Key);
        }

        /// <summary>
        /// Checks a seal against the chain's UTF-8 bytes with the certificate's RSA public key and
        /// PKCS#1 v1.5 padding. The caller picks the hash: SHA-256 for 3.3, SHA-1 for 3.2 and
        /// payroll.
        /// </summary>
        static bool SelloVerifica(string cadena, string sello, HashAlgorithmName hash)
        {
            using (RSA llave = new X509Certificate2(Cer).GetRSAPublicKey())
                return llave.VerifyData(Encoding.UTF8.GetBytes(cadena), Convert.FromBase64String(sello), hash, RSASignaturePadding.Pkcs1);
        }

        /// <summary>
        /// On failure the message shows both the missing piece and the whole text, and a null text
        /// fails instead of throwing.
        /// </summary>
        static void Contiene(string parte, string texto)
        {
            Assert.True(texto != null && texto.Contains(parte), parte + " no está en " + texto);
        }

        /// <summary>
        /// Builds one 3.3 invoice: 2 pieces at 500 make a subtotal of 1000, plus 160 of VAT at 16%,
        /// less 90 withheld at 9%, for the total of 1070 given below. It also adds a second, exempt
        /// concept with zero amounts. The seal is checked, the document is stamped, and the saved
        /// XML is read back. The path it returns is always A-1.xml in the test folder.
        /// </summary>
        internal static string Factura33()
        {
            var fachada = new FachadaCfdv33();
            fachada.P00Setup(2, 2, 2, 2, Cer, Key, Password, "PAC", true, "usuario", "clave", Carpeta, "A-1");
            fachada.P01DatosGenerales("A", "1", "2021-03-15T10:20:30", "03", null, "1000", null, "MXN", null, "1070", "I", "PUE", "64000", null);
            fachada.P03Emisor("AAA010101AAA", "EMISOR PRUEBA", "601");
            fachada.P04Receptor("XAXX010101000", "CLIENTE", null, null, "G03");
            string concepto = fachada.P05ConceptosAgregar("01010101", "P1", "2", "H87", "Pieza", "Producto", "500", "1000", null);
            fachada.P05ConceptoAgregarImpuestoTraslado("1000", "002", "Tasa", "0.16", "160", concepto);
            fachada.P05ConceptoAgregarImpuestoTraslado("1000", "002", "Exento", null, null, fachada.P05ConceptosAgregar("01010101", null, "1", "H87", null, "Exento", "0", "0", null));
            fachada.P05ConceptoAgregarImpuestoRetencion("1000", "002", "Tasa", "0.09", "90", concepto);
            // Must come after all concept taxes are added: the summary is built from them, and the
            // chain and seal come after it.
            fachada.P06ImpuestosCrearResumenPorConceptos();
            string cadena = fachada.P07GenerarCadenaOriginal();
            Assert.True(SelloVerifica(cadena, fachada.P08GenerarSelloDigital(), HashAlgorithmName.SHA256));
            // Stamping also writes the XML; the `Assert` shows the stub's error text when it
            // fails.
            var respuesta = fachada.P09TimbrarDocumento(true, "cuenta");
            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            // El resumen sólo suma lo trasladado con tasa (el exento no entra) y lo retenido.
            Assert.Equal(160m, fachada.Cfdv33.Impuestos.TotalImpuestosTrasladados);
            Assert.Equal(90m, fachada.Cfdv33.Impuestos.TotalImpuestosRetenidos);
            // Reading the saved file back must give the same chain that was sealed. This shows the
            // written XML keeps every sealed value.
            Assert.Equal(cadena, new LectorCfdv33().LeerXml(Path.Combine(Carpeta, "A-1.xml")).cadenaOriginal);
            return Path.Combine(Carpeta, "A-1.xml");
        }

        [Fact]
        public void Cfdi33SeSellaTimbraYValida()
        {
            Assert.Equal(Correcta, new FachadaValidador().ValidaCfdi33(Factura33()));
        }

        [Fact]
        public void ElValidadorRechazaUnCfdiSinUsoCfdi()
        {
            string roto = Path.Combine(Carpeta, "roto.xml");
            // Removing only the UsoCFDI attribute leaves the XML well formed, so the validator's
            // message must name that attribute.
            File.WriteAllText(roto, File.ReadAllText(Factura33()).Replace("UsoCFDI=\"G03\"", ""));
            Contiene("UsoCFDI", new FachadaValidador().ValidaCfdi33(roto));
        }

        [Fact]
        public void Cfdi32SeSellaTimbraYValida()
        {
            var fachada = new FachadaCfdv32();
            // Subtotal 1000 plus VAT 160 gives the total 1160; payment form and place are free
            // text, as version 3.2 takes them.
            fachada.P01DatosGenerales("B", "7", "2016-05-10T09:00:00", "Pago en una sola exhibición", null, "1000", null, null, null, "MXN", "1160", "ingreso", "Transferencia", "Monterrey, N.L.", null, null, null, null, null);
            fachada.P02Emisor("AAA010101AAA", "EMISOR PRUEBA");
            fachada.P02EmisorDomicilioFiscal("Juárez", "10", null, "Centro", null, null, "Monterrey", "Nuevo León", "México", "64000");
            fachada.P02EmisorRegimenFiscalAgregar("Régimen General de Ley Personas Morales");
            fachada.P03Receptor("BBB010101BBB", "CLIENTE");
            fachada.P04ConceptoInformacionAduanalAgregar("2", "Pieza", "P1", "Producto", "500", "1000", "16  47  3807  6000123", "2016-05-01", "Nuevo Laredo");
            fachada.P05ImpuestosTrasladoIva("16", "160");
            // `&&` stops at the first step that fails, so `MensajeError` holds that step's reason;
            // each step needs the one before it.
            Assert.True(fachada.P06DatosGenerales(Cer) && fachada.P07GenerarCadenaOriginal() && fachada.P08GenerarSelloDigital(Key, Password), fachada.MensajeError);
            var respuesta = fachada.P09TimbrarDocumento(true, true, "cuenta");
            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            // Writes B-7.xml into the test folder, which the validator reads next.
            fachada.GuardarCfdi(Carpeta, "B-7");
            Assert.Equal(Correcta, new FachadaValidador().ValidaCfdi32(Path.Combine(Carpeta, "B-7.xml")));
            // 3.2 seals with SHA-1, unlike the SHA-256 used for 3.3.
            Assert.True(SelloVerifica(fachada.CfdCadenaOriginal, fachada.CfdSello, HashAlgorithmName.SHA1));
            // The stamped XML the stub returns must carry the UUID the facade read from the stamp.
            Contiene(fachada.TfdUuid, respuesta.XmlFile);
        }

        [Fact]
        public void Nomina12En32SeCalculaSellaTimbraYValida()
        {
            var fachada = new FachadaCfdi32Nomina12();
            // The payroll facade's steps run in numeric order, and the payroll data must be
            // complete before P20 builds the document from it.
            fachada.P01CfdGenerales("N", "5", "2016-01-15T12:00:00", "64000");
            fachada.P02CfdEmisor("AAA010101AAA", "PATRON", "601");
            fachada.P03CfdReceptor("CACX7605101P8", "EMPLEADO");
            fachada.P04NominaGenerales("O", "2016-01-15", "2016-01-01", "2016-01-15", "15");
            fachada.P05NominaEmisor(null, "B5510768108", null);
            fachada.P07NominaReceptor("CACX760510MGTSHC04", "12345678901", "2015-01-01", fachada.GetAntiguedad("2015-01-01", "2016-01-15"), "01", null, "01", "02", "7",
                null, null, "1", "04", null, null, "300", "350", "NLE");
            fachada.P09NominaPercepcionesAgregar("001", "001", "Sueldo", "4000", "1000");
            fachada.P12NominaDeduccionesAgregarDeduccion("002", "002", "ISR", "600");
            fachada.P12NominaDeduccionesAgregarDeduccion("001", "001", "IMSS", "100");
            fachada.P14NominaOtrosPagosAgregarConSubsidioAlEmpleo("002", "002", "Subsidio", "50", "50");
            // The three steps are chained with `&&`, so a failure stops the chain and no later
            // step runs on a partial document.
            Assert.True(fachada.P20DatosGenerales(Cer) && fachada.P21GenerarCadenaOriginal() && fachada.P22GenerarSelloDigital(Key, Password));
            var respuesta = fachada.P23TimbrarDocumento(true, true, "cuenta");
            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            fachada.GuardarXml(Carpeta, "N-5.xml");
            Assert.Equal(Correcta, new FachadaValidador().ValidaCfdi32(Path.Combine(Carpeta, "N-5.xml")));
            Assert.True(SelloVerifica(fachada.CfdCadenaOriginal, fachada.CfdSello, HashAlgorithmName.SHA1));
            // Percepciones 5000 + otros pagos 50; deducciones 700 (600 de ISR retenido) como descuento.
            Contiene("|egreso|En una sola exhibición|5050.00|700.00|MXN|4350.00|NA|", fachada.CfdCadenaOriginal);
            // Days paid appear with three decimals (15.000), followed by the payroll totals:
            // perceptions 5000, deductions 700, other payments 50.
            Contiene("|1.2|O|2016-01-15|2016-01-01|2016-01-15|15.000|5000.00|700.00|50.00|", fachada.CfdCadenaOriginal);
            Contiene("|2015-01-01|P54W|", fachada.CfdCadenaOriginal);
            // Deductions split into other deductions 100 (IMSS) and taxes withheld 600 (ISR), in
            // that order.
            Contiene("|100.00|600.00|", fachada.CfdCadenaOriginal);
        }
    }
}
