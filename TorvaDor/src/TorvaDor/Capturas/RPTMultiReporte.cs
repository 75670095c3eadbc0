/*
 * Runs one of five account reports from a single ribbon form. Tipo picks the layout name and the
 * page title, and decides which period and level editors are shown. On load, InitVars clears the
 * form, fills the period and account lookups and sets the level spinner. Aceptar validates the
 * input and loads the layout for Tipo into _report. MuestraReporte then copies the company,
 * account range, period or periods and level into the report's parameters and passes the report to
 * prReportes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Reportes del catálogo y sus saldos; Tipo elige cuál: 0 catálogo de cuentas, 1 saldos actuales,
    /// 2 libro mayor, 3 balanza de comprobación, 4 balanza detallada.
    /// </summary>
    public partial class RPTMultiReporte : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Holds an empty report until Aceptar replaces it with the layout loaded for Tipo, so
        /// parameters are only set after that load.
        /// </summary>
        private XtraReport _report = new XtraReport();
        /// <summary>
        /// Reportes and Titulos are parallel arrays indexed by Tipo, so Tipo must be 0–4; any other
        /// value throws when InitVars reads Titulos.
        /// </summary>
        private static readonly string[] Reportes = { "CATALOGO_CUENTAS", "SALDOS_ACTUALES", "LIBRO_MAYOR", "BALANZA_COMPROBACION", "BALANZA_DETALLADA" };
        private static readonly string[] Titulos = { "Catálogo de cuentas", "Saldos actuales", "Libro mayor", "Balanza de comprobación", "Balanza detallada" };

        public int Tipo { get; set; }

        public RPTMultiReporte()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        // El libro mayor toma un rango de periodos, las balanzas un periodo y los saldos actuales el
        // periodo actual; el libro mayor y la balanza son de las cuentas de mayor.
        private bool ConPeriodo { get { return Tipo >= 2; } }
        /// <summary>
        /// True for Tipo 0, 1 and 4, the reports that take a p_Nivel parameter.
        /// </summary>
        private bool ConNivel { get { return Tipo != 2 && Tipo != 3; } }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            rPageInicio.Text = Titulos[Tipo];
            lblPeriodoIni.Visible = lkePeriodoIni.Visible = ConPeriodo;
            // Only the ledger (Tipo 2) uses an end period, so its start label reads "Del periodo"
            // instead of "Periodo".
            lblPeriodoFin.Visible = lkePeriodoFin.Visible = Tipo == 2;
            lblPeriodoIni.Text = Tipo == 2 ? "Del periodo" : "Periodo";
            lblNivel.Visible = spnNivel.Visible = ConNivel;

            prReportes.CargaPeriodos(lkePeriodoIni, lkePeriodoFin);
            prReportes.CargaCuentas(lkeCuentaIni, lkeCuentaFin);
            // On an empty catalogue, MAX returns DBNull and the level defaults to 0; otherwise the
            // spinner starts at the deepest level.
            object nivel = new csqlCatalogoCuentas().LeeCatalogoCuentas().Compute("MAX(Nivel)", "");
            spnNivel.Value = nivel is DBNull ? 0 : Convert.ToDecimal(nivel);
        }

        public void MuestraReporte()
        {
            _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
            _report.Parameters["p_CuentaIni"].Value = lkeCuentaIni.EditValue;
            _report.Parameters["p_CuentaFin"].Value = lkeCuentaFin.EditValue;
            // Tipo 1 takes the session's current period rather than an editor value, since
            // lkePeriodoIni is hidden for it. For example, Tipo 3 sends lkePeriodoIni as
            // p_IdPeriodo and no level.
            if (Tipo == 1)
                _report.Parameters["p_IdPeriodo"].Value = csGlobal.idPeriodo;
            else if (Tipo == 2)
            {
                _report.Parameters["p_IdPeriodoIni"].Value = lkePeriodoIni.EditValue;
                _report.Parameters["p_IdPeriodoFin"].Value = lkePeriodoFin.EditValue;
            }
            else if (ConPeriodo)
                _report.Parameters["p_IdPeriodo"].Value = lkePeriodoIni.EditValue;
            if (ConNivel)
                _report.Parameters["p_Nivel"].Value = Convert.ToInt32(spnNivel.Value);

            prReportes.MuestraReporte(_report);
        }

        #region Eventos

        #region Eventos de pantalla
        private void RPTMultiReporte_Load(object sender, EventArgs e)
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
            // Disabling both buttons blocks a second click while a report is being built; finally
            // re-enables them on every exit path.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;
            try
            {
                // A failed validation returns early, and the buttons are still re-enabled by
                // finally.
                if (!ValidateChildren()) return;

                Cursor.Current = Cursors.WaitCursor;

                _report = prReportes.CargaReporte(Reportes[Tipo]);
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
