/*
 * Generates the electronic accounting XML files through CatalogoCuentasSAT, BalanzaSAT, PolizasSAT
 * and AuxiliaresSAT against data the constructor writes. That data is a 2031/03 period, five
 * accounts, an opening balance of 50 on the cash detail account and one 116.00 sale policy whose
 * charge carries a CFDI. Genera shows a form, points its folder dialog at a temporary folder,
 * presses Aceptar and loads the file written, if any. A timer answers the modal windows that open
 * meanwhile, and Dispose stops it, removes the folder and restores the previous period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Dbase;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using TorvaDor;
using TorvaDor.Capturas;
using Xunit;

using static Tests.Ventanas;

namespace Tests
{
    // Contabilidad electrónica 1.3 como la abre Principal, sobre un periodo 2031/03 con nivel de envío 2
    // (mayor y subcuenta; 1100-001-001 no se envía) y una póliza de venta con su CFDI emitido.
    [Collection("BD")]
    public class ContabilidadSATTests : IDisposable
    {
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "sat" + Guid.NewGuid().ToString("N"));
        readonly List<string> mensajes = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal window's
        /// message loop runs inside PerformClick.
        /// </summary>
        readonly Timer reloj = new Timer { Interval = 200 };
        /// <summary>
        /// Captured before the constructor overwrites csGlobal.idPeriodo, so Dispose can restore
        /// it.
        /// </summary>
        readonly int periodoActual = csGlobal.idPeriodo;
        /// <summary>
        /// true makes the timer press Cancel instead of OK.
        /// </summary>
        bool cancela;

        static DataTable Sql(string sql, params object[] v)
        {
            // Values bind by position as @p0, @p1 and so on.
            return new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SQL", sql, v.Select((x, i) => new SqlParameter("@p" + i, x)).ToArray(), true);
        }
        /// <summary>
        /// LAST_INSERT_ID in the same batch returns the new row's id as the first cell.
        /// </summary>
        static int Alta(string sql, params object[] v) { return Convert.ToInt32(Sql(sql + "; SELECT LAST_INSERT_ID()", v).Rows[0][0]); }
        static int Cuenta(int padre, int nivel, string cuenta, string nat, string sat)
        {
            // The account code is also used as its name.
            return Alta("INSERT INTO catalogocuentas (ParentId, Nivel, Cuenta, Nombre, Naturaleza, CuentaSAT) VALUES (@p0, @p1, @p2, @p2, @p3, @p4)", padre, nivel, cuenta, nat, sat);
        }
        static object Campo(object o, string n) { return o.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        public ContabilidadSATTests(EsquemasInstalados e)
        {
            Directory.CreateDirectory(carpeta);
            csGlobal.rfcEmpresa = "AAA010101AAA";
            csGlobal.nivelEnvioSAT = 2;
            // Clears earlier data and the fixed test UUID; INSERT IGNORE keeps an existing 203103
            // period instead of failing.
            Sql("DELETE FROM partpolizas; DELETE FROM polizas; DELETE FROM saldos; DELETE FROM catalogocuentas; DELETE FROM cfdis WHERE UUID = 'A1B2C3D4-0000-4000-8000-000000000001';" +
                " INSERT IGNORE INTO periodos (Periodo, Anio, Mes, DisplayPeriodo) VALUES ('203103', 2031, 3, '2031/03')");
            int per = csGlobal.idPeriodo = Convert.ToInt32(Sql("SELECT IdPeriodo FROM periodos WHERE Periodo = '203103'").Rows[0][0]);
            // Nested calls chain the parents: 1100 at level 0, 1100-001 at level 1, and
            // 1100-001-001 at level 2 with no SAT code; caja is the deepest.
            int caja = Cuenta(Cuenta(Cuenta(0, 0, "1100", "D", "102"), 1, "1100-001", "D", "102.01"), 2, "1100-001-001", "D", "");
            int ventas = Cuenta(Cuenta(0, 0, "4000", "A", "401"), 1, "4000-001", "A", "401.01");
            int cfdi = Alta("INSERT INTO cfdis (UUID, RFCEmisor, RFCReceptor, Moneda, Total) VALUES ('A1B2C3D4-0000-4000-8000-000000000001', 'AAA010101AAA', 'XEXX010101000', 'MXN', 116)");
            int pol = Alta("INSERT INTO polizas (IdPeriodo, Folio, Fecha, Concepto) VALUES (@p0, 'DR000001', '2031-03-05', 'Venta')", per);
            // Caja gets an opening balance of 50 and a 116 charge tied to the CFDI, and ventas
            // gets a 116 credit; so 1100 closes at 50 + 116 = 166 and 4000 at 116.
            Sql("INSERT INTO saldos (IdPeriodo, IdCuenta, SaldoInicial) VALUES (@p0, @p1, 50);" +
                " INSERT INTO partpolizas (IdPoliza, IdPeriodo, IdCuenta, Concepto, Cargo, IdCFDI) VALUES (@p2, @p0, @p1, 'Cobro', 116, @p3);" +
                " INSERT INTO partpolizas (IdPoliza, IdPeriodo, IdCuenta, Concepto, Abono) VALUES (@p2, @p0, @p4, 'Venta', 116)", per, caja, pol, cfdi, ventas);
            // Mensajes: se guarda su texto y se cierran; diálogo de carpeta: Aceptar (con la carpeta ya puesta) o Cancelar.
            reloj.Tick += (s, a) =>
            {
                // ToList snapshots the modal forms because closing one changes
                // Application.OpenForms. Message boxes, recognized by type name, have their
                // private text recorded and are closed; any other modal window is answered with OK
                // or Cancel according to cancela.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (f.GetType().Name == "MessageBoxForm") { mensajes.Add("" + Campo(f, "msgbox_text")); f.Close(); }
                    else Todos(f).OfType<Button>().First(b => b.Text == (cancela ? "Cancel" : "OK")).PerformClick();
            };
            reloj.Start();
        }

        public void Dispose() { reloj.Stop(); Directory.Delete(carpeta, true); csGlobal.idPeriodo = periodoActual; }

        // Abre la forma como Principal, la prepara y oprime Aceptar; regresa el XML escrito o null.
        XElement Genera(RibbonForm f, string clave, Action<RibbonForm> prepara = null)
        {
            f.Icon = xBasic.setIcon();
            f.Show();
            ((FolderBrowserDialog)Campo(f, "fbdDirectorio")).SelectedPath = carpeta;
            prepara?.Invoke(f);
            ((BarButtonItem)Campo(f, "rbtnAceptar")).PerformClick();
            // The expected name is the RFC plus 203103 plus the key, for example
            // AAA010101AAA203103CT.xml; null means nothing was written.
            string archivo = Path.Combine(carpeta, "AAA010101AAA203103" + clave + ".xml");
            return File.Exists(archivo) ? XElement.Load(archivo) : null;
        }

        static string[] Ctas(XElement x, string nodo, string campos)
        {
            // Each matching child becomes one string of the listed attributes in order; a missing
            // attribute adds an empty field, which is why top-level accounts read as 1100  1 with
            // a double space.
            return x.Elements().Where(e => e.Name.LocalName == nodo).Select(e => string.Join(" ", campos.Split(' ').Select(c => (string)e.Attribute(c)))).ToArray();
        }

        static readonly string[] Cuentas = { "1100", "1100-001", "4000", "4000-001" };

        [Fact]
        public void CatalogoSATEnviaHastaElNivelYNoEscribeSiSeCancelaLaCarpeta()
        {
            using (var f = new CatalogoCuentasSAT())
            {
                // With Cancel on the folder dialog, no file is written and no message appears.
                cancela = true;
                Assert.Null(Genera(f, "CT"));
                Assert.Empty(mensajes);
                cancela = false;
                XElement x = Genera(f, "CT");
                // With send level 2 only levels 0 and 1 go out, written as Nivel 1 and 2, so
                // 1100-001-001 is absent.
                Assert.Equal(new[] { "102 1100  1 D", "102.01 1100-001 1100 2 D", "401 4000  1 A", "401.01 4000-001 4000 2 A" }, Ctas(x, "Ctas", "CodAgrup NumCta SubCtaDe Nivel Natur"));
                Assert.StartsWith("Proceso terminado", mensajes.Single());
            }
        }

        [Fact]
        public void BalanzaComplementariaPideSuFechaYSumaLasSubcuentas()
        {
            using (var f = new BalanzaSAT())
            {
                var tipo = (RadioGroup)Campo(f, "rgTipoBalanza");
                // A complementary balance without its update date writes nothing; the second call
                // reuses the same form, so the type chosen here still applies.
                Assert.Null(Genera(f, "BC", b => tipo.SelectedIndex = 1));
                XElement x = Genera(f, "BC", b => ((DateEdit)Campo(b, "dtFechaActualizacion")).EditValue = new DateTime(2031, 4, 2));
                Assert.Equal("2031-04-02", (string)x.Attribute("FechaModBal"));
                Assert.Equal(new[] { "1100 50.00 116.00 0.00 166.00", "1100-001 50.00 116.00 0.00 166.00", "4000 0.00 0.00 116.00 116.00", "4000-001 0.00 0.00 116.00 116.00" },
                    Ctas(x, "Ctas", "NumCta SaldoIni Debe Haber SaldoFin"));
            }
        }

        [Fact]
        public void PolizasSATConSolicitudYCFDIDelCliente()
        {
            using (var f = new PolizasSAT())
            {
                // Request type index 0 is expected to write AF, with the order number as given.
                XElement x = Genera(f, "PL", p =>
                {
                    ((RadioGroup)Campo(p, "rgTipoSolicitud")).SelectedIndex = 0;
                    ((TextEdit)Campo(p, "txtNumeroOrden")).EditValue = "ABC6912345/14";
                });
                Assert.Equal("AF ABC6912345/14", (string)x.Attribute("TipoSolicitud") + " " + (string)x.Attribute("NumOrden"));
                XElement pol = x.Elements().Single();
                Assert.Equal("DR000001 2031-03-05 Venta", string.Join(" ", pol.Attributes().Select(a => a.Value)));
                // Transactions keep the detail account 1100-001-001 even though the catalog omits
                // it.
                Assert.Equal(new[] { "1100-001-001 116.00 0.00", "4000-001 0.00 116.00" }, Ctas(pol, "Transaccion", "NumCta Debe Haber"));
                // The first transaction's single child, minus its first attribute, gives the
                // customer RFC and the CFDI total.
                Assert.Equal("XEXX010101000 116.00", string.Join(" ", pol.Elements().First().Elements().Single().Attributes().Skip(1).Select(a => a.Value)));
            }
        }

        [Fact]
        public void AuxiliaresSATConLasCuentasDeLaBalanza()
        {
            using (var f = new AuxiliaresSAT())
            {
                XElement x = Genera(f, "XC", a => ((TextEdit)Campo(a, "txtNumeroTramite")).EditValue = "AB123456789012");
                Assert.Equal(new[] { "1100 50.00 166.00", "1100-001 50.00 166.00", "4000 0.00 116.00", "4000-001 0.00 116.00" }, Ctas(x, "Cuenta", "NumCta SaldoIni SaldoFin"));
                // The first Cuenta is 1100, yet its detail lists the charge posted to
                // 1100-001-001, so movements roll up to parent accounts.
                Assert.Equal(new[] { "2031-03-05 DR000001 Cobro 116.00 0.00" }, Ctas(x.Elements().First(), "DetalleAux", "Fecha NumUnIdenPol Concepto Debe Haber"));
            }
        }
    }
}
