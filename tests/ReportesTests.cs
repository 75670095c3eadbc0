/*
 * Builds a small ledger in two 2041 periods and runs each report form from the REPORTES tab,
 * capturing the preview rows as text. The constructor points csGlobal at schema TorvaDor1 and
 * company 1, creates or reuses periods 204101 and 204102, and deletes their lines, headers,
 * balances and every account whose code starts with R. It then inserts the R accounts, two opening
 * balances and three two-line entries, and loads January as the current period. Reporte shows a
 * form, sets its editors by name and clicks Aceptar; a timer copies the preview grid into a
 * DataTable and fails the test if a message box appeared. Every expected number is hand-computed
 * from that ledger.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorvaDor;
using TorvaDor.Capturas;
using Xunit;

namespace Tests
{
    // Reportes de la pestaña REPORTES como los abre Principal, sobre un juego de datos propio en 2041/01:
    // saldos iniciales caja 1000 / capital 1000 y tres pólizas: venta (bancos 500 / ventas), gasto
    // (gastos 200 / caja) y compra (caja 300 / proveedores).
    [Collection("BD")]
    public class ReportesTests
    {
        /// <summary>
        /// Ids of 204101 and 204102, set once in the constructor.
        /// </summary>
        readonly int enero, febrero;

        public ReportesTests(EsquemasInstalados e)
        {
            csGlobal.esquema = "TorvaDor1";
            csGlobal.idEmpresa = 1;
            enero = Periodo(1);
            febrero = Periodo(2);
            // Lines are deleted before headers and balances, so each run starts from the same
            // data.
            Sql("DELETE FROM partpolizas WHERE IdPeriodo IN (@p0, @p1); DELETE FROM polizas WHERE IdPeriodo IN (@p0, @p1);" +
                " DELETE FROM saldos WHERE IdPeriodo IN (@p0, @p1); DELETE FROM catalogocuentas WHERE Cuenta LIKE 'R%'", enero, febrero);
            // R100 is the parent of caja (R100-01) and bancos (R100-02); the other accounts are
            // top-level with no subaccounts.
            int activo = Cuenta("R100", 0, 1, "D", 0), caja = Cuenta("R100-01", 1, 1, "D", activo), bancos = Cuenta("R100-02", 1, 1, "D", activo);
            int proveedores = Cuenta("R200", 0, 2, "A", 0), capital = Cuenta("R300", 0, 3, "A", 0);
            int ventas = Cuenta("R400", 0, 4, "A", 0), gastos = Cuenta("R600", 0, 6, "D", 0);
            // Opening balances in January: caja 1000 on the debit side and capital 1000 on the
            // credit side.
            Sql("INSERT INTO saldos (IdPeriodo, IdCuenta, SaldoInicial) VALUES (@p0, @p1, 1000), (@p0, @p2, 1000)", enero, caja, capital);
            Poliza("D1", "2041-01-05", bancos, ventas, 500);
            Poliza("D2", "2041-01-10", gastos, caja, 200);
            // Caja ends January at 1000 - 200 + 300 = 1100 and bancos at 500, so R100 totals 1600.
            Poliza("D3", "2041-01-20", caja, proveedores, 300);
            // January is current, so reports without a period parameter cover January.
            new prPeriodos { IdPeriodo = enero }.CargaPeriodo();
        }

        static DataTable Sql(string sql, params object[] v)
        {
            var p = new List<SqlParameter>();
            for (int i = 0; i < v.Length; i++) p.Add(new SqlParameter("@p" + i, v[i]));
            return new Dbase.DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SQL", sql, p.ToArray(), true);
        }
        static int Alta(string sql, params object[] v) { return Convert.ToInt32(Sql(sql + "; SELECT LAST_INSERT_ID()", v).Rows[0][0]); }
        /// <summary>
        /// The code is "20410" + mes, which gives "204101" for 1 but is valid only for months 1 to
        /// 9. INSERT IGNORE reuses an existing row, and the following SELECT returns its id either
        /// way.
        /// </summary>
        static int Periodo(int mes)
        {
            return Convert.ToInt32(Sql("INSERT IGNORE INTO periodos (Periodo, Anio, Mes, DisplayPeriodo) VALUES (@p0, 2041, @p1, @p0);" +
                " SELECT IdPeriodo FROM periodos WHERE Periodo = @p0", "20410" + mes, mes).Rows[0][0]);
        }
        static int Cuenta(string cuenta, int nivel, int tipo, string naturaleza, int padre)
        {
            return Alta("INSERT INTO catalogocuentas (Cuenta, Nombre, Nivel, Tipo, Naturaleza, ParentId) VALUES (@p0, @p0, @p1, @p2, @p3, @p4)",
                cuenta, nivel, tipo, naturaleza, padre);
        }
        /// <summary>
        /// Inserts a header in January, with the folio as concept and importe in both totals, plus
        /// two lines: a debit to `cargo` and a credit to `abono`.
        /// </summary>
        void Poliza(string folio, string fecha, int cargo, int abono, decimal importe)
        {
            int id = Alta("INSERT INTO polizas (IdPeriodo, Folio, Fecha, Concepto, TotalCargos, TotalAbonos) VALUES (@p0, @p1, @p2, @p1, @p3, @p3)",
                enero, folio, fecha, importe);
            Sql("INSERT INTO partpolizas (IdPoliza, IdPeriodo, IdCuenta, Concepto, Cargo, Abono) VALUES (@p0, @p1, @p2, @p4, @p5, 0), (@p0, @p1, @p3, @p4, 0, @p5)",
                id, enero, cargo, abono, folio, importe);
        }

        static T Ctl<T>(Form f, string nombre) { return (T)f.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }
        static void Valor(Form f, string nombre, object valor) { Ctl<BaseEdit>(f, nombre).EditValue = valor; }

        // Muestra la pantalla, pone sus parámetros, da Aceptar y devuelve las filas (texto) de la vista
        // previa, que se cierra; un mensaje de error se cierra y hace fallar la prueba.
        static DataTable Reporte(Form fm, params object[] parametros)
        {
            DataTable filas = null;
            string mensaje = null;
            // The timer closes the windows opened by Aceptar while the click is still running.
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, a) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                        mensaje = "" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                    else if (f.GetType().Name == "VistaPreviaReporte")
                    {
                        // Columns are added by name without a type, so they are string columns and
                        // every value is stored as text.
                        DataGridView rejilla = f.Controls.OfType<DataGridView>().First();
                        filas = new DataTable();
                        foreach (DataGridViewColumn c in rejilla.Columns) filas.Columns.Add(c.Name);
                        foreach (DataGridViewRow r in rejilla.Rows) filas.Rows.Add(r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                    }
                    else continue;
                    f.Close();
                }
            };
            fm.Show();
            // Parameters come as name/value pairs applied in order, so a later pair for the same
            // editor overrides an earlier one; an odd count throws.
            for (int i = 0; i < parametros.Length; i += 2) Valor(fm, (string)parametros[i], parametros[i + 1]);
            // The timer starts just before Aceptar so it is running for the windows the click
            // opens.
            reloj.Start();
            Ctl<DevExpress.XtraBars.BarButtonItem>(fm, "rbtnAceptar").PerformClick();
            reloj.Dispose();
            fm.Close();
            Assert.Null(mensaje);
            return filas;
        }

        static T Nueva<T>() where T : Form, new() { var fm = new T(); fm.Icon = xBasic.setIcon(); return fm; }
        /// <summary>
        /// Compares cells as strings, so the values passed must be text such as "R100".
        /// </summary>
        static DataRow[] Filas(DataTable t, string columna, string valor) { return t.Rows.Cast<DataRow>().Where(r => (string)r[columna] == valor).ToArray(); }
        /// <summary>
        /// Parses the cell text back into a decimal for the number checks.
        /// </summary>
        static decimal Num(DataRow r, string columna) { return decimal.Parse((string)r[columna]); }
        static decimal Suma(DataTable t, string columna) { return t.Rows.Cast<DataRow>().Sum(r => Num(r, columna)); }
        static DataTable Multi(int tipo, params object[] parametros)
        {
            var fm = Nueva<RPTMultiReporte>();
            fm.Tipo = tipo;
            // The default range R100 to R600 covers every test account; pairs in `parametros` come
            // after it and override it.
            return Reporte(fm, new object[] { "lkeCuentaIni", "R100", "lkeCuentaFin", "R600" }.Concat(parametros).ToArray());
        }

        [Fact]
        public void CatalogoDeCuentasHastaElNivelElegido()
        {
            // The later lkeCuentaFin "R300" replaces R600, and level 0 keeps only top-level
            // accounts: R100, R200, R300.
            DataTable t = Multi(0, "lkeCuentaFin", "R300", "spnNivel", 0m);
            Assert.Equal(new[] { "R100", "R200", "R300" }, t.Rows.Cast<DataRow>().Select(r => (string)r["Cuenta"]));
            Assert.Equal("ACTIVO", Filas(t, "Cuenta", "R100")[0]["Tipo"]);
        }

        [Fact]
        public void SaldosActualesSumanLasSubcuentas()
        {
            DataTable t = Multi(1);
            // R100 adds its subaccounts: caja 1100 + bancos 500 = 1600.
            Assert.Equal(1600m, Num(Filas(t, "Cuenta", "R100")[0], "Saldo"));
            Assert.Equal(1100m, Num(Filas(t, "Cuenta", "R100-01")[0], "Saldo"));
        }

        [Fact]
        public void LibroMayorDeLasCuentasDeMayorEnElRango()
        {
            DataTable t = Multi(2, "lkePeriodoFin", febrero);
            DataRow activo = Filas(t, "Cuenta", "R100").Single();
            // Activo: opening 1000, debits 500 + 300 = 800, credit 200, final 1000 + 800 - 200 =
            // 1600.
            Assert.Equal(new[] { 1000m, 800m, 200m, 1600m }, new[] { "SaldoInicial", "Cargos", "Abonos", "SaldoFinal" }.Select(c => Num(activo, c)));
            // Only top-level accounts are listed, so caja has no row of its own.
            Assert.Empty(Filas(t, "Cuenta", "R100-01"));
        }

        [Fact]
        public void BalanzaDeComprobacionCuadra()
        {
            DataTable t = Multi(3);
            // One row for each of the five top-level accounts.
            Assert.Equal(5, t.Rows.Count);
            // Debits are activo 800 + gastos 200 = 1000; credits are activo 200 + proveedores 300
            // + ventas 500 = 1000.
            Assert.Equal(1000m, Suma(t, "Cargos"));
            Assert.Equal(1000m, Suma(t, "Abonos"));
            Assert.Equal(Suma(t, "InicialDeudor"), Suma(t, "InicialAcreedor"));
            // Debit side is activo 1600 + gastos 200 = 1800; credit side is proveedores 300 +
            // capital 1000 + ventas 500 = 1800.
            Assert.Equal(1800m, Suma(t, "FinalDeudor"));
            Assert.Equal(1800m, Suma(t, "FinalAcreedor"));
        }

        [Fact]
        public void BalanzaDetalladaMuestraLasSubcuentas()
        {
            // Level 1 brings in the subaccounts, which the summary balance leaves out.
            DataTable t = Multi(4, "spnNivel", 1m);
            Assert.Equal(1100m, Num(Filas(t, "Cuenta", "R100-01")[0], "FinalDeudor"));
            Assert.Equal(500m, Num(Filas(t, "Cuenta", "R100-02")[0], "Cargos"));
        }

        [Fact]
        public void RelacionDeAuxiliaresLlevaElSaldoDeCadaPartida()
        {
            DataTable t = Reporte(Nueva<RPTRelacionAuxiliares>(), "lkeCuentaIni", "R100", "lkeCuentaFin", "R600");
            DataRow[] caja = Filas(t, "Cuenta", "R100-01");
            Assert.Equal(new[] { "SALDO INICIAL", "D2", "D3" }, caja.Select(r => (string)r["Concepto"]));
            // Running balance of caja: 1000, after the D2 credit 1000 - 200 = 800, after the D3
            // debit 800 + 300 = 1100.
            Assert.Equal(new[] { 1000m, 800m, 1100m }, caja.Select(r => Num(r, "Saldo")));
            Assert.Empty(Filas(t, "Cuenta", "R100"));
        }

        [Fact]
        public void DiarioGeneralDelMesCuadra()
        {
            DataTable t = Reporte(Nueva<RPTDiarioGeneral>());
            // Three entries with two lines each.
            Assert.Equal(6, t.Rows.Count);
            Assert.Equal(1000m, Suma(t, "Cargo"));
            Assert.Equal(1000m, Suma(t, "Abono"));
        }

        [Fact]
        public void SaldosPromedioDeLosMeses()
        {
            DataTable t = Reporte(Nueva<RPTSaldosPromedio>(), "lkePeriodoFin", febrero, "lkeCuentaIni", "R100", "lkeCuentaFin", "R100");
            DataRow activo = Filas(t, "Cuenta", "R100").Single();
            Assert.Equal("2", activo["Meses"]);
            // 800 equals January's 1600 and February's 0 averaged over the 2 months; February has
            // no balances or entries here.
            Assert.Equal(800m, Num(activo, "SaldoPromedio"));
        }

        [Fact]
        public void LibroAnualMesPorMes()
        {
            DataTable t = Reporte(Nueva<RPTLibroAnual>(), "spnAnio", 2041m);
            DataRow[] ventas = Filas(t, "Cuenta", "R400");
            // One row per month of 2041 that exists, with the period code as text.
            Assert.Equal(new[] { "204101", "204102" }, ventas.Select(r => (string)r["Periodo"]));
            Assert.Equal(500m, Num(ventas[0], "SaldoFinal"));
        }

        [Fact]
        public void BalanceGeneralCuadra()
        {
            DataTable t = Reporte(Nueva<RPTBalanceGeneral>());
            // Income 500 - expenses 200 = 300.
            Assert.Equal(300m, Num(Filas(t, "Nombre", "RESULTADO DEL EJERCICIO")[0], "Saldo"));
            Assert.Equal(1600m, Num(Filas(t, "Nombre", "TOTAL ACTIVO")[0], "Saldo"));
            // Proveedores 300 + capital 1000 + the result of 300 = 1600, which matches the activo
            // total.
            Assert.Equal(1600m, Num(Filas(t, "Nombre", "TOTAL PASIVO Y CAPITAL")[0], "Saldo"));
        }

        [Fact]
        public void EstadoDeResultadosDaLaUtilidad()
        {
            DataTable t = Reporte(Nueva<RPTEstadoResultados>());
            DataRow utilidad = Filas(t, "Nombre", "UTILIDAD (PÉRDIDA) DEL EJERCICIO")[0];
            Assert.Equal(300m, Num(utilidad, "DelPeriodo"));
            // Only January has activity, so the month and the year-to-date figures are the same
            // 300.
            Assert.Equal(300m, Num(utilidad, "Acumulado"));
        }

        [Fact]
        public void ImprimePolizasConSusPartidas()
        {
            DataTable t = Reporte(Nueva<RPTImprimePolizas>());
            // Each folio appears once for each of its two lines, in folio order.
            Assert.Equal(new[] { "D1", "D1", "D2", "D2", "D3", "D3" }, t.Rows.Cast<DataRow>().Select(r => (string)r["Folio"]));
            Assert.Equal(500m, Num(Filas(t, "Cuenta", "R100-02")[0], "Cargo"));
            // Credits are 500 + 200 + 300 = 1000, one for each entry.
            Assert.Equal(1000m, Suma(t, "Abono"));
        }
    }
}
