using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace TorvaDor
{
    /// <summary>
    /// Acceso al sistema: el código y la contraseña del usuario (tabla usuarios, la contraseña cifrada con
    /// xBasic.Encrypt como la guarda la captura de usuarios) y la empresa con la que se trabaja (tabla
    /// empresas). Llena los datos de usuario, empresa y conexión de csGlobal y deja opera en true; una
    /// contraseña errónea se avisa y se puede reintentar; cancelar termina el programa.
    /// </summary>
    public partial class Autenticacion : Form
    {
        public bool opera = false;
        Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");

        public Autenticacion()
        {
            InitializeComponent();
            this.Icon = xBasic.setIcon();
            cmbEmpresa.DisplayMember = "Nombre";
            cmbEmpresa.ValueMember = "IdEmpresa";
            cmbEmpresa.DataSource = DB.ComandosDB.Ejecuta("SELECT IdEmpresa, Nombre, RFC FROM empresas ORDER BY IdEmpresa", true);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string password = txtPassword.Text == string.Empty ? string.Empty : xBasic.Encrypt(txtPassword.Text);
            using (DataTable dt = DB.ComandosDB.Ejecuta("SQL", "SELECT IdUsuario, IdRol, Password, Nombre, ApellidoPaterno, ApellidoMaterno FROM usuarios WHERE Codigo = @Codigo",
                new[] { new SqlParameter("@Codigo", txtUsuario.Text.Trim()) }, true))
            {
                if (dt.Rows.Count == 0 || xBasic.AsignaCampo(dt.Rows[0], "Password") != password)
                {
                    MessageBox.Show("Usuario o contraseña incorrectos", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPassword.Text = string.Empty;
                    txtPassword.Focus();
                    return;
                }
                if (cmbEmpresa.SelectedItem == null)
                {
                    MessageBox.Show("Seleccione la empresa", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataRow usuario = dt.Rows[0];
                DataRow empresa = ((DataRowView)cmbEmpresa.SelectedItem).Row;
                csGlobal.usuarioProg = Convert.ToInt32(usuario["IdUsuario"]);
                csGlobal.idRol = Convert.ToInt32(usuario["IdRol"]);
                csGlobal.nomUsuario = (xBasic.AsignaCampo(usuario, "Nombre") + " " + xBasic.AsignaCampo(usuario, "ApellidoPaterno") + " " + xBasic.AsignaCampo(usuario, "ApellidoMaterno")).Trim();
                csGlobal.idEmpresa = Convert.ToInt32(empresa["IdEmpresa"]);
                csGlobal.nomEmpresa = xBasic.AsignaCampo(empresa, "Nombre");
                csGlobal.rfcEmpresa = xBasic.AsignaCampo(empresa, "RFC");
                // Cada empresa tiene su esquema TorvaDor<IdEmpresa> en el mismo servidor (csEsquemasBD).
                csGlobal.esquema = "TorvaDor" + csGlobal.idEmpresa;
                csGlobal.connEmpresa = DB.ComandosDB.DatosConexion.Replace("Database=TorvaDor;", "Database=" + csGlobal.esquema + ";");
                csGlobal.rutaProg = Application.StartupPath;
                csGlobal.rutaUpgrades = Path.Combine(csGlobal.rutaProg, "Upgrades") + Path.DirectorySeparatorChar;
            }
            opera = true;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }
    }
}
