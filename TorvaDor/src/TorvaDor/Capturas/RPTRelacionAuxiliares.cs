/*
 * Shows the auxiliary-account report for a range of periods and accounts. Load fills the four
 * lookups. Aceptar validates the input and loads the fixed layout into _report, then
 * MuestraReporte sets its company, period and account parameters and passes it to prReportes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Relación de auxiliares: cada partida de las cuentas en el rango de periodos, con su saldo.
    /// </summary>
    public partial class RPTRelacionAuxiliares : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private XtraReport _report = new XtraReport();
        /// <summary>
        /// Layout name passed to prReportes.CargaReporte on each Aceptar click.
        /// </summary>
        private const string NombreReporte = "RELACION_AUXILIARES";

        public RPTRelacionAuxiliares()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            prReportes.CargaPeriodos(lkePeriodoIni, lkePeriodoFin);
            prReportes.CargaCuentas(lkeCuentaIni, lkeCuentaFin);
        }

        /// <summary>
        /// Assumes _report already holds the loaded layout, because the parameter names must exist
        /// in it; rbtnAceptar_ItemClick loads it just before calling this.
        /// </summary>
        public void MuestraReporte()
        {
            _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
            _report.Parameters["p_IdPeriodoIni"].Value = lkePeriodoIni.EditValue;
            _report.Parameters["p_IdPeriodoFin"].Value = lkePeriodoFin.EditValue;
            _report.Parameters["p_CuentaIni"].Value = lkeCuentaIni.EditValue;
            _report.Parameters["p_CuentaFin"].Value = lkeCuentaFin.EditValue;
            prReportes.MuestraReporte(_report);
        }

        #region Eventos

        #region Eventos de pantalla
        private void RPTRelacionAuxiliares_Load(object sender, EventArgs e)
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
            // Both buttons stay disabled while the report is generated, and finally turns them
            // back on even after an error or a failed validation.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;
            try
            {
                if (!ValidateChildren()) return;

                Cursor.Current = Cursors.WaitCursor;

                _report = prReportes.CargaReporte(NombreReporte);
                MuestraReporte();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure while loading or filling the report is shown to the user instead of
                // being rethrown.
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
