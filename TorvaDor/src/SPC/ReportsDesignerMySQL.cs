/*
 * Edits a report design as text, parses it into an XtraReport and stores the text in the reportes
 * table. The caller sets DB, TipoMovimiento, IdReporte, Modulo, NombreDataSet and NombreEsquema
 * before showing the form, because Load reads them to fetch the stored design or build a starting
 * template. CargaDiseno parses the text and points any SqlDataSource at DB's connection. Vista
 * previa shows its result, and Guardar calls it first so a design that fails to parse or bind is
 * never written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using Dbase;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace SPC
{
    /// <summary>
    /// Diseñador de los reportes y formatos de impresión guardados en la tabla reportes. El diseño
    /// (columna Diseno) se escribe en el formato que lee XtraReport.FromStream: título, parámetros,
    /// el SqlDataSource con sus procedimientos y las columnas. TipoMovimiento 1 da de alta un
    /// registro del Modulo dado, 2 edita el de IdReporte; Vista previa corre el diseño sobre DB.
    /// </summary>
    public partial class ReportsDesignerMySQL : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public ReportsDesignerMySQL()
        {
            InitializeComponent();
        }

        public DefineBase DB { get; set; }
        public string NombreDataSet { get; set; }
        public string Modulo { get; set; }
        public int IdUsuario { get; set; }
        public int TipoMovimiento { get; set; }
        public bool MultiEmpresa { get; set; }
        public string NombreEsquema { get; set; }
        public int IdReporte { get; set; }
        public List<DatosReportes> LstDatosReporte { get; set; } = new List<DatosReportes>();

        private void ReportsDesignerMySQL_Load(object sender, EventArgs e)
        {
            // Value 2 reads the stored row; any other value starts from the template below.
            if (TipoMovimiento == 2)
            {
                DataTable dt = DB.ComandosDB.Ejecuta("SQL", "SELECT Nombre, Diseno FROM reportes WHERE IdReporte = @IdReporte",
                    new[] { new SqlParameter("@IdReporte", (object)IdReporte) }, true);
                // When no row matches IdReporte, both editors stay empty.
                if (dt.Rows.Count > 0)
                {
                    txtNombre.Text = xBasic.AsignaCampo(dt.Rows[0], "Nombre", null);
                    txtDiseno.Text = xBasic.AsignaCampo(dt.Rows[0], "Diseno", null);
                }
            }
            else
            {
                // Diseño inicial: un procedimiento del esquema con el parámetro del documento.
                txtDiseno.Text = string.Join(Environment.NewLine,
                    "<XtraReport Title=\"\" DataMember=\"" + NombreDataSet + "\">",
                    "  <Parameters>",
                    "    <Parameter Name=\"p_IdDocumento\" Type=\"System.Int32\" Value=\"0\" Visible=\"false\" />",
                    "  </Parameters>",
                    "  <SqlDataSource ConnectionName=\"" + NombreEsquema + "\">",
                    "    <StoredProcQuery Name=\"" + NombreDataSet + "\" StoredProcName=\"" + NombreEsquema + ".procedimiento\">",
                    "      <Parameter Name=\"p_IdDocumento\" Value=\"?p_IdDocumento\" />",
                    "    </StoredProcQuery>",
                    "  </SqlDataSource>",
                    "  <Columns>",
                    "  </Columns>",
                    "</XtraReport>");
            }
        }

        /// <summary>
        /// Lee el diseño escrito y lo conecta a DB; con MultiEmpresa los procedimientos se llaman en
        /// el esquema de DB, como lo hacen los visores al cargar el reporte.
        /// </summary>
        private XtraReport CargaDiseno()
        {
            // The design text is encoded as UTF-8 bytes and wrapped in a stream because FromStream
            // reads a stream, not a string.
            XtraReport reporte;
            using (MemoryStream flujo = new MemoryStream(Encoding.UTF8.GetBytes(txtDiseno.Text)))
                reporte = XtraReport.FromStream(flujo, true);
            reporte.Name = txtNombre.Text;

            // The cast gives null when the design has no SqlDataSource; the report is then
            // returned without any connection changes.
            SqlDataSource sql = reporte.DataSource as SqlDataSource;
            if (sql != null)
            {
                // The XpoProvider=MySql prefix goes ahead of DB's own connection data so the data
                // source opens the MySQL server that DB uses.
                sql.ConnectionParameters = new CustomStringConnectionParameters("XpoProvider=MySql;" + DB.ComandosDB.DatosConexion);
                if (MultiEmpresa)
                {
                    // The schema is the Database value of DB's connection string, i.e. the company
                    // DB is connected to.
                    string esquema = new MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion).Database;
                    // Only the last dotted part of each procedure name is kept, so
                    // "empresa1.procedimiento" becomes "empresa2.procedimiento" when DB points at
                    // empresa2.
                    foreach (StoredProcQuery sp in sql.Queries.OfType<StoredProcQuery>())
                        sp.StoredProcName = esquema + "." + sp.StoredProcName.Split('.').Last();
                }
            }
            return reporte;
        }

        private void btnVistaPrevia_Click(object sender, EventArgs e)
        {
            try
            {
                XtraReport reporte = CargaDiseno();
                // Cleared only after the design has parsed, so an earlier error stays visible
                // until a preview succeeds.
                lblMensaje.Text = string.Empty;
                // Parse and binding errors are caught below and shown in lblMensaje instead of
                // escaping the click handler.
                new ReportPrintTool(reporte, false).ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                lblMensaje.Text = ex.Message;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save before the design is parsed.
            if (txtNombre.Text.Trim() == string.Empty)
            {
                lblMensaje.Text = "Falta el nombre del reporte";
                return;
            }
            try
            {
                // Result discarded: this call only checks that the text parses and binds, and any
                // exception skips the write.
                CargaDiseno();
                // The same array is used for both statements; the INSERT does not reference
                // @IdReporte.
                SqlParameter[] parametros =
                {
                    new SqlParameter("@Modulo", Modulo),
                    new SqlParameter("@Nombre", txtNombre.Text.Trim()),
                    new SqlParameter("@Diseno", txtDiseno.Text),
                    new SqlParameter("@IdUsuario", (object)IdUsuario),
                    new SqlParameter("@IdReporte", (object)IdReporte)
                };
                // Only 1 inserts a new row; 2, or any other value, updates the row with IdReporte.
                if (TipoMovimiento == 1)
                    DB.ComandosDB.Ejecuta("SQL", "INSERT INTO reportes (Modulo, Nombre, Diseno, IdUsuario, FechaCreacion) " +
                        "VALUES (@Modulo, @Nombre, @Diseno, @IdUsuario, NOW())", parametros, true);
                else
                    DB.ComandosDB.Ejecuta("SQL", "UPDATE reportes SET Modulo = @Modulo, Nombre = @Nombre, Diseno = @Diseno, " +
                        "IdUsuario = @IdUsuario, FechaActualizacion = NOW() WHERE IdReporte = @IdReporte", parametros, true);
            }
            catch (Exception ex)
            {
                // Same error handling as the SQL interpreter: Error(true), close the connection,
                // show the message, and leave the form open.
                DB.ComandosDB.Error(true);
                DB.ComandosDB.CierraConexion();
                lblMensaje.Text = ex.Message;
                return;
            }
            // Reached only after a successful write, so a failed save leaves the edited text in
            // place.
            Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
