/*
 * Drives the companies, roles, users and parameters windows as a user would. Controls are filled
 * by reading private fields, then Accept is clicked. The test then checks the database or global
 * settings the window left behind. `Captura` fails a test whenever a message box appears during
 * the save. The constructor sets the global role and user to 1 before each test, and the role test
 * puts the role back before asserting.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Dbase;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using TorvaDor.Capturas;
using Xunit;

namespace Tests
{
    // Empresas, roles, usuarios y parámetros (Principal › Herramientas › Personalizar), por sus ventanas.
    public class EmpresasUsuariosTests : IClassFixture<EsquemasInstalados>
    {
        /// <summary>
        /// The fixture parameter is unused here; taking it makes xUnit build `EsquemasInstalados`
        /// once for the class before any test runs.
        /// </summary>
        public EmpresasUsuariosTests(EsquemasInstalados e)
        {
            csGlobal.idRol = 1;
            csGlobal.usuarioProg = 1;
        }

        /// <summary>
        /// Reads a private instance field by name; a name that does not exist makes `GetField`
        /// return null, and the test then fails with a null reference.
        /// </summary>
        static T C<T>(object forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        // Muestra la ventana, captura y da Aceptar; un MessageBox (error de guardado) se cierra y hace fallar la prueba.
        static void Captura(Form forma, Action captura)
        {
            string mensaje = null;
            // A Windows Forms timer only ticks while messages are pumped, for instance inside a
            // modal message box's own loop. That is why it can close a box raised during
            // `PerformClick`.
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm") { mensaje = "" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f); f.Close(); break; }
            };
            reloj.Start();
            forma.Show();
            captura();
            C<BarButtonItem>(forma, "rbtnAceptar").PerformClick();
            reloj.Dispose();
            // Accept may already have closed and disposed the window, so it is closed only when it
            // is still alive.
            if (!forma.IsDisposed)
                forma.Close();
            forma.Dispose();
            Assert.Null(mensaje);
        }

        static DataTable Consulta(string conexion, string sql)
        {
            return new DefineBase(conexion, 3, "").ComandosDB.Ejecuta(sql, true);
        }

        [Fact]
        public void EmpresaNuevaTieneSuEsquema()
        {
            var permiso = new csPermiso().GetPermiso("10");
            var forma = new Empresas { Text = "Alta de empresas", Permiso = permiso, TipoMovimiento = 1, BtnCancelarCaption = "Limpiar" };
            Captura(forma, () =>
            {
                C<TextBox>(forma, "txtNombre").Text = "EMPRESA DE PRUEBA";
                C<TextBox>(forma, "txtRFC").Text = "EPR010101AAA";
            });
            // `MAX` takes the newest company with that name in case an earlier run left one
            // behind; `finally` removes it afterwards.
            int id = Convert.ToInt32(Consulta(string.Empty, "SELECT MAX(IdEmpresa) FROM empresas WHERE Nombre = 'EMPRESA DE PRUEBA'").Rows[0][0]);
            try
            {
                Assert.True(id > 1);
                // The new company's schema is named TorvaDor plus its id; finding the NIVELES
                // parameter there shows the schema was created and seeded.
                Assert.Equal("NIVELES", Consulta(string.Empty, "SELECT Campo FROM TorvaDor" + id + ".parametros WHERE Campo = 'NIVELES'").Rows[0][0]);
            }
            finally
            {
                // Drops the schema and the company row even when an assertion fails, so a rerun
                // starts without them.
                Consulta(string.Empty, "DROP DATABASE IF EXISTS TorvaDor" + id + "; DELETE FROM empresas WHERE IdEmpresa = " + id);
            }
        }

        /// <summary>
        /// Sets the given right on every grid row whose IdMenu matches; if no row matches, nothing
        /// changes.
        /// </summary>
        static void Marca(Roles forma, int idMenu, string derecho, bool valor)
        {
            var vista = C<GridView>(forma, "gvPermisos");
            for (int i = 0; i < vista.RowCount; i++)
                if (Convert.ToInt32(vista.GetRowCellValue(i, "IdMenu")) == idMenu)
                    vista.SetRowCellValue(i, derecho, valor);
        }

        [Fact]
        public void PermisoDelRolEsElQueLeeGetPermiso()
        {
            // Both role windows reuse the same permission object read for menu 4.
            var permiso = new csPermiso().GetPermiso(4);
            var alta = new Roles { Text = "Alta de roles", Permiso = permiso, TipoMovimiento = 1, BtnCancelarCaption = "Limpiar" };
            Captura(alta, () =>
            {
                C<TextBox>(alta, "txtDescripcion").Text = "CAPTURISTA";
                Marca(alta, 6, "Altas", true);
                Marca(alta, 6, "Consulta", true);
            });
            int idRol = Convert.ToInt32(Consulta(csGlobal.connEmpresa, "SELECT IdRol FROM roles WHERE Descripcion = 'CAPTURISTA'").Rows[0][0]);

            // `Id` selects the role just created; the edit removes Consulta and adds Cambios for
            // menu 6.
            var edicion = new Roles { Text = "Edición de roles", Permiso = permiso, TipoMovimiento = 2, BtnCancelarCaption = "Eliminar", Id = idRol };
            Captura(edicion, () =>
            {
                Marca(edicion, 6, "Consulta", false);
                Marca(edicion, 6, "Cambios", true);
            });

            // Permissions are read under the new role, and the admin role is restored before any
            // `Assert` so a failure does not leave the global changed. Expected result for menu 6:
            // Altas (from the create) and Cambios (from the edit), not Bajas or Consulta. Menu 5
            // was never granted.
            csGlobal.idRol = idRol;
            var leido = new csPermiso().GetPermiso(6);
            bool sinFolios = csPermiso.TienePermiso(5);
            csGlobal.idRol = 1;
            Assert.True(leido.Altas && leido.Cambios);
            Assert.False(leido.Bajas || leido.Consulta);
            Assert.False(sinFolios);
        }

        [Fact]
        public void UsuarioNuevoSeLeeConSuRol()
        {
            var permiso = new csPermiso().GetPermiso(5);
            var forma = new Usuarios { Text = "Alta de usuarios", Permiso = permiso, TipoMovimiento = 1, BtnCancelarCaption = "Limpiar" };
            Captura(forma, () =>
            {
                C<TextBox>(forma, "txtCodigo").Text = "CONTA";
                var roles = C<ComboBox>(forma, "cmbRol");
                // `FindStringExact` returns -1 if no item is exactly ADMINISTRADOR, which leaves
                // the combo with no selection.
                roles.SelectedIndex = roles.FindStringExact("ADMINISTRADOR");
                C<TextBox>(forma, "txtNombre").Text = "ANA";
                C<TextBox>(forma, "txtApellidoPaterno").Text = "LOPEZ";
                C<TextBox>(forma, "txtCorreo").Text = "ana@ejemplo.mx";
                C<TextBox>(forma, "txtPassword").Text = "secreta";
            });
            // La consulta del browser de usuarios de Principal.
            DataRow r = Consulta(csGlobal.connEmpresa, "SELECT u.IdUsuario, r.Descripcion As Rol, u.Codigo, u.Nombre, u.Password FROM usuarios u" +
                " INNER JOIN roles r ON r.IdRol = u.IdRol WHERE u.Codigo = 'CONTA'").Rows[0];
            Assert.Equal("ADMINISTRADOR", r["Rol"]);
            Assert.Equal("ANA", r["Nombre"]);
            // The stored password must decrypt back to what was typed, so it is saved encrypted
            // with `xBasic`.
            Assert.Equal("secreta", xBasic.Decrypt(r["Password"].ToString()));
        }

        [Fact]
        public void ParametroGuardadoEsElQueCarga()
        {
            // The parameters window gets the temp folder as program path.
            csGlobal.rutaProg = System.IO.Path.GetTempPath();
            var forma = new Parametros();
            forma.Icon = xBasic.setIcon();
            forma.BotonesProg = true;
            forma.BtnAltasVisible = true;
            forma.BtnCancelarVisible = false;
            Captura(forma, () =>
            {
                C<NumericUpDown>(forma, "nudNivel2").Value = 5;
                C<CheckBox>(forma, "chkTipoCorreo").Checked = true;
            });
            // The globals are cleared first, so the values checked below can only come from
            // loading the saved parameters. The level 2 control maps to `nivel[1]`.
            csGlobal.nivel[1] = 0;
            csGlobal.usaGmail = false;
            csParametro.CargaParametros();
            Assert.Equal(5, csGlobal.nivel[1]);
            Assert.True(csGlobal.usaGmail);
        }
    }
}
