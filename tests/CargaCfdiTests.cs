/*
 * Loads CFDI the way the application does and reads back what the database kept. One test runs
 * prCFDI over a folder of three files built by Cfdi, expecting two loads and a duplicate refusal,
 * then checks the stored total, the compressed original, the VAT amount and the DIOT record of the
 * received invoice. The other stores a self-signed certificate, puts XML files in the
 * stubs/Servicios data folder, requests issued invoices from VisorCFDI's download panel and
 * applies the request. The constructor points csGlobal at the company RFC and a fresh temporary
 * documents folder.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Mono.Security.X509;
using QuasaRo.Utilerias.Compresor;
using TorvaDor.Capturas;
using TorvaDor.Procesos;
using Xunit;

namespace Tests
{
    // Carga de CFDI (prCFDI) de una carpeta y por descarga masiva del SAT (ucDescargaMasiva, prServiciosSAT)
    // contra el sustituto de stubs/Servicios, como lo hace VisorCFDI.
    public class CargaCfdiTests : IClassFixture<EsquemasInstalados>
    {
        const string Empresa = "TDO010101AB1";
        /// <summary>
        /// Resolved four directories above the test binaries; the bulk-download test writes its
        /// CFDI here and deletes them in its finally block.
        /// </summary>
        static readonly string carpetaSat = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Servicios/datos/cfdi");

        public CargaCfdiTests(EsquemasInstalados e)
        {
            // csGlobal is process-wide state and xUnit builds a new instance per test, so every
            // test starts with this RFC and its own GUID-named folder.
            csGlobal.rfcEmpresa = Empresa;
            csGlobal.rutaDocs = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        static string Cfdi(string uuid, string emisor, string receptor, DateTime fecha)
        {
            // Amounts are fixed: SubTotal 1000.00 plus one 16% transfer of 160.00 gives Total
            // 1160.00, the values the load test asserts; fecha fills both Fecha and FechaTimbrado
            // in yyyy-MM-ddTHH:mm:ss form.
            return "<?xml version='1.0' encoding='UTF-8'?><cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/4' Version='4.0' Serie='A' Folio='1' Fecha='" + fecha.ToString("s") +
                "' FormaPago='01' NoCertificado='1' SubTotal='1000.00' Moneda='MXN' Total='1160.00' TipoDeComprobante='I' Exportacion='01' MetodoPago='PUE' LugarExpedicion='01000'>" +
                "<cfdi:Emisor Rfc='" + emisor + "' Nombre='EMISOR' RegimenFiscal='601'/><cfdi:Receptor Rfc='" + receptor + "' Nombre='RECEPTOR' UsoCFDI='G03' RegimenFiscalReceptor='601' DomicilioFiscalReceptor='01000'/>" +
                "<cfdi:Conceptos><cfdi:Concepto ObjetoImp='02' ClaveProdServ='84111506' Cantidad='1' ClaveUnidad='E48' Descripcion='Servicio' ValorUnitario='1000.00' Importe='1000.00'><cfdi:Impuestos>" +
                "<cfdi:Traslados><cfdi:Traslado Base='1000.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='160.00'/></cfdi:Traslados></cfdi:Impuestos></cfdi:Concepto></cfdi:Conceptos>" +
                "<cfdi:Complemento><tfd:TimbreFiscalDigital xmlns:tfd='http://www.sat.gob.mx/TimbreFiscalDigital' Version='1.1' UUID='" + uuid + "' FechaTimbrado='" + fecha.ToString("s") +
                "' RfcProvCertif='SPR190613I52' SelloCFD='S' NoCertificadoSAT='1' SelloSAT='T'/></cfdi:Complemento></cfdi:Comprobante>";
        }

        [Fact]
        public void CargaManualGuardaLosDeLaEmpresaYRechazaElDuplicado()
        {
            string carpeta = Directory.CreateDirectory(Path.Combine(csGlobal.rutaDocs, "manual")).FullName;
            string emitido = Guid.NewGuid().ToString().ToUpper(), recibido = Guid.NewGuid().ToString().ToUpper();
            File.WriteAllText(Path.Combine(carpeta, "a.xml"), Cfdi(emitido, Empresa, "XAXX010101000", DateTime.Today));
            File.WriteAllText(Path.Combine(carpeta, "b.xml"), Cfdi(recibido, "PRO010101AA1", Empresa, DateTime.Today));
            // c.xml is a byte copy of a.xml with the same UUID, so it is the duplicate; the
            // results are expected in order a, b, c.
            File.Copy(Path.Combine(carpeta, "a.xml"), Path.Combine(carpeta, "c.xml"));

            prCFDI carga = new prCFDI();
            carga.Directorio = carpeta;
            carga.EsMasivo = false;
            carga.ShowDialog();

            Assert.Equal(new[] { "CARGADO", "CARGADO", "RECHAZADO: el comprobante ya estaba cargado" }, carga.LstComprobantes.Select(c => c.Resultado));
            // Index 1 is b.xml, the invoice received from PRO010101AA1, which is the one that gets
            // a DIOT record.
            int id = carga.LstComprobantes[1].IdCFDI;
            Assert.Equal(1160m, Convert.ToDecimal(new csqlCFDI().LeeComprobanteXIdCFDI(id).Rows[0]["Total"]));
            // The stored Archivo is compressed; decompressing it must give back exactly the bytes
            // written to b.xml.
            Assert.Equal(File.ReadAllBytes(Path.Combine(carpeta, "b.xml")),
                new Descomprimir().DescomprimirXML((byte[])new csqlCFDIArchivo().LeeComprobantesXIdCFDI(id).Rows[0]["Archivo"]));
            Assert.Equal(160m, Convert.ToDecimal(new csqlCFDIImportes().LeeImportesXIdCFDI(id).Select("Llave = 'IVA'")[0]["Valor"]));
            // The DIOT blob names the issuer as RFC and carries the 1000.00 base taxed at 16% as
            // ValorActosPagados16.
            csDIOT2025 diot = xBasic.DecodificaDIOT2025((byte[])new csqlCFDIDIOT().LeeDIOTXIdCFDI(id).Rows[0]["DIOT"]);
            Assert.Equal("PRO010101AA1", diot.RFC);
            Assert.Equal(1000m, diot.ValorActosPagados16);
            // The issued invoice, index 0, must get no DIOT row.
            Assert.Empty(new csqlCFDIDIOT().LeeDIOTXIdCFDI(carga.LstComprobantes[0].IdCFDI).Rows);
        }

        // FIEL de prueba (autofirmada) guardada como la lee prServiciosSAT.
        static void GuardaCertificado()
        {
            // A 2048-bit RSA key signs its own version 3 certificate with SHA256, valid from one
            // day ago to one year ahead; the PKCS#12 holds certificate and key under password
            // clave.
            RSACryptoServiceProvider llave = new RSACryptoServiceProvider(2048);
            X509CertificateBuilder constructor = new X509CertificateBuilder(3);
            constructor.SerialNumber = new byte[] { 1, 2, 3 };
            constructor.IssuerName = constructor.SubjectName = "CN=EMPRESA DE PRUEBA";
            constructor.NotBefore = DateTime.Now.AddDays(-1);
            constructor.NotAfter = DateTime.Now.AddYears(1);
            constructor.SubjectPublicKey = llave;
            constructor.Hash = "SHA256";
            PKCS12 pfx = new PKCS12();
            pfx.Password = "clave";
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(constructor.Sign(llave)));
            pfx.AddPkcs8ShroudedKeyBag(llave);
            // The PFX goes into the certificate table, with the password passed through
            // xBasic.Encrypt along with the ClaveCertificado app setting.
            new Dbase.DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SQL", "INSERT INTO certificate (PFX, LlavePassword) VALUES (@PFX, @Llave)",
                new[] { new SqlParameter("@PFX", pfx.GetBytes()), new SqlParameter("@Llave", xBasic.Encrypt("clave", ConfigurationManager.AppSettings["ClaveCertificado"])) }, true);
        }

        [Fact]
        public void DescargaMasivaDeEmitidosTerminaConLosCfdiGuardados()
        {
            GuardaCertificado();
            Directory.CreateDirectory(carpetaSat);
            string[] uuids = { Guid.NewGuid().ToString().ToUpper(), Guid.NewGuid().ToString().ToUpper(), Guid.NewGuid().ToString().ToUpper() };
            File.WriteAllText(Path.Combine(carpetaSat, uuids[0] + ".xml"), Cfdi(uuids[0], Empresa, "XAXX010101000", DateTime.Today));
            File.WriteAllText(Path.Combine(carpetaSat, uuids[1] + ".xml"), Cfdi(uuids[1], Empresa, "PRO010101AA1", DateTime.Today.AddSeconds(1)));
            // Two issued invoices, the second one a second later, and one received invoice; the
            // request asks only for issued ones, so uuids[2] must not load.
            File.WriteAllText(Path.Combine(carpetaSat, uuids[2] + ".xml"), Cfdi(uuids[2], "PRO010101AA1", Empresa, DateTime.Today));
            try
            {
                // Append del navegador de solicitudes: el panel pide los emitidos del mes en curso.
                VisorCFDI visor = new VisorCFDI();
                visor.Show();
                Control navegador = visor.Controls.Find("cnDescargaSolicitudes", true)[0];
                ucDescargaMasiva control = new ucDescargaMasiva();
                control.frmVisor = visor;
                control.Panel.OwnerControl = navegador;
                control.Panel.ShowPopup();
                // Aceptar is found among the buttons inside the panel's FlowLayoutPanels; clicking
                // it must close the popup and leave one active request in the database and one row
                // in the grid.
                control.Panel.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "Aceptar").PerformClick();
                Assert.False(control.Panel.IsPopupOpen);

                DataTable activas = new csqlDescargasSAT().LeeDescargasActivas();
                Assert.Equal(1, activas.Rows.Count);
                Assert.Equal(1, ((DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)visor.Controls.Find("gSolicitudesDescarga", true)[0]).MainView).DataRowCount);

                // Descarga masiva en la barra y Aplicar en la fila de la solicitud: la verifica y carga su paquete.
                Ventanas.Todos(visor).OfType<Button>().First(b => b.Text == "Descarga masiva").PerformClick();
                Ventanas.ClicEnCelda((DevExpress.XtraGrid.GridControl)visor.Controls.Find("gSolicitudesDescarga", true)[0], 0, "Aplicar");
                // lstComprobantesNuevos is private, so reflection reads the list that Aplicar
                // filled.
                var nuevos = (System.ComponentModel.BindingList<csCFDI>)typeof(VisorCFDI).GetField("lstComprobantesNuevos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(visor);

                Assert.Equal(new[] { "CARGADO", "CARGADO" }, nuevos.Select(c => c.Resultado));
                // Both sides are sorted because the load order is not part of the check.
                Assert.Equal(uuids.Take(2).OrderBy(u => u), nuevos.Select(c => c.UUID).OrderBy(u => u));
                Assert.Equal(1, new csqlCFDI().LeeComprobanteXUUID(uuids[1]).Rows.Count);
                // Applying the request leaves no active download.
                Assert.Empty(new csqlDescargasSAT().LeeDescargasActivas().Rows);
                visor.Close();
            }
            finally
            {
                // Deletes the files even when an assert fails, so they do not remain in the shared
                // folder.
                foreach (string uuid in uuids)
                    File.Delete(Path.Combine(carpetaSat, uuid + ".xml"));
            }
        }
    }
}
