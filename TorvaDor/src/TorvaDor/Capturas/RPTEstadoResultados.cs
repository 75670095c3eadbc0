/*
 * Shows the report loaded under the name ESTADO_RESULTADOS for a single date. Load clears the form
 * and fills the read-only date from xBasic.GetUltimoDiaDelPeriodo. Aceptar validates, loads a
 * fresh report, and MuestraReporte sets the date, company and period parameters before prReportes
 * displays it. Errors become a message box, and the buttons are re-enabled afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Estado de resultados del periodo actual.
    /// </summary>
    public partial class RPTEstadoResultados : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private XtraReport _report = new XtraReport();
        private const string NombreReporte = "ESTADO_RESULTADOS";

        public RPTEstadoResultados()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            // The date editor is read-only, so this value is the only date the report can receive.
            dtFecha.DateTime = xBasic.GetUltimoDiaDelPeriodo();
        }

        public void MuestraReporte()
        {
            _report.Parameters["p_Fecha"].Value = dtFecha.DateTime;
            _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
            // Company and period come from csGlobal rather than the form, so they follow whatever
            // is current when Aceptar is clicked.
            _report.Parameters["p_IdPeriodo"].Value = csGlobal.idPeriodo;
            prReportes.MuestraReporte(_report);
        }

        #region Eventos

        #region Eventos de pantalla
        private void RPTEstadoResultados_Load(object sender, EventArgs e)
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
                // A failed validation returns here, but finally still re-enables both buttons.
                if (!ValidateChildren()) return;

                Cursor.Current = Cursors.WaitCursor;

                // The loaded report replaces _report before MuestraReporte writes its parameters,
                // so these two calls must stay in this order.
                _report = prReportes.CargaReporte(NombreReporte);
                MuestraReporte();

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
