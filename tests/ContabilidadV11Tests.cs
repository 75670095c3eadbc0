/*
 * Generates the SAT electronic accounting 1.1 documents, including a complementary trial balance,
 * through the COM facades, then checks each saved file's name, namespace, certificate and seal. A
 * static constructor writes a test CSD certificate and key into a per-run temp folder before any
 * test runs. Each test fills a facade with its P01, P02 and later calls, saves with that
 * certificate, key and password, and passes the result to Sellado with the original chain it
 * expects. The expected chains show the normalization applied: months padded to two digits,
 * amounts to two decimals, empty values dropped and nodes reordered.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using QuaviRix.Contabilidad.V11;
using Servicios;
using Xunit;

namespace Tests
{
    // Contabilidad electrónica 1.1 del SAT, sellada con un CSD de prueba, por las fachadas COM de QuaviRix.
    public class ContabilidadV11Tests
    {
        const string Rfc = "AAA010101AAA", NoCertificado = "00001000000400000321", Password = "12345678a";
        /// <summary>
        /// A GUID in the folder name keeps files from earlier runs out of this one, since the saved
        /// file names depend only on RFC, period and document type.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ceV11-" + Guid.NewGuid().ToString("N"))).FullName;
        static readonly string Cer = Path.Combine(Dir, "csd.cer"), Key = Path.Combine(Dir, "csd.key");

        static ContabilidadV11Tests()
        {
            // Runs once, before the first test touches Cer or Key; every Guardar call signs with
            // the files written here, opened with Password.
            CertificadoPrueba.Crea("CONTRIBUYENTE PRUEBA", NoCertificado, Password, Cer, Key);
        }

        // El archivo lleva el nombre del SAT, el espacio de nombres 1.1 y un sello del CSD sobre la cadena original dada.
        static XElement Sellado(string archivo, string nombre, string esquema, string cadena)
        {
            Assert.Equal(nombre, Path.GetFileName(archivo));
            XElement raiz = XElement.Load(archivo);
            Assert.Equal("www.sat.gob.mx/esquemas/ContabilidadE/1_1/" + esquema, raiz.Name.NamespaceName);
            Assert.Equal(NoCertificado, (string)raiz.Attribute("noCertificado"));
            // The Certificado attribute must be the whole .cer file in Base64, byte for byte.
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(Cer)), (string)raiz.Attribute("Certificado"));
            // The seal is verified rather than recomputed: RSA with SHA-1 and PKCS#1 v1.5 padding
            // over the UTF-8 bytes of the expected chain. Any difference in the chain the facade
            // built, such as an extra pipe or an unpadded amount, makes verification fail.
            using (RSA llave = new X509Certificate2(Cer).GetRSAPublicKey())
                Assert.True(llave.VerifyData(Encoding.UTF8.GetBytes(cadena), Convert.FromBase64String((string)raiz.Attribute("Sello")), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
            // Returned so a test can check attributes beyond the seal.
            return raiz;
        }

        [Fact]
        public void CatalogoSeSella()
        {
            var f = new FachadaCatalogoCuentas();
            f.P01Generales(Rfc, "3", "2015");
            f.P02Ctas("102", "1102", "Bancos", "", "1", "D");
            // The name has two spaces and the expected chain has one, so the chain collapses
            // repeated whitespace. The empty SubCtaDe of the first account leaves no field at all.
            f.P02Ctas("102.01", "1102-01", "Banco  nacional", "1102", "2", "D");
            Sellado(f.Guardar(Cer, Key, Password, Dir), Rfc + "201503CT.xml", "CatalogoCuentas",
                "||1.1|AAA010101AAA|03|2015|102|1102|Bancos|1|D|102.01|1102-01|Banco nacional|1102|2|D||");
        }

        [Fact]
        public void BalanzaComplementariaSeSella()
        {
            var f = new FachadaBalanzaComprobacion();
            // Type C with a modification date: the chain carries both right after the year, and
            // the file name ends in BC.
            f.P01Generales(Rfc, "12", "2015", "C", "2016-02-10");
            f.P02Ctas("1102", "1000", "500.5", "200", "1300.5");
            var raiz = Sellado(f.Guardar(Cer, Key, Password, Dir), Rfc + "201512BC.xml", "BalanzaComprobacion",
                "||1.1|AAA010101AAA|12|2015|C|2016-02-10|1102|1000.00|500.50|200.00|1300.50||");
            // The XML keeps the formatted amount too: 1300.5 becomes 1300.50 in the attribute, not
            // only in the chain.
            Assert.Equal("1300.50", (string)raiz.Element(raiz.Name.Namespace + "Ctas").Attribute("SaldoFin"));
        }

        [Fact]
        public void PolizasSeSellanConSusComprobantesEnElOrdenDelSat()
        {
            var f = new FachadaPolizasPeriodo();
            f.P01Generales(Rfc, "1", "2015", "DE", "", "AB123456789012");
            f.P02Poliza("I1", "2015-01-15", "Venta");
            f.P03Transaccion("I1", "1102", "Bancos", "Cobro", "1160", "0");
            // The cheque is added before the national voucher, yet the expected chain lists the
            // CompNal fields first and then Cheque. Output follows the SAT node order, not call
            // order, and the empty values in this call drop out of the chain.
            f.P04TransaccionCheque("I1", "1102", "15", "002", "", "123", "2015-01-15", "Cliente", "XAXX010101000", "1160", "", "");
            // TipCamb 17.5 is kept as given, unlike amounts, which gain two decimals.
            f.P04TransaccionCompNal("I1", "1102", "6F9619FF-8B86-D011-B42D-00C04FC964FF", "XAXX010101000", "1160", "USD", "17.5");
            Sellado(f.Guardar(Cer, Key, Password, Dir), Rfc + "201501PL.xml", "PolizasPeriodo",
                "||1.1|AAA010101AAA|01|2015|DE|AB123456789012|I1|2015-01-15|Venta|1102|Bancos|Cobro|1160.00|0.00"
                + "|6F9619FF-8B86-D011-B42D-00C04FC964FF|XAXX010101000|1160.00|USD|17.5|15|002|123|2015-01-15|Cliente|XAXX010101000|1160.00||");
        }

        [Fact]
        public void AuxiliarDeCuentasSeSella()
        {
            var f = new FachadaAuxiliarCtas();
            // The empty last argument means the chain goes from the request type straight to the
            // order number.
            f.P01Generales(Rfc, "2", "2015", "AF", "ABC6912345/15", "");
            f.P02CuentasAgregar("1102", "Bancos", "1000", "1500");
            f.P03CuentasDetalleAuxAgregar("1102", "2015-02-03", "I1", "Cobro", "700", "0");
            f.P03CuentasDetalleAuxAgregar("1102", "2015-02-04", "E1", "Pago", "0", "200");
            Sellado(f.Guardar(Cer, Key, Password, Dir), Rfc + "201502XC.xml", "AuxiliarCtas",
                "||1.1|AAA010101AAA|02|2015|AF|ABC6912345/15|1102|Bancos|1000.00|1500.00|2015-02-03|I1|Cobro|700.00|0.00|2015-02-04|E1|Pago|0.00|200.00||");
        }

        [Fact]
        public void AuxiliarDeFoliosSeSella()
        {
            var f = new FachadaAuxiliarFolios();
            f.P01Generales(Rfc, "4", "2015", "CO", "", "AB123456789012");
            // The foreign voucher is added first, but the expected chain puts the ComprNalOtr
            // fields before ComprExt.
            f.P02DetAuxFolComprExt("E7", "2015-04-20", "INV-9", "98-7654321", "300", "03", "USD", "15.2");
            f.P02DetAuxFolComprNalOtr("E7", "2015-04-20", "A", "77", "116", "XAXX010101000", "01", "", "");
            Sellado(f.Guardar(Cer, Key, Password, Dir), Rfc + "201504XF.xml", "AuxiliarFolios",
                "||1.1|AAA010101AAA|04|2015|CO|AB123456789012|E7|2015-04-20|A|77|116.00|XAXX010101000|01|INV-9|98-7654321|300.00|03|USD|15.2||");
        }
    }
}
