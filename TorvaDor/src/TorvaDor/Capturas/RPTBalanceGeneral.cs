/*
 * Builds and previews a balance report whose layout is stored in the database. On load the form
 * clears its controls and sets the read-only date editor to the last day of the period. Pressing
 * Aceptar validates the form, then CargaReporte loads the stored layout into _report and points
 * its SQL data source at the current company database, and MuestraReporte fills the report
 * parameters and opens a preview. CargaReporte must run first: if no layout row is found, _report
 * keeps its earlier value, which is a blank report on the first run.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.DataAccess.Sql;
using TorvaDor;
using TorvaDor.Properties;

namespace TorvaDor.Capturas
{
    public partial class RPTBalanceGeneral : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Built when the form is created, so it uses csGlobal.connEmpresa as it stands at that
        /// moment; its connection data feeds both the report connection and the database name.
        /// </summary>
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
        private DataTable dtPeriodos = new DataTable();
        private DataTable dtCuentas = new DataTable();
        private XtraReport _report = new XtraReport();
        public RPTBalanceGeneral()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // The editor is read-only, so this value is the only date the report receives.
            dtFecha.DateTime = xBasic.GetUltimoDiaDelPeriodo();
        }

        private void CargaReporte()
        {
            string sValor = string.Empty;

            csqlFormatos qFor = new csqlFormatos();
            using (DataTable dtgFor = qFor.LeeFormatoxNombre("BALANCE_GENERAL"))
            {
                // Only the first matching row is used.
                if (dtgFor.Rows.Count > 0)
                {
                    DataRow drFor = dtgFor.Rows[0];
                    sValor = xBasic.AsignaCampo(drFor, "Diseno");

                    // The layout text is written to a memory stream and flushed so all its bytes
                    // are there before XtraReport.FromStream reads it.
                    using (StreamWriter writer = new StreamWriter(new MemoryStream()))
                    {
                        writer.Write(sValor);
                        writer.Flush();
                        _report = XtraReport.FromStream(writer.BaseStream, true);
                    }
                    _report.Name = xBasic.AsignaCampo(drFor, "Nombre");

                    var dataConnectionParameter = 
                                new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters();
                    // The pieces are joined with no separator, so DatosConexion must end with a
                    // semicolon; the XpoProvider prefix selects the MySQL provider.
                    dataConnectionParameter.ConnectionString = "XpoProvider=MySql;" + DB.ComandosDB.DatosConexion + "persist security info=true;";
                    // The stored layout must use a SqlDataSource; otherwise ds is null, the next
                    // line throws, and the Aceptar handler shows the error.
                    var ds = _report.DataSource as SqlDataSource;
                    ds.ConnectionParameters = dataConnectionParameter;
                    string sBD = new MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion).Database;

                    for (int i = 0; i < ds.Queries.Count; i++)
                    {
                        if (ds.Queries[i] is StoredProcQuery)
                        {
                            // Each stored procedure is qualified with the current database. For
                            // example, "otra.sp_x" and "sp_x" both become "empresa.sp_x" when sBD
                            // is "empresa"; only the part after the first dot is kept.
                            if (((StoredProcQuery)ds.Queries[i]).StoredProcName.Contains("."))
                            {
                                string[] nomBD = ((StoredProcQuery)ds.Queries[i]).StoredProcName.Split('.');
                                ((StoredProcQuery)ds.Queries[i]).StoredProcName = sBD + "." + nomBD[1];
                            }
                            else
                            {
                                ((StoredProcQuery)ds.Queries[i]).StoredProcName = sBD + "." +
                                                                                  ((StoredProcQuery)ds.Queries[i]).StoredProcName;
                            }
                        }
                    }

                    // Refreshes the result schema after the procedure names change.
                    ds.RebuildResultSchema();
                }
            }
        }

        public void MuestraReporte()
        {
            try
            {
                // The stored layout must define these three parameters. They are hidden so the
                // preview does not prompt for them; the values come from the form and the global
                // company and period.
                _report.Parameters["p_Fecha"].Value = dtFecha.DateTime;
                _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
                _report.Parameters["p_IdPeriodo"].Value = csGlobal.idPeriodo;

                _report.Parameters["p_Fecha"].Visible = false;
                _report.Parameters["p_IdEmpresa"].Visible = false;
                _report.Parameters["p_IdPeriodo"].Visible = false;

                ReportPrintTool printTool = new ReportPrintTool(_report, false);
                printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.File, CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Send, CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.PrintFile, CommandVisibility.None);
                printTool.ShowRibbonPreviewDialog();                
            }
            catch (Exception ex)
            {
                // Only the message is kept; the Aceptar handler displays it.
                throw new Exception(ex.Message);
            }
        }
        #region Eventos

        #region Eventos de pantalla
        private void RPTBalanceGeneral_Load(object sender, EventArgs e)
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
            // Both buttons stay disabled while the report runs, and the finally block enables them
            // again, including after the early return when validation fails.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;
            try
            {                
                if (!ValidateChildren()) return;

                Cursor.Current = Cursors.WaitCursor;

                CargaReporte();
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
