using System;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;

namespace SPC
{
    /// <summary>
    /// Editor de tablas: elige una tabla del esquema de DB, muestra sus filas en la rejilla para
    /// agregarlas, cambiarlas o borrarlas, y Guardar escribe los cambios en una transacción.
    /// </summary>
    public partial class EditorMySQLDevex : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private DataTable _datos;

        public EditorMySQLDevex()
        {
            InitializeComponent();
        }

        public DefineBase DB { get; set; }
        public string SkinName { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            using (DataTable tablas = DB.ComandosDB.Ejecuta("SHOW FULL TABLES WHERE Table_type = 'BASE TABLE'", true))
                foreach (DataRow r in tablas.Rows)
                    cbTablas.Properties.Items.Add(r[0].ToString());
        }

        /// <summary>
        /// Adaptador de la tabla elegida sobre la conexión abierta de DB; sus órdenes de alta, cambio y
        /// baja las arma MySqlCommandBuilder con parámetros.
        /// </summary>
        private MySqlDataAdapter Adaptador()
        {
            string tabla = "`" + Convert.ToString(cbTablas.EditValue).Replace("`", "``") + "`";
            return new MySqlDataAdapter(new MySqlCommand("SELECT * FROM " + tabla, DB.ComandosDB.Conexion(), DB.ComandosDB.Transaccion()));
        }

        private void cbTablas_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblEstado.Text = string.Empty;
            Carga();
        }

        /// <summary>
        /// Lee las filas de la tabla elegida (también tras guardar, para ver las llaves nuevas).
        /// </summary>
        private void Carga()
        {
            _datos = new DataTable();
            try
            {
                DB.ComandosDB.AbreConexion();
                Adaptador().Fill(_datos);
                gvTabla.Columns.Clear();
                gcTabla.DataSource = _datos;
            }
            catch (Exception ex)
            {
                lblEstado.Text = ex.Message;
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            gvTabla.DeleteRow(gvTabla.FocusedRowHandle);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (_datos == null)
                return;
            gvTabla.CloseEditor();
            try
            {
                DB.ComandosDB.AbreConexion();
                MySqlDataAdapter adaptador = Adaptador();
                MySqlCommandBuilder constructor = new MySqlCommandBuilder(adaptador);
                adaptador.InsertCommand = constructor.GetInsertCommand();
                adaptador.UpdateCommand = constructor.GetUpdateCommand();
                adaptador.DeleteCommand = constructor.GetDeleteCommand();
                adaptador.InsertCommand.Transaction = adaptador.UpdateCommand.Transaction =
                    adaptador.DeleteCommand.Transaction = DB.ComandosDB.Transaccion();
                adaptador.AcceptChangesDuringUpdate = false;
                int filas = adaptador.Update(_datos);
                DB.ComandosDB.CierraConexion();
                Carga();
                lblEstado.Text = string.Format("{0} filas guardadas", filas);
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                DB.ComandosDB.CierraConexion();
                lblEstado.Text = ex.Message;
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
