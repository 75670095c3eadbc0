using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Dbase;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.LookAndFeel;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Póliza de cierre del ejercicio en el periodo 13: salda las cuentas de resultados (código
    /// agrupador SAT 4 a 7) contra la cuenta de resultado del ejercicio que se elija.
    /// </summary>
    public partial class PolizaAnual : RibbonForm
    {
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }

        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        private int _tipoMovimiento;
        private csPermiso permiso = new csPermiso();
        private DataTable dtPartidas = new DataTable();

        public PolizaAnual()
        {
            InitializeComponent();
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Sin permiso de altas, o con el periodo cerrado, sólo queda el botón de salir.
        /// </summary>
        private void AsignaBotones()
        {
            if ((TipoMovimiento == 1 && !permiso.Altas) || csGlobal.periodoCerrado)
            {
                rbtnAceptar.Visibility = BarItemVisibility.Never;
                rbtnCancelar.Visibility = BarItemVisibility.Never;
            }
        }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            lblPeriodo.Text = csGlobal.displayPeriodo;
            dtFecha.Value = new DateTime(csGlobal.anioPeriodo, 12, 31);
            txtConcepto.Text = "CIERRE DEL EJERCICIO " + csGlobal.anioPeriodo;
            CargaPartidas();
        }

        /// <summary>
        /// Cuentas de capital, entre las que está la de resultado del ejercicio.
        /// </summary>
        private void CargaCuentas()
        {
            cmbCuenta.Items.Clear();
            using (DataTable dt = new csqlPeriodos().GetSaldosXIdPeriodo(csGlobal.idPeriodo))
            {
                foreach (DataRow dr in dt.Select("CuentaSAT LIKE '3%'"))
                {
                    csComboBoxItem item = new csComboBoxItem();
                    item.Value = Convert.ToInt32(dr["IdCuenta"]);
                    item.Text = xBasic.AsignaCampo(dr, "Cuenta") + " " + xBasic.AsignaCampo(dr, "Nombre");
                    cmbCuenta.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Una partida por cada cuenta de resultados con saldo, por el importe que la deja en cero.
        /// </summary>
        private void CargaPartidas()
        {
            dtPartidas = new DataTable();
            dtPartidas.Columns.Add("IdCuenta", typeof(int));
            dtPartidas.Columns.Add("Cuenta", typeof(string));
            dtPartidas.Columns.Add("Nombre", typeof(string));
            dtPartidas.Columns.Add("Cargo", typeof(decimal));
            dtPartidas.Columns.Add("Abono", typeof(decimal));
            using (DataTable dt = new csqlPeriodos().GetSaldosXIdPeriodo(csGlobal.idPeriodo))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    decimal saldo = Convert.ToDecimal(dr["SaldoFinal"]);
                    string cuentaSAT = xBasic.AsignaCampo(dr, "CuentaSAT");
                    if (saldo == 0 || cuentaSAT.Length == 0 || "4567".IndexOf(cuentaSAT[0]) < 0)
                    {
                        continue;
                    }
                    // Cargo menos abono que deja la cuenta en cero.
                    decimal importe = xBasic.AsignaCampo(dr, "Naturaleza") == "A" ? saldo : -saldo;
                    dtPartidas.Rows.Add(dr["IdCuenta"], dr["Cuenta"], dr["Nombre"], Math.Max(importe, 0), Math.Max(-importe, 0));
                }
            }
            gPartidas.DataSource = dtPartidas;
        }

        /// <summary>
        /// Guarda la póliza con ActualizaPolizas y sus partidas con ActualizaPartPolizas, como
        /// prPolizas; la diferencia entre cargos y abonos va a la cuenta de resultado del ejercicio.
        /// </summary>
        private void GuardarDatos()
        {
            if (dtPartidas.Rows.Count == 0)
            {
                throw new Exception("Las cuentas de resultados no tienen saldo en el periodo " + csGlobal.displayPeriodo);
            }
            decimal cargos = Convert.ToDecimal(dtPartidas.Compute("SUM(Cargo)", string.Empty));
            decimal abonos = Convert.ToDecimal(dtPartidas.Compute("SUM(Abono)", string.Empty));
            if (cargos != abonos)
            {
                dtPartidas.Rows.Add(((csComboBoxItem)cmbCuenta.SelectedItem).Value, string.Empty, string.Empty,
                                    Math.Max(abonos - cargos, 0), Math.Max(cargos - abonos, 0));
            }

            List<SqlParameter> parametros = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
            xBasic.AsignaParams("p_IdPeriodo", csGlobal.idPeriodo, "Input", parametros);
            xBasic.AsignaParams("p_IdFolioPoliza", 0, "Input", parametros);
            xBasic.AsignaParams("p_Folio", string.Empty, "Input", parametros);
            xBasic.AsignaParams("p_Fecha", dtFecha.Value.ToString("yyyy-MM-dd"), "Input", parametros);
            xBasic.AsignaParams("p_Concepto", txtConcepto.Text, "Input", parametros);
            xBasic.AsignaParams("p_TotalCargos", Math.Max(cargos, abonos), "Input", parametros);
            xBasic.AsignaParams("p_TotalAbonos", Math.Max(cargos, abonos), "Input", parametros);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
            xBasic.AsignaParams("p_IdPoliza", 0, "Input", parametros);
            xBasic.AsignaParams("p_LastIdPoliza", 0, "Output", parametros);
            DB.ComandosDB.Ejecuta("SP", "ActualizaPolizas", parametros.ToArray(), false);
            int idPoliza = Convert.ToInt32(parametros[parametros.Count - 1].Value);

            foreach (DataRow dr in dtPartidas.Rows)
            {
                parametros.Clear();
                xBasic.AsignaParams("p_IdPoliza", idPoliza, "Input", parametros);
                xBasic.AsignaParams("p_IdPeriodo", csGlobal.idPeriodo, "Input", parametros);
                xBasic.AsignaParams("p_IdCuenta", Convert.ToInt32(dr["IdCuenta"]), "Input", parametros);
                xBasic.AsignaParams("p_Concepto", txtConcepto.Text, "Input", parametros);
                xBasic.AsignaParams("p_Cargo", Convert.ToDecimal(dr["Cargo"]), "Input", parametros);
                xBasic.AsignaParams("p_Abono", Convert.ToDecimal(dr["Abono"]), "Input", parametros);
                xBasic.AsignaParams("p_IdCFDI", 0, "Input", parametros);
                xBasic.AsignaParams("p_PrecargaDIOT", false, "Input", parametros);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
                xBasic.AsignaParams("p_LastIdPartida", 0, "Output", parametros);
                DB.ComandosDB.Ejecuta("SP", "ActualizaPartPolizas", parametros.ToArray(), false);
            }
        }

        private void PolizaAnual_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            CargaCuentas();
            InitVars();
        }

        private void cmbCuenta_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(cmbCuenta, string.Empty);
            xBasic.EsCampoVacio(errorProv, cmbCuenta, e, "Favor de capturar la cuenta de resultado del ejercicio");
        }

        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de capturar el concepto de la póliza");
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        // Bajo Mono, Close valida los controles; la ventana se cierra aunque falten datos.
        private void PolizaAnual_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DB.ComandosDB.AbreConexion();
                GuardarDatos();
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                CargaPartidas();
                return;
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            // Como en las altas de Maestra, la ventana queda limpia para otra captura.
            InitVars();
        }

        private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitVars();
        }
    }
}
