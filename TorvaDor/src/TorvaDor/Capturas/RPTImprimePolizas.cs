/*
 * Lets the user pick a range of pólizas from the current period and passes that range to
 * prLstPolizas to produce the listing. On load, InitVars fills two lookup lists from the same
 * period query and preselects the first and last póliza. Aceptar then sends the two selected ids
 * to prLstPolizas. While that runs, both ribbon buttons are disabled, and a finally block turns
 * them back on whether the run succeeds, fails or stops at validation.
 */
using System;
using System.Windows.Forms;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Imprime las pólizas del periodo actual de una póliza a otra (prLstPolizas).
    /// </summary>
    public partial class RPTImprimePolizas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public RPTImprimePolizas()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Controls and error marks are cleared before the lookups are bound, so a stale value
        /// cannot survive a reload.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            // Both lookups share one DataTable, and each EditValue holds an IdPoliza rather than
            // the displayed text.
            System.Data.DataTable dtPolizas = new csqlPartPolizas().GetPolizasxIdPeriodo(csGlobal.idPeriodo);
            foreach (DevExpress.XtraEditors.LookUpEdit lista in new[] { lkePolizaIni, lkePolizaFin })
            {
                lista.Properties.DataSource = dtPolizas;
                lista.Properties.ValueMember = "IdPoliza";
                lista.Properties.DisplayMember = "DisplayPoliza";
            }
            // With an empty period, nothing is preselected.
            if (dtPolizas.Rows.Count > 0)
            {
                // The default range runs from the first row to the last row, in the order the
                // query returns them.
                lkePolizaIni.EditValue = dtPolizas.Rows[0]["IdPoliza"];
                lkePolizaFin.EditValue = dtPolizas.Rows[dtPolizas.Rows.Count - 1]["IdPoliza"];
            }
        }

        #region Eventos

        #region Eventos de pantalla
        private void RPTImprimePolizas_Load(object sender, EventArgs e)
        {
            InitVars();
        }
        #endregion

        #region Eventos de controles

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;
            try
            {
                // This early return still runs the finally block, so the buttons are re-enabled
                // after a failed validation.
                if (!ValidateChildren()) return;

                Cursor.Current = Cursors.WaitCursor;

                prLstPolizas lista = new prLstPolizas();
                // The selected IdPoliza values are converted to int before being handed to
                // prLstPolizas.
                lista.IdPolizaIni = Convert.ToInt32(lkePolizaIni.EditValue);
                lista.IdPolizaFin = Convert.ToInt32(lkePolizaFin.EditValue);
                lista.CargaListaPolizas();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al generar el reporte: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
            }
        }
        #endregion

        #endregion
    }
}
