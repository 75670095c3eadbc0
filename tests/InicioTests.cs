/*
 * Tests startup: the login window and the license and version checks answered by the service stub.
 * A helper timer closes every message box it finds and records its text, so tests can assert
 * exactly which messages appeared. Login sets the admin password first, then checks that a wrong
 * password is refused before a right one fills the session globals. The version test places a
 * package in the stub's data folder, waits for the threaded download to unpack it, and removes the
 * package afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbase;
using TorvaDor;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    // El arranque: acceso (Autenticacion) y las revisiones de licencia y versión contra stubs/Servicios.
    public class InicioTests : IClassFixture<EsquemasInstalados>
    {
        /// <summary>
        /// The parameter makes xUnit create `EsquemasInstalados` once for the class before any
        /// test.
        /// </summary>
        public InicioTests(EsquemasInstalados e) { }

        // Cierra cada MessageBox que aparezca y guarda su texto.
        static Timer CierraMensajes(List<string> mensajes)
        {
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm") { mensajes.Add("" + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f)); f.Close(); break; }
            };
            reloj.Start();
            return reloj;
        }

        /// <summary>
        /// Searches nested controls too; if the name is not found, `[0]` throws instead of
        /// returning null.
        /// </summary>
        static T C<T>(Control forma, string nombre) where T : Control { return (T)forma.Controls.Find(nombre, true)[0]; }

        [Fact]
        public void AccesoLlenaCsGlobalYRechazaContrasenaErronea()
        {
            // La contraseña del usuario inicial, guardada como la guarda la captura de usuarios.
            new DefineBase(string.Empty, 3, "").ComandosDB.Ejecuta("UPDATE usuarios SET Password = '" + xBasic.Encrypt("clave") + "' WHERE Codigo = 'ADMIN'", true);
            var mensajes = new List<string>();
            using (CierraMensajes(mensajes))
            using (var forma = new Autenticacion())
            {
                forma.Show();
                // Lowercase "admin" must still match the stored code ADMIN for the second attempt
                // to succeed.
                C<TextBox>(forma, "txtUsuario").Text = "admin";
                C<TextBox>(forma, "txtPassword").Text = "otra";
                C<Button>(forma, "btnAceptar").PerformClick();
                Assert.False(forma.opera);
                // Exactly one message appears, and the window's `opera` flag stays false.
                Assert.Equal(new[] { "Usuario o contraseña incorrectos" }, mensajes);

                C<TextBox>(forma, "txtPassword").Text = "clave";
                C<Button>(forma, "btnAceptar").PerformClick();
                Assert.True(forma.opera);
            }
            // After a successful login, the globals hold user, role, company, schema and a
            // connection string that really connects to the TorvaDor1 schema.
            Assert.Equal(1, csGlobal.usuarioProg);
            Assert.Equal(1, csGlobal.idRol);
            Assert.Equal("ADMINISTRADOR", csGlobal.nomUsuario);
            Assert.Equal(1, csGlobal.idEmpresa);
            Assert.Equal("EMPRESA 1", csGlobal.nomEmpresa);
            Assert.Equal("XAXX010101000", csGlobal.rfcEmpresa);
            Assert.Equal("TorvaDor1", csGlobal.esquema);
            Assert.True(csGlobal.connEmpresa.Contains("Database=TorvaDor1;Uid="));
            Assert.Equal("TorvaDor1", new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SELECT DATABASE() AS Base", true).Rows[0]["Base"]);
            // The upgrades path ends with a separator because file names are appended to it
            // directly.
            Assert.Equal(Path.Combine(Application.StartupPath, "Upgrades") + Path.DirectorySeparatorChar, csGlobal.rutaUpgrades);
        }

        [Fact]
        public void LicenciaRechazadaPorElServicio()
        {
            csGlobal.rfcEmpresa = "XAXX010101000";
            var mensajes = new List<string>();
            using (CierraMensajes(mensajes))
                Assert.False(new csValidaSistema().ChecaAccesoZalneren());
            // The refusal shows exactly one message box, whose text contains "no tiene licencia".
            Assert.Single(mensajes);
            Assert.True(mensajes[0].Contains("no tiene licencia"), mensajes[0]);
        }

        [Fact]
        public void ChecaVersionDescargaElPaqueteNuevo()
        {
            // The path climbs four levels from the test output folder to reach the stub service's
            // data folder.
            string carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Servicios/datos/actualizaciones");
            // Version 999.0 is above any installed version, so `ChecaVersion` treats the package
            // as new.
            string paquete = Path.Combine(carpeta, "TorvaDor-999.0.zip");
            Directory.CreateDirectory(carpeta);
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("TorvaDor.exe", "versión nueva");
                zip.Save(paquete);
            }
            File.WriteAllText(Path.ChangeExtension(paquete, ".txt"), "Cambios de la 999.0");
            // A unique folder with a trailing separator, since the code under test appends file
            // names to it.
            csGlobal.rutaUpgrades = Path.Combine(Path.GetTempPath(), "upgrades-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            try
            {
                new csValidaSistema().ChecaVersion();
                // La descarga corre en su propio hilo; Cambios.txt es lo último que escribe.
                string cambios = csGlobal.rutaUpgrades + "Cambios.txt";
                // Waits up to 100 × 100 ms = 10 seconds for the file the download thread writes
                // last, then 200 ms more to let it finish.
                for (int i = 0; i < 100 && !File.Exists(cambios); i++)
                    Thread.Sleep(100);
                Thread.Sleep(200);
                Assert.Equal("Cambios de la 999.0", File.ReadAllText(cambios));
                Assert.Equal("versión nueva", File.ReadAllText(csGlobal.rutaUpgrades + "TorvaDor.exe"));
                // The package is unpacked and the downloaded zip is removed.
                Assert.False(File.Exists(csGlobal.rutaUpgrades + "TorvaDor-999.0.zip"));
            }
            finally
            {
                // Removes the package and notes from the stub folder, so later runs do not find
                // version 999.0.
                File.Delete(paquete);
                File.Delete(Path.ChangeExtension(paquete, ".txt"));
            }
        }
    }
}
