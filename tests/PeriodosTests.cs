/*
 * Tests the accounting period features against the database. Each test inserts its own periods,
 * accounts, balances or entry lines through parameterized SQL, makes one period current with
 * prPeriodos.CargaPeriodo, then opens the real form, reaches its private controls by reflection
 * and clicks its bar buttons. Results are checked in csGlobal's current-period fields and by
 * reading the tables back. Each test uses its own year (2030 to 2034), so the periods it inserts
 * never share a code with another test's.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Dbase;
using TorvaDor;
using TorvaDor.Capturas;
using Xunit;

namespace Tests
{
    // Periodos, cambio, control, traspaso de saldos y póliza anual, como los abre Principal.
    [Collection("BD")]
    public class PeriodosTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so role 1 and program user 1 are set before
        /// each one; the EsquemasInstalados fixture from the "BD" collection is received but not
        /// used here.
        /// </summary>
        public PeriodosTests(EsquemasInstalados e) { csGlobal.idRol = 1; csGlobal.usuarioProg = 1; }

        static DataTable Sql(string sql, params object[] v)
        {
            var p = new List<SqlParameter>();
            for (int i = 0; i < v.Length; i++) p.Add(new SqlParameter("@p" + i, v[i]));
            return new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SQL", sql, p.ToArray(), true);
        }
        /// <summary>
        /// Appends SELECT LAST_INSERT_ID() to the same batch and takes the first cell of the
        /// result, which is the id generated by the insert.
        /// </summary>
        static int Alta(string sql, params object[] v) { return Convert.ToInt32(Sql(sql + "; SELECT LAST_INSERT_ID()", v).Rows[0][0]); }
        /// <summary>
        /// Returns the first cell as a decimal, so counts and amounts are compared with literals
        /// such as 1m.
        /// </summary>
        static decimal Valor(string sql, params object[] v) { return Convert.ToDecimal(Sql(sql, v).Rows[0][0]); }

        /// <summary>
        /// Builds the period code and display text from year and month; for example 2030 and 12
        /// give Periodo "203012" and DisplayPeriodo "2030/12". Passing cerrado = 1 inserts the
        /// period already closed.
        /// </summary>
        static int Periodo(int anio, int mes, int cerrado = 0)
        {
            return Alta("INSERT INTO periodos (Periodo, Anio, Mes, DisplayPeriodo, Cerrado) VALUES (@p0, @p1, @p2, @p3, @p4)",
                        anio + mes.ToString("00"), anio, mes, anio + "/" + mes.ToString("00"), cerrado);
        }
        /// <summary>
        /// Uses the account code as its name as well; naturaleza is "D" or "A", as the tests pass
        /// it.
        /// </summary>
        static int Cuenta(string cuenta, string naturaleza, string sat)
        {
            return Alta("INSERT INTO catalogocuentas (Cuenta, Nombre, Naturaleza, CuentaSAT) VALUES (@p0, @p0, @p1, @p2)", cuenta, naturaleza, sat);
        }
        /// <summary>
        /// Loads the period with this id through prPeriodos; the tests call it before opening a
        /// form that works on the current period.
        /// </summary>
        static void Actual(int idPeriodo) { new prPeriodos { IdPeriodo = idPeriodo }.CargaPeriodo(); }
        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null, and the
        /// call then throws NullReferenceException.
        /// </summary>
        static T Ctl<T>(Form f, string nombre) { return (T)f.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }
        /// <summary>
        /// PerformClick raises the item's click handlers as a user click would.
        /// </summary>
        static void Click(Form f, string boton) { Ctl<DevExpress.XtraBars.BarButtonItem>(f, boton).PerformClick(); }
        /// <summary>
        /// Compares each item's Value property, read by reflection, so any item type with an int
        /// Value works. With no match the selection is left unchanged; with several matches the
        /// last one stays selected.
        /// </summary>
        static void Elige(ComboBox cmb, int valor)
        {
            foreach (object item in cmb.Items)
                if ((int)item.GetType().GetProperty("Value").GetValue(item) == valor) cmb.SelectedItem = item;
        }

        [Fact]
        public void CreaElPeriodoSiguienteConSusFoliosYLoVuelveActual()
        {
            // December 2030 with an automatic DR folio, so creating the next period has a folio to
            // carry over.
            int id = Periodo(2030, 12);
            Sql("INSERT INTO folios (IdPeriodo, Codigo, Descripcion, Automatico) VALUES (@p0, 'DR', 'DIARIO', 1)", id);
            Actual(id);

            // Read before Principal runs, so it shows the period that follows 2030/12; the
            // expected "2030/13" means month 13 comes after December.
            string sPeriodo = xBasic.GetNuevoPeriodo();
            // Como lo hace el usuario: Crear periodo en Principal (la ventana de acceso se cierra y las preguntas se aceptan).
            Timer dialogos = Ventanas.AtiendeDialogos("", () => null);
            using (var principal = new Principal(new SplashForm()))
            {
                var anual = Ctl<DevExpress.XtraBars.BarButtonItem>(principal, "rbtnPolizaAnual");
                anual.Enabled = csPermiso.TienePermiso(anual.Tag); // como la pantalla de carga en 2030/12
                Click(principal, "rbtnCrearPeriodo");
                Assert.True(anual.Enabled);
            }
            // The dialog timer runs until here, covering everything Principal shows while it is
            // built and while the period is created.
            dialogos.Stop();

            Assert.Equal("2030/13", sPeriodo);
            Assert.Equal(203013, csGlobal.periodo);
            Assert.Equal(13, csGlobal.mesPeriodo);
            Assert.Equal("2030/13", csGlobal.displayPeriodo);
            // Exactly one DR folio must exist for the new current period, so the folio was copied
            // once.
            Assert.Equal(1m, Valor("SELECT COUNT(*) FROM folios WHERE IdPeriodo = @p0 AND Codigo = 'DR'", csGlobal.idPeriodo));
            // After month 13 the next period is January of the following year.
            Assert.Equal("2031/01", xBasic.GetNuevoPeriodo());
        }

        [Fact]
        public void CambiarPeriodoCargaElElegido()
        {
            // February is inserted already closed, so the check on csGlobal.periodoCerrado shows
            // that the flag comes from the chosen row and not from January.
            int enero = Periodo(2031, 1), febrero = Periodo(2031, 2, 1);
            Actual(enero);

            var fm = new CambiarPeriodo();
            fm.Icon = xBasic.setIcon();
            fm.Permiso = new csPermiso().GetPermiso("19");
            fm.Show();
            Elige(Ctl<ComboBox>(fm, "cmbPeriodo"), febrero);
            // Aceptar must load the chosen period and close the form, which the IsDisposed check
            // confirms.
            Click(fm, "rbtnAceptar");

            Assert.True(fm.IsDisposed);
            Assert.Equal(febrero, csGlobal.idPeriodo);
            Assert.Equal(203102, csGlobal.periodo);
            Assert.True(csGlobal.periodoCerrado);
        }

        [Fact]
        public void ControlPeriodosCierraElPeriodoActual()
        {
            int id = Periodo(2032, 1);
            Actual(id);

            var fm = new ControlPeriodos();
            fm.Icon = xBasic.setIcon();
            fm.Permiso = new csPermiso().GetPermiso("21");
            fm.Show();
            var gv = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(fm, "gvPeriodos");
            // Finds the grid row whose IdPeriodo is the new period and clicks its Cerrar cell; if
            // the row is missing no cell is clicked and the Cerrado check fails.
            for (int i = 0; i < gv.RowCount; i++)
                if (Convert.ToInt32(gv.GetRowCellValue(i, "IdPeriodo")) == id) Ventanas.ClicEnCelda(gv.GridControl, i, "Cerrar");
            Click(fm, "rbtnAceptar");

            Assert.Equal(1m, Valor("SELECT Cerrado FROM periodos WHERE IdPeriodo = @p0", id));
            // The period closed is also the current one, so the global flag must change as well as
            // the table.
            Assert.True(csGlobal.periodoCerrado);
        }

        [Fact]
        public void TraspasaLosSaldosFinalesAlPeriodoSiguiente()
        {
            // Balances are carried from January into February, which is made current below.
            int origen = Periodo(2033, 1), destino = Periodo(2033, 2);
            // Caja has debit nature and proveedores credit nature, so they compute their final
            // balance in opposite directions.
            int caja = Cuenta("1101-T", "D", "101.01"), proveedores = Cuenta("2101-T", "A", "201.01");
            Sql("INSERT INTO saldos (IdPeriodo, IdCuenta, SaldoInicial) VALUES (@p0, @p1, 1000)", origen, caja);
            // Lines with IdPoliza 0 and no header row; they count only through their period and
            // account.
            Sql("INSERT INTO partpolizas (IdPoliza, IdPeriodo, IdCuenta, Cargo, Abono) VALUES (0, @p0, @p1, 500, 200), (0, @p0, @p2, 0, 300)",
                origen, caja, proveedores);
            Actual(destino);

            var fm = new TraspasoSaldos();
            fm.Icon = xBasic.setIcon();
            fm.Permiso = new csPermiso().GetPermiso("20");
            fm.Show();
            Click(fm, "rbtnAceptar");

            Assert.True(fm.IsDisposed);
            // Debit nature: 1000 opening + 500 debit - 200 credit = 1300.
            Assert.Equal(1300m, Valor("SELECT SaldoInicial FROM saldos WHERE IdPeriodo = @p0 AND IdCuenta = @p1", destino, caja));
            // Credit nature: 0 opening + 300 credit - 0 debit = 300.
            Assert.Equal(300m, Valor("SELECT SaldoInicial FROM saldos WHERE IdPeriodo = @p0 AND IdCuenta = @p1", destino, proveedores));
        }

        [Fact]
        public void PolizaAnualSaldaLasCuentasDeResultados()
        {
            // Period 13 of 2034, the month the annual entry is built in.
            int id = Periodo(2034, 13);
            int ventas = Cuenta("4101-T", "A", "401.01"), gastos = Cuenta("6101-T", "D", "601.01"), resultado = Cuenta("3501-T", "A", "305.01");
            // Ventas has 5000 on the credit side and gastos 3000 on the debit side; resultado
            // starts with no balance.
            Sql("INSERT INTO saldos (IdPeriodo, IdCuenta, SaldoInicial) VALUES (@p0, @p1, 5000), (@p0, @p2, 3000)", id, ventas, gastos);
            Actual(id);

            var fm = new PolizaAnual();
            fm.Icon = xBasic.setIcon();
            fm.Permiso = new csPermiso().GetPermiso("49");
            // TipoMovimiento 1 opens the form for a new entry.
            fm.TipoMovimiento = 1;
            fm.Show();
            Elige(Ctl<ComboBox>(fm, "cmbCuenta"), resultado);
            Click(fm, "rbtnAceptar");
            fm.Dispose();

            // Closing ventas takes a 5000 debit, which becomes the entry's TotalCargos.
            Assert.Equal(5000m, Valor("SELECT TotalCargos FROM polizas WHERE IdPeriodo = @p0", id));
            // The result account receives the net 5000 - 3000 = 2000 as a credit.
            Assert.Equal(2000m, Valor("SELECT SUM(Abono - Cargo) FROM partpolizas WHERE IdPeriodo = @p0 AND IdCuenta = @p1", id, resultado));
            // After the entry, every account whose SAT code starts with 4 or 6 must end the period
            // at zero.
            foreach (DataRow dr in new csqlPeriodos().GetSaldosXIdPeriodo(id).Select("CuentaSAT LIKE '4%' OR CuentaSAT LIKE '6%'"))
                Assert.Equal(0m, Convert.ToDecimal(dr["SaldoFinal"]));
        }
    }
}
