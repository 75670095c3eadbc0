/*
 * Drives the accounting of loaded CFDI end to end against the shared test database. Each test
 * writes a CFDI 4.0 file and loads it with prCFDI. It then either runs prContabilizar over the
 * period or opens the payroll or payment capture the way the viewer does for a failed voucher. The
 * constructor sets the global company, user and document folder, seeds four accounts and the VEN
 * and PAG folios for the current month, and starts a timer that closes error message boxes and
 * records their text; every test ends by asserting that nothing was recorded. Poliza reads the
 * resulting policy back as sorted "account charge credit" lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbase;
using TorvaDor.Capturas;
using TorvaDor.Procesos;
using Xunit;

namespace Tests
{
    // Contabilización de CFDI cargados con prCFDI: prContabilizar y las capturas ContaNomina y ContaPagos,
    // creadas como VisorCFDI (btnContabilizar_Click, gPolizasError_MouseDown).
    [Collection("BD")]
    public class ContabilizarTests : IDisposable
    {
        const string Empresa = "TDO010101AB1";
        /// <summary>
        /// The current month, so CFDI dated today by Carga fall in the period being processed, and
        /// the folios are looked up for it.
        /// </summary>
        static readonly string Periodo = DateTime.Today.ToString("yyyyMM");
        /// <summary>
        /// A Windows Forms timer ticks only while a message loop runs, such as inside the modal
        /// ShowDialog calls, so it can close a blocking MessageBox raised from inside them.
        /// </summary>
        readonly Timer avisos = new Timer { Interval = 300 };
        readonly List<string> mensajes = new List<string>();

        public ContabilizarTests(EsquemasInstalados e)
        {
            csGlobal.rfcEmpresa = Empresa;
            csGlobal.usuarioProg = 1;
            // A fresh folder per test instance keeps the CFDI folders that Carga creates apart
            // from other tests.
            csGlobal.rutaDocs = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // INSERT IGNORE is used because the constructor runs once per test against the same
            // database, and a plain insert would hit the existing ids from the second test on.
            Sql("INSERT IGNORE INTO catalogocuentas (IdCuenta, ParentId, Nivel, Cuenta, Nombre, Tipo, Naturaleza) VALUES (9711, 0, 0, '9711', 'CLIENTES', 1, 'D')," +
                " (9712, 0, 0, '9712', 'VENTAS', 4, 'A'), (9713, 0, 0, '9713', 'IVA', 2, 'A'), (9714, 0, 0, '9714', 'BANCOS', 1, 'D')");
            // Folios are created only when BuscaIdFolio returns 0 for the period, so later tests
            // reuse them.
            foreach (string codigo in new[] { "VEN", "PAG" })
                if (xBasic.BuscaIdFolio(Periodo, codigo) == 0)
                {
                    var p = DbaseTests.Folio(codigo);
                    // Index 7 is p_Fecha in the list that Folio builds; it is blanked here, while
                    // DbaseTests keeps its fixed date.
                    p[7].Value = string.Empty;
                    new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SP", "ActualizaFolios", p, true);
                }
            // Un MessageBox (error) se cierra y su texto hace fallar la prueba.
            avisos.Tick += (s, a) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The private field is read by reflection. If it is absent, ?. yields null and
                    // the concatenation records an empty string, so the message still counts as a
                    // failure.
                    mensajes.Add("" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                    // Closing lets the modal call that raised the box return instead of hanging
                    // the test.
                    f.Close();
                }
            };
            avisos.Start();
        }

        // Las plantillas de estas pruebas no se quedan en el catálogo.
        public void Dispose()
        {
            avisos.Stop();
            // LEFT JOIN so that a template is deleted even when it has no partidas.
            Sql("DELETE c, p FROM plantillascontables c LEFT JOIN partplantillascontables p USING (IdPlantillaContable) WHERE c.Codigo IN ('NOMINA', 'PAGO')");
        }

        static DataTable Sql(string sql, params SqlParameter[] p) { return new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SQL", sql, p, true); }
        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null, and the
        /// call throws.
        /// </summary>
        static T Campo<T>(object o, string nombre) { return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        // CFDI 4.0 timbrado hoy, cargado con prCFDI como la carga manual del visor.
        static int Carga(string tipo, string emisor, string receptor, string atributos, string concepto, string complemento = "")
        {
            string uuid = Guid.NewGuid().ToString().ToUpper();
            // One folder per UUID, so prCFDI sees only this file when it is given the folder.
            string carpeta = Directory.CreateDirectory(Path.Combine(csGlobal.rutaDocs, uuid)).FullName;
            // The concepto argument must close the Concepto start tag, since this line appends the
            // children and the end tag right after it; a bare ">" gives a concept with no taxes.
            File.WriteAllText(Path.Combine(carpeta, "c.xml"), "<?xml version='1.0' encoding='UTF-8'?><cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/4' Version='4.0' Serie='A' Folio='7' Fecha='" +
                DateTime.Today.ToString("s") + "' NoCertificado='1' Moneda='MXN' TipoDeComprobante='" + tipo + "' Exportacion='01' LugarExpedicion='01000' " + atributos + ">" +
                "<cfdi:Emisor Rfc='" + emisor + "' Nombre='EMISOR' RegimenFiscal='601'/><cfdi:Receptor Rfc='" + receptor + "' Nombre='RECEPTOR' UsoCFDI='G03' RegimenFiscalReceptor='601' DomicilioFiscalReceptor='01000'/>" +
                "<cfdi:Conceptos><cfdi:Concepto ObjetoImp='01' ClaveProdServ='84111506' Cantidad='1' ClaveUnidad='ACT' Descripcion='Servicio' " + concepto + "</cfdi:Concepto></cfdi:Conceptos><cfdi:Complemento>" + complemento +
                "<tfd:TimbreFiscalDigital xmlns:tfd='http://www.sat.gob.mx/TimbreFiscalDigital' Version='1.1' UUID='" + uuid + "' FechaTimbrado='" + DateTime.Today.ToString("s") +
                "' RfcProvCertif='SPR190613I52' SelloCFD='S' NoCertificadoSAT='1' SelloSAT='T'/></cfdi:Complemento></cfdi:Comprobante>");
            prCFDI carga = new prCFDI();
            carga.Directorio = carpeta;
            // Modal: it returns after the load finishes, and the first entry of LstComprobantes
            // holds this file's result.
            carga.ShowDialog();
            Assert.Equal("CARGADO", carga.LstComprobantes[0].Resultado);
            return carga.LstComprobantes[0].IdCFDI;
        }

        // Plantilla con sus partidas: cuenta, tipo de importe del cargo y del abono.
        static int Plantilla(string codigo, params int[] partidas)
        {
            // Both statements run in one call, and the first cell of the result is the new
            // template id.
            int id = Convert.ToInt32(Sql("INSERT INTO plantillascontables (Codigo) VALUES (@C); SELECT LAST_INSERT_ID()", new SqlParameter("@C", codigo)).Rows[0][0]);
            // Partidas come in triples of account, charge type and credit type, so
            // Plantilla("PAGO", 9711, 11, 0, 9714, 0, 11) inserts two rows. A length not divisible
            // by three throws on the missing index.
            for (int i = 0; i < partidas.Length; i += 3)
                Sql("INSERT INTO partplantillascontables (IdPlantillaContable, IdCuenta, Cargo, Abono) VALUES (@P, @Cu, @Ca, @Ab)", new SqlParameter("@P", id),
                    new SqlParameter("@Cu", partidas[i]), new SqlParameter("@Ca", partidas[i + 1]), new SqlParameter("@Ab", partidas[i + 2]));
            return id;
        }

        // La póliza del CFDI: su folio y partidas "cuenta cargo abono" por cuenta.
        static string[] Poliza(int idCFDI, out string folio)
        {
            DataRow cfdi = new csqlCFDI().LeeComprobanteXIdCFDI(idCFDI).Rows[0];
            folio = cfdi["FolioPoliza"].ToString();
            // Amounts are printed with format "0" and the lines are sorted, so a charge of 1160.00
            // to 9711 becomes "9711 1160 0" whatever the partida order.
            return new csqlPartPolizas().LeePartidasXIdPoliza(Convert.ToInt32(cfdi["IdPoliza"])).Rows.Cast<DataRow>()
                .Select(r => r["Cuenta"] + " " + Convert.ToDecimal(r["Cargo"]).ToString("0") + " " + Convert.ToDecimal(r["Abono"]).ToString("0")).OrderBy(x => x).ToArray();
        }

        // Como gPolizasError_MouseDown: la captura recibe las dos listas del visor, elige la plantilla y acepta.
        void Captura(Form frm, int id, int plantilla, Action revisa)
        {
            // The OK list starts with a placeholder of id -1, so the test can check that the
            // capture appends to the list rather than replacing it.
            var ok = new BindingList<csCFDI> { new csCFDI { IdCFDI = -1 } };
            var error = new BindingList<csCFDI> { new csCFDI { IdCFDI = id } };
            // The four lists and values the viewer fills are set by name through reflection, all
            // before Show.
            frm.GetType().GetProperty("IdCFDI").SetValue(frm, id);
            frm.GetType().GetProperty("Periodo").SetValue(frm, Periodo);
            frm.GetType().GetProperty("LstComprobantesError").SetValue(frm, error);
            frm.GetType().GetProperty("LstComprobantesOK").SetValue(frm, ok);
            frm.Show();
            // Runs after Show, so it checks what the form loaded from the CFDI before a template
            // is chosen.
            revisa();
            Campo<DevExpress.XtraEditors.SearchLookUpEdit>(frm, "luPlantilla").EditValue = plantilla;
            Campo<DevExpress.XtraBars.BarButtonItem>(frm, "rbtnAceptar").PerformClick();
            // On accept, the id must leave the error list and land at the end of the OK list.
            Assert.Empty(error);
            Assert.Equal(new[] { -1, id }, ok.Select(c => c.IdCFDI));
        }

        [Fact]
        public void ContabilizarPolizaElIngresoDelRFCConfiguradoYDejaLosDemasEnError()
        {
            const string concepto = "ValorUnitario='1000.00' Importe='1000.00'><cfdi:Impuestos><cfdi:Traslados><cfdi:Traslado Base='1000.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='160.00'/></cfdi:Traslados></cfdi:Impuestos>";
            // Three vouchers: PUE and PPD for the configured client, and PUE for an RFC with no
            // configuration.
            int pue = Carga("I", Empresa, "CLI010101AA1", "SubTotal='1000.00' Total='1160.00' MetodoPago='PUE'", concepto);
            int ppd = Carga("I", Empresa, "CLI010101AA1", "SubTotal='1000.00' Total='1160.00' MetodoPago='PPD'", concepto);
            int otro = Carga("I", Empresa, "XEXX010101000", "SubTotal='1000.00' Total='1160.00' MetodoPago='PUE'", concepto);
            // Venta PUE del cliente (ucConfiguraComprobante): cargo del TOTAL, abonos del SUBTOTAL y del IVA.
            csRFC rfc = new csRFC(1);
            // Only the IPUE entry is configured; PPD is left untouched, so its voucher ends in
            // error.
            csComprobante venta = rfc.LstComprobantes.First(c => c.Tipo == "IPUE");
            venta.ConfiguraComprobante = true;
            venta.LstPartidasComprobante.Add(new csPartComprobante { IdCuenta = 9711, Cargo = 12 });
            venta.LstPartidasComprobante.Add(new csPartComprobante { IdCuenta = 9712, Abono = 3 });
            venta.LstPartidasComprobante.Add(new csPartComprobante { IdCuenta = 9713, Abono = 4 });
            // The client's configuration is serialized into its rfcs row with type 1.
            Sql("INSERT INTO rfcs (Tipo, RFC, Configuracion) VALUES (1, 'CLI010101AA1', @C)", new SqlParameter("@C", xBasic.SerializaConfiguracionRFC(rfc)));

            prContabilizar contabilizar = new prContabilizar();
            contabilizar.ChecaSAT = false;
            contabilizar.IdPeriodo = csGlobal.idPeriodo;
            contabilizar.Periodo = Periodo;
            contabilizar.ShowDialog();

            // 1160 = 1000 + 160: the charge to 9711 equals the two credits, matching the Total,
            // SubTotal and tax of the file.
            Assert.Equal(new[] { "9711 1160 0", "9712 0 1000", "9713 0 160" }, Poliza(pue, out string folio));
            Assert.StartsWith("VEN", folio);
            Assert.Equal(folio, contabilizar.LstComprobantesOK.Single(c => c.IdCFDI == pue).Poliza);
            Assert.Equal(1160m, Convert.ToDecimal(Sql("SELECT TotalCargos FROM polizas WHERE Folio = @F", new SqlParameter("@F", folio)).Rows[0][0]));
            // The PPD voucher fails with a message that ends in its type code.
            Assert.EndsWith("IPPD", contabilizar.LstComprobantesError.Single(c => c.IdCFDI == ppd).Resultado);
            Assert.StartsWith("El RFC XEXX010101000 no tiene", contabilizar.LstComprobantesError.Single(c => c.IdCFDI == otro).Resultado);
            Assert.Empty(mensajes);
        }

        [Fact]
        public void NominaSeContabilizaEnSuCapturaConUnReciboPorPestana()
        {
            string nomina = "<nomina12:Nomina xmlns:nomina12='http://www.sat.gob.mx/nomina12' Version='1.2' TipoNomina='O' FechaPago='2025-01-15' FechaInicialPago='2025-01-01' FechaFinalPago='2025-01-15' NumDiasPagados='15' TotalPercepciones='5000.00' TotalDeducciones='600.00'>" +
                "<nomina12:Emisor RegistroPatronal='B5510768108'/><nomina12:Receptor ClaveEntFed='NLE' Curp='CACX760510MGTSHC04' NumSeguridadSocial='12345678901' FechaInicioRelLaboral='2020-01-01' Antigüedad='P54W' TipoContrato='01' TipoJornada='01' TipoRegimen='02' NumEmpleado='7' PeriodicidadPago='04' SalarioDiarioIntegrado='350.00'/>" +
                "<nomina12:Percepciones TotalSueldos='5000.00' TotalGravado='5000.00' TotalExento='0.00'><nomina12:Percepcion TipoPercepcion='001' Clave='001' Concepto='Sueldo' ImporteGravado='5000.00' ImporteExento='0.00'/></nomina12:Percepciones>" +
                "<nomina12:Deducciones TotalImpuestosRetenidos='600.00'><nomina12:Deduccion TipoDeduccion='002' Clave='002' Concepto='ISR' Importe='600.00'/></nomina12:Deducciones></nomina12:Nomina>";
            // Total 4400 is the 5000 subtotal minus the 600 discount.
            int id = Carga("N", Empresa, "CACX7605101P8", "SubTotal='5000.00' Descuento='600.00' Total='4400.00' MetodoPago='PUE'", "ValorUnitario='5000.00' Importe='5000.00' Descuento='600.00'>", nomina);
            // PERCEPCIONES (8) al cargo, DEDUCCIONES (9) y TOTAL (12) al abono.
            int plantilla = Plantilla("NOMINA", 9712, 8, 0, 9713, 0, 9, 9714, 0, 12);

            ContaNomina frm = new ContaNomina();
            // One receipt in the CFDI yields a single tab.
            Captura(frm, id, plantilla, () => Assert.Single(Campo<DevExpress.XtraTab.XtraTabControl>(frm, "tabControl").TabPages));

            // The 5000 charge balances the 600 and 4400 credits.
            Assert.Equal(new[] { "9712 5000 0", "9713 0 600", "9714 0 4400" }, Poliza(id, out string folio));
            Assert.StartsWith("PAG", folio);
            Assert.Empty(mensajes);
        }

        [Fact]
        public void PagoRecibidoSeContabilizaEnSuCapturaConLaEquivalenciaDelDocumento()
        {
            string pagos = "<pago20:Pagos xmlns:pago20='http://www.sat.gob.mx/Pagos20' Version='2.0'><pago20:Totales MontoTotalPagos='2000.00'/>" +
                "<pago20:Pago FechaPago='2025-02-01T12:00:00' FormaDePagoP='03' MonedaP='MXN' TipoCambioP='1' Monto='2000.00'>" +
                "<pago20:DoctoRelacionado IdDocumento='5FB2822E-396D-4725-8521-CDC4BDD20CCF' Folio='20' MonedaDR='USD' EquivalenciaDR='0.050000' NumParcialidad='1' ImpSaldoAnt='100.00' ImpPagado='100.00' ImpSaldoInsoluto='0.00' ObjetoImpDR='01'/></pago20:Pago></pago20:Pagos>";
            // Received payment: the company is the receiver, and the voucher totals are zero, so
            // the amounts can come only from the complement.
            int id = Carga("P", "PRO010101AA1", Empresa, "SubTotal='0' Total='0'", "ValorUnitario='0' Importe='0'>", pagos);
            int plantilla = Plantilla("PAGO", 9711, 11, 0, 9714, 0, 11);

            ContaPagos frm = new ContaPagos();
            // The 0.050000 EquivalenciaDR must arrive as TipoCambioDR 0.05 in the payment list
            // before accepting.
            Captura(frm, id, plantilla, () => Assert.Equal(0.05m, Campo<BindingList<csPagos>>(frm, "lstPagos")[0].TipoCambioDR));

            // Both partidas use the same type 11 and both get 2000, the Monto of the payment.
            Assert.Equal(new[] { "9711 2000 0", "9714 0 2000" }, Poliza(id, out string folio));
            Assert.StartsWith("PAG", folio);
            Assert.Empty(mensajes);
        }
    }
}
