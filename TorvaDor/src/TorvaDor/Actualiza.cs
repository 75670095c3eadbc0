using System;
using System.IO;
using System.Windows.Forms;

namespace TorvaDor
{
    /// <summary>
    /// Instala la actualización que csDescargaActualizacion dejó en csGlobal.rutaUpgrades: muestra sus
    /// cambios (Cambios.txt) y, al aceptar, pasa sus archivos a la carpeta del programa. Si se cancela,
    /// el paquete se vuelve a ofrecer en el siguiente arranque.
    /// </summary>
    public partial class Actualiza : Form
    {
        public Actualiza()
        {
            InitializeComponent();
            this.Icon = xBasic.setIcon();
            string cambios = Path.Combine(csGlobal.rutaUpgrades, "Cambios.txt");
            if (File.Exists(cambios))
                txtCambios.Text = File.ReadAllText(cambios);
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string origen = Path.GetFullPath(csGlobal.rutaUpgrades).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                foreach (string archivo in Directory.GetFiles(origen, "*", SearchOption.AllDirectories))
                {
                    if (archivo == origen + "Cambios.txt")
                        continue;
                    string destino = Path.Combine(csGlobal.rutaProg, archivo.Substring(origen.Length));
                    Directory.CreateDirectory(Path.GetDirectoryName(destino));
                    // Un archivo en uso (el programa mismo) no se sobrescribe: se aparta con otro nombre.
                    if (File.Exists(destino))
                    {
                        File.Delete(destino + ".anterior");
                        File.Move(destino, destino + ".anterior");
                    }
                    File.Move(archivo, destino);
                }
                Directory.Delete(origen, true);
                Cursor.Current = Cursors.Default;
                MessageBox.Show("La actualización quedó instalada, entrará en vigor al reiniciar " + csGlobal.nomApp, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("No se pudo instalar la actualización: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
