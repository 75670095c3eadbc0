/*
 * Loads report layouts stored in the database and shows, exports or prints them with DevExpress
 * reporting. CargaFormato reads the layout row by id into the shared _report field and points its
 * SQL data source at the current company database. It also requalifies the layout's stored
 * procedures with that database's name. MuestraReporte, GeneraPDF and ImprimeFormato each call it
 * first and stop with a message when the id has no row. They then set the document and company
 * parameters before opening the preview, writing a PDF or printing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dbase;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraPrintingLinks;
using System.Diagnostics;
using DevExpress.XtraEditors.Repository;
using System.Data;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.ConnectionParameters;
using MySql.Data.MySqlClient;

public class csVisorFormatos
{
    /// <summary>
    /// Its DatosConexion supplies both the data source connection string and the database name used
    /// to requalify stored procedures.
    /// </summary>
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    /// <summary>
    /// Replaced by each CargaFormato call, so every public method works on the layout it has just
    /// loaded.
    /// </summary>
    XtraReport _report = new XtraReport();

    /// <summary>
    /// Returns false only when no row exists for IdReporte. Otherwise it uses the first row, loads
    /// and wires the layout, and returns true.
    /// </summary>
    private bool CargaFormato(int IdReporte)
    {
        bool encontrado = true;

        string diseno = string.Empty;
        csqlFormatos ctl = new csqlFormatos();
        using (DataTable tblFormatos = ctl.LeeFormatoxId(IdReporte))
        {
            if (tblFormatos.Rows.Count > 0)
            {
                DataRow dr = tblFormatos.Rows[0];
                diseno = xBasic.AsignaCampo(dr, "Diseno", null);

                // Carga el diseño del reporte desde la tabla Formatos
                using (StreamWriter writer = new StreamWriter(new MemoryStream()))
                {
                    writer.Write(diseno);
                    writer.Flush();
                    // FromStream reads from the writer's underlying MemoryStream, so the layout
                    // text goes from the table into the report without a file on disk.
                    _report = XtraReport.FromStream(writer.BaseStream, true);
                }

                // Le asigna el nombre al reporte
                _report.Name = xBasic.AsignaCampo(dr, "Nombre", null);

                // Le asigna el accesso a datos al origen de datos del reporte
                CustomStringConnectionParameters pars = new CustomStringConnectionParameters();
                // The XpoProvider=MySql prefix tells the DevExpress data source which provider to
                // use. The rest is the connection text from DatosConexion.
                pars.ConnectionString = "XpoProvider=MySql;" + DB.ComandosDB.DatosConexion + "persist security info=true;";

                // Origen de datos en memoria
                SqlDataSource sql = _report.DataSource as SqlDataSource;
                // The loaded layout's data source is cast to SqlDataSource and its connection is
                // replaced, so the connection saved inside the layout is not used.
                sql.ConnectionParameters = pars;

                // Captura el nombre de la base de datos enviado en la cadena de conexión
                string nombreConexion = new MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion).Database;

                // Cambia el nombre de la BD a los procedimientos
                for (int i = 0; i < sql.Queries.Count; i++)
                {
                    // Every stored procedure is qualified with the current database. Example: with
                    // database empresa2, "empresa1.sp_factura" becomes "empresa2.sp_factura", and
                    // "sp_factura" also becomes "empresa2.sp_factura". When a name has more than
                    // one dot, only the segment after the first dot is kept.
                    if (sql.Queries[i] is StoredProcQuery)
                    {
                        if (((StoredProcQuery)sql.Queries[i]).StoredProcName.Contains("."))
                        {
                            string[] pathSP = ((StoredProcQuery)sql.Queries[i]).StoredProcName.Split('.');
                            ((StoredProcQuery)sql.Queries[i]).StoredProcName = nombreConexion + "." + pathSP[1];
                        }
                        else
                        {
                            ((StoredProcQuery)sql.Queries[i]).StoredProcName = nombreConexion + "." + ((StoredProcQuery)sql.Queries[i]).StoredProcName;
                        }
                    }
                }

                // Lectura del origen de datos
                sql.RebuildResultSchema();
            }
            else
            {
                encontrado = false;
            }
        }
        return encontrado;
    } // fun CargaFormato


    public void MuestraReporte(int IdDocumento, int IdFormato)
    {
        try
        {
            if (!CargaFormato(IdFormato))
            {
                MessageBox.Show("El formato asignado en el control de folios no existe, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Asignación de parámetros al reporte
            _report.Parameters["p_IdDocumento"].Value = IdDocumento;
            // Hidden so that the viewer does not prompt for a value that is already supplied.
            _report.Parameters["p_IdDocumento"].Visible = false;

            // Layouts with a single parameter only receive p_IdDocumento. With more than one, the
            // parameter named p_IdEmpresa gets the current company id and is hidden.
            if (_report.Parameters.Count > 1)
            {
                _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
                _report.Parameters["p_IdEmpresa"].Visible = false;
            }

            // Vista del reporte
            ReportPrintTool printTool = new ReportPrintTool(_report, false);

            // Habilita botones enviar a correo y bajar documento
            printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.SendFile, CommandVisibility.All);
            printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.SendPdf, CommandVisibility.All);
            printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.ExportFile, CommandVisibility.All);

            // The ribbon preview opens as a dialog. The three commands made visible above let the
            // user mail or export the document from it.
            printTool.ShowRibbonPreviewDialog();
        } // try
        catch (System.Exception ex)
        {
            throw new System.Exception(ex.Message);
        }

    } // fun MuestraReporte

    public void GeneraPDF(int IdDocumento, int IdFormato, string RutaPDF, string NombrePDF, bool procesar = true)
    {
        try
        {
            if (!CargaFormato(IdFormato))
            {
                MessageBox.Show("El formato asignado en el control de folios no existe, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Asignación de parámetros al reporte
            _report.Parameters["p_IdDocumento"].Value = IdDocumento;
            _report.Parameters["p_IdDocumento"].Visible = false;

            if (_report.Parameters.Count > 1)
            {
                _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
                _report.Parameters["p_IdEmpresa"].Visible = false;
            }

            // Genera el archivo PDF
            string pathPDF = System.IO.Path.Combine(RutaPDF, NombrePDF);
            // The PDF is written at RutaPDF combined with NombrePDF, and Path.Combine supplies the
            // separator between them.
            _report.ExportToPdf(pathPDF);

            // procesar defaults to true, which opens the PDF with its associated application.
            // Passing false only writes the file.
            if (procesar)
            {
                // Abre el pdf generado
                Process.Start(pathPDF);
            }
        } // try
        catch (System.Exception ex)
        {
            throw new System.Exception(ex.Message);
        }

    } // fun GeneraPDF

    public void ImprimeFormato(int IdDocumento, int IdFormato)
    {
        try
        {
            if (!CargaFormato(IdFormato))
            {
                MessageBox.Show("El formato asignado en el control de folios no existe, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Asignación de parámetros al reporte
            _report.Parameters["p_IdDocumento"].Value = IdDocumento;
            _report.Parameters["p_IdDocumento"].Visible = false;

            if (_report.Parameters.Count > 1)
            {
                _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
                _report.Parameters["p_IdEmpresa"].Visible = false;
            }

            // Impresión directa del reporte
            _report.ShowPrintMarginsWarning = false;
            // Print sends the report to the default printer without a dialog.
            // ShowPrintMarginsWarning is turned off beforehand so that a margin warning cannot
            // interrupt the print.
            ReportPrintTool printTool = new ReportPrintTool(_report, false);
            printTool.Print();
        } // try
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }

    } // fun ImprimeFormato
}
