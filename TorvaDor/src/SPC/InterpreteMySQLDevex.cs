/*
 * Runs the SQL typed into txtSQL on the connection and transaction that DB supplies, then shows
 * either the returned rows in the grid or the count of changed rows in lblMensaje. The connection
 * is opened before the command and closed on both the success path and the error path. Exit only
 * closes the form.
 */
using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

namespace SPC
{
    /// <summary>
    /// Intérprete SQL: ejecuta lo escrito sobre DB y muestra las filas de una consulta o cuántas
    /// filas cambió la sentencia; si el servidor la rechaza, muestra su mensaje y deshace.
    /// </summary>
    public partial class InterpreteMySQLDevex : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public InterpreteMySQLDevex()
        {
            InitializeComponent();
        }

        public DefineBase DB { get; set; }
        public string SkinName { get; set; }

        private void btnEjecutar_Click(object sender, EventArgs e)
        {
            // Stays empty when the statement returns no result set, so the grid is cleared rather
            // than keeping the previous query's rows.
            DataTable filas = new DataTable();
            int afectadas;
            try
            {
                // The command takes its connection and transaction from ComandosDB, so the
                // connection must be open before they are read.
                DB.ComandosDB.AbreConexion();
                using (MySqlCommand comando = new MySqlCommand(txtSQL.Text, DB.ComandosDB.Conexion(), DB.ComandosDB.Transaccion()))
                using (MySqlDataReader lector = comando.ExecuteReader())
                {
                    // An INSERT, UPDATE or DELETE has no columns, so only a statement with a
                    // result set is loaded into the table.
                    if (lector.FieldCount > 0)
                        filas.Load(lector);
                    // Read after the rows are loaded; the message at the end only uses it when the
                    // table has no columns, e.g. an UPDATE that changes 3 rows shows "3 filas
                    // afectadas".
                    afectadas = lector.RecordsAffected;
                }
                DB.ComandosDB.CierraConexion();
            }
            catch (Exception ex)
            {
                // Failure path: Error(true) runs before the connection is closed, and the method
                // returns so the grid keeps its previous contents.
                DB.ComandosDB.Error(true);
                DB.ComandosDB.CierraConexion();
                lblMensaje.Text = ex.Message;
                return;
            }
            // Dropping the view's columns lets the grid build new ones from the new table's schema
            // instead of keeping those of the last query.
            gvResultado.Columns.Clear();
            gcResultado.DataSource = filas;
            lblMensaje.Text = filas.Columns.Count > 0 ? string.Format("{0} filas", filas.Rows.Count)
                                                      : string.Format("{0} filas afectadas", afectadas);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
