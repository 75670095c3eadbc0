/*
 * Builds the SAT electronic accounting 1.3 documents through the COM facades, as a COM client
 * would, and reads the saved XML back to check its structure; no seal is checked, since Guardar
 * gets only the output folder. Lee checks the file name, namespace and Version 1.3, and sets the
 * ns field that each test then uses to find child elements, so Lee must run before any ns lookup.
 * The tests cover how repeated calls for the same account, policy or folio are grouped into one
 * element, and the order in which children are written.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using QuaviRix.Contabilidad.V13;
using Xunit;

namespace Tests
{
    // Contabilidad electrónica 1.3 del SAT, por las fachadas COM de QuaviRix como las llama un cliente COM.
    public class ContabilidadV13Tests
    {
        const string Rfc = "AAA010101AAA";
        /// <summary>
        /// Fixed folder name: a rerun overwrites the files of the last run that have the same
        /// names.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ceV13")).FullName;
        /// <summary>
        /// Shared between Lee and the calling test; empty until Lee runs.
        /// </summary>
        XNamespace ns;

        XElement Lee(string archivo, string nombre, string esquema)
        {
            Assert.Equal(nombre, Path.GetFileName(archivo));
            XElement raiz = XElement.Load(archivo);
            ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/" + esquema;
            Assert.Equal(ns, raiz.Name.Namespace);
            Assert.Equal("1.3", (string)raiz.Attribute("Version"));
            return raiz;
        }

        [Fact]
        public void CatalogoEscribeLasCuentas()
        {
            var f = new FachadaCatalogoV13();
            f.P01Generales(Rfc, "3", "2024");
            f.P02Ctas("102", "1102", "Bancos", "", "1", "D");
            f.P02Ctas("102.01", "1102-01", "Banco nacional", "1102", "2", "D");
            var ctas = Lee(f.Guardar(Dir), Rfc + "202403CT.xml", "CatalogoCuentas").Elements(ns + "Ctas").ToList();
            Assert.Equal(2, ctas.Count);
            // An empty SubCtaDe argument leaves the attribute out instead of writing it empty.
            Assert.Null(ctas[0].Attribute("SubCtaDe"));
            Assert.Equal("1102", (string)ctas[1].Attribute("SubCtaDe"));
            Assert.Equal("102.01", (string)ctas[1].Attribute("CodAgrup"));
        }

        [Fact]
        public void BalanzaComplementariaLlevaFechaYClaveBC()
        {
            var f = new FachadaBalanzaV13();
            // Month 13 passes through to the file name as 202413, with BC for a type C balance.
            f.P01Generales(Rfc, "13", "2024", "C", "2025-02-10");
            f.P02Ctas("1102", "1000", "500.5", "200", "1300.5");
            var raiz = Lee(f.Guardar(Dir), Rfc + "202413BC.xml", "BalanzaComprobacion");
            Assert.Equal("2025-02-10", (string)raiz.Attribute("FechaModBal"));
            Assert.Equal("500.50", (string)raiz.Element(ns + "Ctas").Attribute("Debe"));
            Assert.Equal("1300.50", (string)raiz.Element(ns + "Ctas").Attribute("SaldoFin"));
        }

        [Fact]
        public void PolizasAgrupanTransaccionesYComprobantesEnElOrdenDelEsquema()
        {
            var f = new FachadaPolizasV13();
            f.P01Generales(Rfc, "1", "2024", "DE", "", "AB123456789012");
            f.P02Poliza("I1", "2024-01-15", "Venta");
            f.P03Transaccion("I1", "1102", "Bancos", "Cobro", "1160", "0");
            f.P03Transaccion("I1", "4101", "Ventas", "Venta", "0", "1160");
            f.P04TransaccionCheque("I1", "1102", "15", "002", "", "123", "2024-01-15", "Cliente", "XAXX010101000", "1160", "", "");
            f.P04TransaccionCompNal("I1", "1102", "6F9619FF-8B86-D011-B42D-00C04FC964FF", "XAXX010101000", "1160", "USD", "17.12345");
            var raiz = Lee(f.Guardar(Dir), Rfc + "202401PL.xml", "PolizasPeriodo");
            // An empty NumOrden argument produces no attribute at all.
            Assert.Null(raiz.Attribute("NumOrden"));
            var trans = raiz.Element(ns + "Poliza").Elements(ns + "Transaccion").ToList();
            Assert.Equal("1160.00", (string)trans[1].Attribute("Haber"));
            // Cheque was added before CompNal, yet CompNal comes first. Only the first transaction
            // gets children, since both P04 calls name account 1102.
            Assert.Equal(new[] { "CompNal", "Cheque" }, trans[0].Elements().Select(e => e.Name.LocalName));
            // The exchange rate keeps all five decimals, while amounts such as Haber are padded to
            // two.
            Assert.Equal("17.12345", (string)trans[0].Element(ns + "CompNal").Attribute("TipCamb"));
        }

        [Fact]
        public void AuxiliarDeCuentasJuntaLosMovimientosDeCadaCuenta()
        {
            var f = new FachadaAuxiliarCtasV13();
            f.P01Generales(Rfc, "2", "2024", "AF", "ABC6912345/12", "");
            f.P02CuentasAgregar("1102", "Bancos", "1000", "1700", "2024-02-01", "I1", "Cobro", "900", "0");
            // The same account, name and balances are repeated, so the second call adds a
            // DetalleAux to the existing Cuenta instead of a second Cuenta, which Single enforces.
            f.P02CuentasAgregar("1102", "Bancos", "1000", "1700", "2024-02-03", "E1", "Pago", "0", "200");
            var cuenta = Lee(f.Guardar(Dir), Rfc + "202402XC.xml", "AuxiliarCtas").Elements(ns + "Cuenta").Single();
            Assert.Equal("1700.00", (string)cuenta.Attribute("SaldoFin"));
            Assert.Equal(new[] { "900.00", "0.00" }, cuenta.Elements(ns + "DetalleAux").Select(d => (string)d.Attribute("Debe")));
        }

        [Fact]
        public void AuxiliarDeFoliosJuntaLosComprobantesDeCadaPoliza()
        {
            var f = new FachadaAuxiliarFolV13();
            f.P01Generales(Rfc, "2", "2024", "CO", "", "AB123456789012");
            f.P02DetAuxFolComprExt("E1", "2024-02-03", "INV-9", "123456789", "300", "03", "USD", "17.5");
            // This voucher has the same policy number and date as the foreign one, so both end up
            // in one DetAuxFol, with ComprNal written before ComprExt.
            f.P02DetAuxFolComprNal("E1", "2024-02-03", "6F9619FF-8B86-D011-B42D-00C04FC964FF", "1160", "XAXX010101000", "03", "", "");
            var det = Lee(f.Guardar(Dir), Rfc + "202402XF.xml", "AuxiliarFolios").Elements(ns + "DetAuxFol").Single();
            Assert.Equal("2024-02-03", (string)det.Attribute("Fecha"));
            Assert.Equal(new[] { "ComprNal", "ComprExt" }, det.Elements().Select(e => e.Name.LocalName));
            // Empty currency and rate arguments leave no Moneda attribute.
            Assert.Null(det.Element(ns + "ComprNal").Attribute("Moneda"));
        }
    }
}
