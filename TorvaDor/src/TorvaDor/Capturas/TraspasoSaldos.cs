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
    /// Traspasa los saldos finales de las cuentas del periodo elegido como saldos iniciales del
    /// periodo que le sigue.
    /// </summary>
    public partial class TraspasoSaldos : RibbonForm
    {
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }

        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        private csPermiso permiso = new csPermiso();
        private DataTable dtDestino = new DataTable();

        public TraspasoSaldos()
        {
            InitializeComponent();
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Sin el permiso de cambios sólo queda el botón de salir.
        /// </summary>
        private void AsignaBotones()
        {
            // Without the Cambios permission the transfer cannot be run.
            if (!permiso.Cambios)
            {
                rbtnAceptar.Visibility = BarItemVisibility.Never;
            }
        }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            lblDestino.Text = string.Empty;
        }

        /// <summary>
        /// Carga los periodos como origen; queda elegido el anterior al periodo actual.
        /// </summary>
        private void CargaPeriodos()
        {
            csqlPeriodos sqlPeriodos = new csqlPeriodos();
            using (DataTable dtPeriodos = sqlPeriodos.GetPeriodos())
            {
                cmbPeriodo.Items.Clear();
                foreach (DataRow dr in dtPeriodos.Rows)
                {
                    csComboBoxItem item = new csComboBoxItem();
                    item.Value = Convert.ToInt32(dr["IdPeriodo"]);
                    item.Text = xBasic.AsignaCampo(dr, "DisplayPeriodo");
                    // The check runs before Add, so Count - 1 is the row read just before the
                    // current period. With rows A, B, C and C current, Count is 2 when C is read,
                    // and B is selected. If the current period is the first row, nothing is
                    // selected.
                    if (item.Value == csGlobal.idPeriodo && cmbPeriodo.Items.Count > 0)
                    {
                        cmbPeriodo.SelectedIndex = cmbPeriodo.Items.Count - 1;
                    }
                    cmbPeriodo.Items.Add(item);
                }
            }
        }

        private void TraspasoSaldos_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            InitVars();
            CargaPeriodos();
        }

        private void cmbPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblDestino.Text = string.Empty;
            if (cmbPeriodo.SelectedItem != null)
            {
                // Validating and GuardarDatos both read this table, so it is replaced on every
                // change of selection.
                dtDestino = new csqlPeriodos().GetPeriodoSiguiente(((csComboBoxItem)cmbPeriodo.SelectedItem).Value);
                if (dtDestino.Rows.Count > 0)
                {
                    lblDestino.Text = xBasic.AsignaCampo(dtDestino.Rows[0], "DisplayPeriodo");
                }
            }
        }

        private void cmbPeriodo_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(cmbPeriodo, string.Empty);
            if (!xBasic.EsCampoVacio(errorProv, cmbPeriodo, e, "Favor de capturar el periodo del cual se traspasan los saldos"))
            {
                // Until a period is chosen, dtDestino is the empty table from the field
                // initializer, so this check also covers that case before any column is read.
                if (dtDestino.Rows.Count == 0)
                {
                    errorProv.SetError(cmbPeriodo, "No existe el periodo siguiente al elegido, favor de crearlo");
                    e.Cancel = true;
                }
                else if (Convert.ToBoolean(dtDestino.Rows[0]["Cerrado"]))
                {
                    errorProv.SetError(cmbPeriodo, "El periodo " + lblDestino.Text + " está cerrado, favor de verificar");
                    e.Cancel = true;
                }
            }
        }

        private void GuardarDatos()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                List<SqlParameter> parametros = new List<SqlParameter>();
                xBasic.AsignaParams("p_IdPeriodoOrigen", ((csComboBoxItem)cmbPeriodo.SelectedItem).Value, "Input", parametros);
                // Row 0 exists here because ValidateChildren has already rejected an empty
                // dtDestino.
                xBasic.AsignaParams("p_IdPeriodoDestino", Convert.ToInt32(dtDestino.Rows[0]["IdPeriodo"]), "Input", parametros);
                DB.ComandosDB.Ejecuta("SP", "ActualizaTraspasoSaldos", parametros.ToArray(), false);
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                // The caller shows only the message text.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on success and on failure, so the connection opened above is always
                // closed.
                DB.ComandosDB.CierraConexion();
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        // Bajo Mono, Close valida los controles; la ventana se cierra aunque falten datos.
        private void TraspasoSaldos_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both buttons stay disabled while validating and saving, so a second transfer or a
            // close cannot start meanwhile. Every path below enables them again.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GuardarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al traspasar los saldos: " + ex.Message, csGlobal.nomApp,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning skips Close, so the window stays open for another try. The finally
                // block still restores the buttons and the cursor.
                return;
            }
            finally
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            this.Close();
        }
    }
}
