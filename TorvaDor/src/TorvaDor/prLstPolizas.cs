/*
 * Builds and previews a list of accounting entries from two report layouts stored in the database:
 * a master list read as POLIZAS and a single-entry layout read as POLIZA. CargaListaPolizas runs
 * LeeMaestro, LeePolizas and MuestraReporte in that order, since the preview plugs the second
 * report into a subreport of the first. Each loader swaps the schema name in the layout text for
 * csGlobal.esquema, rebuilds the XtraReport from that text, and repoints its SQL data source and
 * stored procedure names at the connection held by DB. IdPolizaIni and IdPolizaFin must be set
 * beforehand, because the master's parameters copy them.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

using Dbase;

namespace TorvaDor {
    public partial class prLstPolizas {
        /// <summary>
        /// Built with the instance from csGlobal.connEmpresa; its DatosConexion text supplies both
        /// the report connection string and the stored procedure schema prefix.
        /// </summary>
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        private DevExpress.XtraReports.UI.XtraReport _report = new DevExpress.XtraReports.UI.XtraReport();
        private DevExpress.XtraReports.UI.XtraReport _reportPolizas = new DevExpress.XtraReports.UI.XtraReport();

        private int _idPolizaIni;
        private int _idPolizaFin;

        public int IdPolizaIni
        {
            get { return _idPolizaIni; }
            set { _idPolizaIni = value; }
        }
        public int IdPolizaFin
        {
            get { return _idPolizaFin; }
            set { _idPolizaFin = value; }
        }

        private void CargaMaestro(DataRow dr)
        {
            string strCad;

            strCad = dr["Diseno"].ToString();
            // Cuts out the schema name between Database= and ;Uid. Example:
            // ...Database=emp01;Uid=... puts ini at the e and fin at the semicolon, so
            // esquemaActual is emp01; the layout must contain that pattern for the cut to land on
            // the name.
            int ini = (strCad.IndexOf("Database=", 0) + "Database=".Length);
            int fin = strCad.IndexOf(";Uid");
            string esquemaActual = strCad.Substring(ini, fin - ini);
            // Replace changes every occurrence of the old name in the whole layout text, not only
            // the one in the connection string.
            strCad = strCad.Replace(esquemaActual, csGlobal.esquema);

            // The text is written into a memory stream and flushed so all of it is there before
            // FromStream reads it; leaving the using block disposes writer and stream after the
            // report is built.
            using (System.IO.StreamWriter w = new System.IO.StreamWriter(new System.IO.MemoryStream()))
            {
                w.Write(strCad);
                w.Flush();
                _report = DevExpress.XtraReports.UI.XtraReport.FromStream(w.BaseStream, true);
            }
            _report.Name = dr["Nombre"].ToString();

            // Values come from the current period, the company and the entry range; hiding the
            // parameters keeps the preview from prompting for them.
            _report.Parameters["p_IdPeriodo"].Value = csGlobal.idPeriodo;
            _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
            _report.Parameters["p_PolizaIni"].Value = IdPolizaIni;
            _report.Parameters["p_PolizaFin"].Value = IdPolizaFin;
            _report.Parameters["p_IdPeriodo"].Visible = false;
            _report.Parameters["p_IdEmpresa"].Visible = false;
            _report.Parameters["p_PolizaIni"].Visible = false;
            _report.Parameters["p_PolizaFin"].Visible = false;

            DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters newCon = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters();
            // The XpoProvider=MySql prefix selects the MySQL provider for DevExpress data access;
            // the rest is the DB connection text plus persist security info.
            newCon.ConnectionString = "XpoProvider=MySql;"+DB.ComandosDB.DatosConexion+ "persist security info=true;"; ;
            DevExpress.DataAccess.Sql.SqlDataSource newSqlDataSource = _report.DataSource as DevExpress.DataAccess.Sql.SqlDataSource;
            newSqlDataSource.ConnectionParameters = newCon;
            // The procedure prefix is the Database value parsed from DatosConexion, separate from
            // the csGlobal.esquema used for the text swap above.
            string esquema = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion).Database;
            for (int i = 0; i < newSqlDataSource.Queries.Count; i++)
            {
                // Only stored procedure queries are renamed. A qualified name keeps only its
                // second dot-separated part: with esquema emp02, emp01.spLista becomes
                // emp02.spLista, and an unqualified spLista also becomes emp02.spLista.
                if (newSqlDataSource.Queries[i] is DevExpress.DataAccess.Sql.StoredProcQuery)
                {
                    if (((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName.Contains("."))
                    {
                        string[] strQry = ((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName.Split('.');
                        ((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName = esquema + "." + strQry[1];
                    }
                    else
                    {
                        ((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName = esquema + "." + ((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName;
                    }
                }
            }
            // Refreshes the result schema after the connection and procedure names change, so the
            // report's bound fields match the retargeted queries.
            newSqlDataSource.RebuildResultSchema();
        }

        /// <summary>
        /// Loads the single-entry layout the same way as CargaMaestro, but only hides p_IdDocumento
        /// and p_IdEmpresa and sets no values; p_IdEmpresa is filled in MuestraReporte.
        /// </summary>
        private void CargaPolizas(DataRow dr)
        {
            string strCad;

            strCad = dr["Diseno"].ToString();
            int ini = (strCad.IndexOf("Database=", 0) + "Database=".Length);
            int fin = strCad.IndexOf(";Uid");
            string esquemaActual = strCad.Substring(ini, fin - ini);
            strCad = strCad.Replace(esquemaActual, csGlobal.esquema);

            using (System.IO.StreamWriter w = new System.IO.StreamWriter(new System.IO.MemoryStream()))
            {
                w.Write(strCad);
                w.Flush();
                _reportPolizas = DevExpress.XtraReports.UI.XtraReport.FromStream(w.BaseStream, true);
            }
            _reportPolizas.Name = dr["Nombre"].ToString();
            
            _reportPolizas.Parameters["p_IdDocumento"].Visible = false;
            _reportPolizas.Parameters["p_IdEmpresa"].Visible = false;

            DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters newCon = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters();
            newCon.ConnectionString = "XpoProvider=MySql;" + DB.ComandosDB.DatosConexion + "persist security info=true;"; ;
            DevExpress.DataAccess.Sql.SqlDataSource newSqlDataSource = _reportPolizas.DataSource as DevExpress.DataAccess.Sql.SqlDataSource;
            newSqlDataSource.ConnectionParameters = newCon;
            string esquema = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion).Database;
            for (int i = 0; i < newSqlDataSource.Queries.Count; i++)
            {
                if (newSqlDataSource.Queries[i] is DevExpress.DataAccess.Sql.StoredProcQuery)
                {
                    if (((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName.Contains("."))
                    {
                        string[] strQry = ((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName.Split('.');
                        ((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName = esquema + "." + strQry[1];
                    }
                    else
                    {
                        ((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName = esquema + "." + ((DevExpress.DataAccess.Sql.StoredProcQuery)newSqlDataSource.Queries[i]).StoredProcName;
                    }
                }
            }
            newSqlDataSource.RebuildResultSchema();
        }

        private void LeeMaestro()
        {
            try
            {
                csqlReportes func = new csqlReportes();
                // Only the first row for the name is used; an empty result raises the not-found
                // message, which the catch below passes on.
                using (DataTable dt = func.LeeReportexNombre("POLIZAS"))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        CargaMaestro(dr);
                    }
                    else
                    {
                        throw new Exception("No se localizó el diseño del reporte solicitado, favor de verificar");
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception with only the original message; the original
                // exception type and stack trace are not carried along.
                throw new Exception(ex.Message);
            }
        }

        private void LeePolizas()
        {
            try
            {
                csqlReportes func = new csqlReportes();
                using (DataTable dt = func.LeeReportexNombre("POLIZA"))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        CargaPolizas(dr);
                    }
                    else
                    {
                        throw new Exception("No se localizó el diseño del reporte solicitado, favor de verificar");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A failure loading either layout stops before the preview opens and reaches the caller
        /// the same way.
        /// </summary>
        public void CargaListaPolizas()
        {
            try
            {
                LeeMaestro();
                LeePolizas();
                MuestraReporte();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shows the entry list with the single-entry design as its subreport (each entry passes its
        /// IdPoliza to p_IdDocumento) in the ribbon preview, for viewing and printing only.
        /// </summary>
        private void MuestraReporte()
        {
            // CargaPolizas left this parameter empty, so the company is set here before the detail
            // report is linked into the master's subPoliza control.
            _reportPolizas.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
            ((DevExpress.XtraReports.UI.XRSubreport)_report.FindControl("subPoliza", true)).ReportSource = _reportPolizas;

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(_report, false);
            printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.File, DevExpress.XtraPrinting.CommandVisibility.None);
            printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Send, DevExpress.XtraPrinting.CommandVisibility.None);
            printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PrintFile, DevExpress.XtraPrinting.CommandVisibility.None);
            // The ribbon preview opens as a modal dialog, so CargaListaPolizas returns only after
            // the user closes it.
            printTool.ShowRibbonPreviewDialog();
        }
    }
}
