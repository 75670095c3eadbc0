/*
 * Builds a withholding receipt with a dividends complement through the facade's numbered steps,
 * then generates its original string and seal and stamps it. It reads the saved XML back and
 * checks both the original string and the parsed fields. The dividends facade must attach itself
 * to fachada.Retencion before P07 runs, so that the complement is part of the string being sealed.
 * A copy with the dividends element cut out is then read with the same reader instance, to show
 * that one read's complement never leaks into another result.
 */
using System;
using System.IO;
using QuaviRix;
using QuaviRix.Utilerias.Lector;
using Servicios;
using Xunit;

namespace Tests
{
    // Comprobante de retenciones 1.0 con complemento de dividendos por las fachadas COM de QuaviRix,
    // timbrado por el sustituto del PAC y leído de vuelta por el lector de retenciones.
    public class RetencionesTests
    {
        const string Password = "12345678a";
        const string NumCert = "00001000000400000456";

        [Fact]
        public void RetencionConDividendosSeTimbraYSeLee()
        {
            // A new GUID folder per run keeps the certificate, key and stamped XML of separate
            // runs apart.
            string carpeta = Path.Combine(Path.GetTempPath(), "retenciones-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            CertificadoPrueba.Crea("EMISOR PRUEBA", NumCert, Password, Path.Combine(carpeta, "csd.cer"), Path.Combine(carpeta, "csd.key"));
            var fachada = new FachadaRetenciones();
            // The output folder and base name "R-1" decide where the stamped file lands, which is
            // read back below as carpeta\R-1.xml.
            fachada.P00Setup(Path.Combine(carpeta, "csd.cer"), Path.Combine(carpeta, "csd.key"), Password, "PAC", true, "usuario", "clave", carpeta, "R-1");
            fachada.P01DatosGenerales("R1", "2021-03-15T10:20:30-06:00", "14", null);
            fachada.P02Emisor("AAA010101AAA", "EMISOR PRUEBA", null);
            fachada.P03ReceptorNacional("BBB010101BBB", "ACCIONISTA", null);
            fachada.P04Periodo("1", "12", "2020");
            fachada.P05Totales("10000", "10000", "0", "1000");
            fachada.P06ImpRetenidosAgregar("10000", "01", "1000", "Pago definitivo");
            var dividendos = new FachadaDividendos();
            dividendos.P00DividOUtil("01", "1000", "0", "0", "Sociedad Nacional", "300", "10000", "0");
            dividendos.P01Remanente("0.5");
            // Closing here, before P07, is what puts the complement's fields at the tail of the
            // original string checked below.
            dividendos.P02Cerrar(fachada.Retencion);
            // The && short-circuits, so no seal is attempted when the original string fails.
            Assert.True(fachada.P07GenerarCadenaOriginal() && fachada.P08GenerarSelloDigital());
            var respuesta = fachada.P09TimbrarDocumento();
            // MensajeError becomes the failure text, showing why stamping failed.
            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);

            var lector = new LectorRetenciones();
            ResumenRetencion leida = lector.LeerXml(Path.Combine(carpeta, "R-1.xml"));
            // El número de certificado entra en la cadena original de las retenciones.
            Assert.StartsWith("||1.0|R1|" + NumCert + "|2021-03-15T10:20:30-06:00|14|AAA010101AAA|", leida.CadenaOriginal);
            // The tail repeats P00DividOUtil's arguments in call order (01, 1000, 0, 0, Sociedad
            // Nacional, 300, 10000, 0) and then P01Remanente's 0.5, after the complement's 1.0.
            Assert.True(leida.CadenaOriginal.EndsWith("|1.0|01|1000|0|0|Sociedad Nacional|300|10000|0|0.5||"), leida.CadenaOriginal);
            Assert.Equal("BBB010101BBB", leida.Receptor.ReceptorNacional.RFCRecep);
            Assert.Equal(1000m, leida.Totales.montoTotRet);
            Assert.Equal("Pago definitivo", leida.Totales.ImpRetenidos[0].TipoPagoRet);
            Assert.Equal(300m, leida.Dividendos.DividOUtil.MontISRAcredNal);
            Assert.Equal(0.5m, leida.Dividendos.Remanente.ProporcionRem);
            // The expected 1.1 differs from the receipt's own 1.0 that opens the original string.
            Assert.Equal("1.1", leida.versionSAT);
            Assert.Equal(fachada.Retencion.Sello, leida.selloCFD);
            // 36 is the hyphenated GUID text length: 32 hex digits plus 4 hyphens.
            Assert.Equal(36, leida.uuid.Length);

            // El mismo lector con otra retención sin complemento de dividendos: ni ésta ni la leída antes los mezclan.
            string xml = File.ReadAllText(Path.Combine(carpeta, "R-1.xml"));
            // Adding the closing tag's length makes fin point just past it, so Remove cuts the
            // whole element; if either tag were missing, the indexes would be wrong and Remove
            // would throw.
            int inicio = xml.IndexOf("<dividendos:Dividendos"), fin = xml.IndexOf("</dividendos:Dividendos>") + "</dividendos:Dividendos>".Length;
            File.WriteAllText(Path.Combine(carpeta, "R-2.xml"), xml.Remove(inicio, fin - inicio));
            ResumenRetencion otra = lector.LeerXml(Path.Combine(carpeta, "R-2.xml"));
            Assert.Null(otra.Dividendos);
            // Re-checking the first result after the second read proves that reading R-2 did not
            // clear or overwrite the object returned earlier.
            Assert.Equal(300m, leida.Dividendos.DividOUtil.MontISRAcredNal);
        }
    }
}
