/*
 * Shows and saves the company's system parameters and its FIEL certificate in a ribbon form. On
 * load, CargarDatos reads the parameter rows for each GroupBox's group and copies each Dato into
 * the control whose Tag equals its Campo, then shows the certificate's end date, and only then
 * does a csControlCambios tracker start. Accepting opens the DefineBase connection and runs
 * GuardarDatos. That makes one ActualizaParametros call per tagged control, then an
 * ActualizaCertificado call if a .pfx path was chosen, before csParametro.CargaParametros
 * refreshes csGlobal and the form closes. Closing with pending changes asks whether to save, and
 * the form stays open if the save does not go through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dbase;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Parámetros del sistema de la empresa: los grupos GENERAL y CORREO de la tabla parametros y el
    /// certificado de la FIEL. Cada control de un grupo lleva en Tag el Campo que guarda; el grupo es
    /// el Tag de su GroupBox.
    /// </summary>
    public partial class Parametros : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private csControlCambios _controlCambios = null;
        private DefineBase DB = null;

        /// <summary>
        /// The three button flags all default to false, so a caller must set them before the form
        /// loads; AsignaBotones reads them only once, from the Load handler.
        /// </summary>
        private bool _btnAltasVisible = false;
        public bool BtnAltasVisible { get { return _btnAltasVisible; } set { _btnAltasVisible = value; } }

        private bool _btnCancelarVisible = false;
        public bool BtnCancelarVisible { get { return _btnCancelarVisible; } set { _btnCancelarVisible = value; } }

        private bool _botonesProg = false;
        public bool BotonesProg { get { return _botonesProg; } set { _botonesProg = value; } }

        public Parametros()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        private void AsignaBotones()
        {
            // Nothing is hidden unless BotonesProg is true, so by default both buttons stay
            // visible whatever the other two flags say.
            if (BotonesProg == true)
            {
                if (BtnAltasVisible == false)
                    rbtnAceptar.Visibility = BarItemVisibility.Never;
                if (BtnCancelarVisible == false)
                    rbtnCancelar.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Pone cada Dato en el control de su Campo. Las contraseñas guardadas no se muestran: su campo
        /// vacío al guardar deja la que había.
        /// </summary>
        private void CargarDatos()
        {
            xBasic.LimpiaControles(this);
            csqlParametros sql = new csqlParametros();
            foreach (GroupBox grupo in new[] { grpGeneral, grpCorreo })
            {
                using (DataTable dt = sql.LeeParametrosxGrupo(grupo.Tag.ToString()))
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        foreach (Control ctl in grupo.Controls)
                        {
                            // Each row is matched against every control of its own group only.
                            // Controls without a Tag and the mail password box are never filled.
                            if (ctl.Tag == null || ctl.Tag.ToString() != xBasic.AsignaCampo(r, "Campo") || ctl == txtPassword)
                                continue;
                            string dato = xBasic.AsignaCampo(r, "Dato");
                            // Any value other than "0" checks the box, so "1" and even an empty
                            // Dato both show as checked.
                            if (ctl is CheckBox)
                                (ctl as CheckBox).Checked = dato != "0";
                            else if (ctl is NumericUpDown)
                                (ctl as NumericUpDown).Value = Convert.ToDecimal(dato);
                            else
                                ctl.Text = dato;
                        }
                    }
                }
            }
            csqlCertificado cer = new csqlCertificado();
            using (DataTable dt = cer.LeeVigenciaCertificado())
            {
                // Only the first row's FechaTermino is used, shown as dd/MM/yyyy; with no rows the
                // label reads "Sin certificado".
                lblVigencia.Text = dt.Rows.Count > 0 ? "Vigente hasta " + Convert.ToDateTime(xBasic.AsignaCampo(dt.Rows[0], "FechaTermino")).ToString("dd/MM/yyyy") : "Sin certificado";
            }
        }

        /// <summary>
        /// Guarda cada parámetro con ActualizaParametros y, si se eligió un archivo .pfx, el
        /// certificado con su vigencia leída del propio archivo (la contraseña debe abrirlo).
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // Every tagged control in both groups is written back, one stored-procedure call
                // each, whether or not it changed.
                foreach (GroupBox grupo in new[] { grpGeneral, grpCorreo })
                {
                    foreach (Control ctl in grupo.Controls)
                    {
                        if (ctl.Tag == null)
                            continue;
                        string dato = ctl.Text.Trim();
                        if (ctl is CheckBox)
                            dato = (ctl as CheckBox).Checked ? "1" : "0";
                        else if (ctl is NumericUpDown)
                            dato = Convert.ToInt32((ctl as NumericUpDown).Value).ToString();
                        else if (ctl == txtPassword)
                        {
                            // An empty mail password is not sent at all, so the stored one is
                            // kept.
                            if (dato == string.Empty)
                                continue;
                            // Se cifra con la clave con la que Notificador la descifra.
                            dato = xBasic.Encrypt(dato, System.Configuration.ConfigurationManager.AppSettings["ClaveCorreo"]);
                        }
                        List<SqlParameter> parametros = new List<SqlParameter>();
                        xBasic.AsignaParams("p_Grupo", grupo.Tag.ToString(), "Input", parametros);
                        xBasic.AsignaParams("p_Campo", ctl.Tag.ToString(), "Input", parametros);
                        xBasic.AsignaParams("p_Dato", dato, "Input", parametros);
                        DB.ComandosDB.Ejecuta("SP", "ActualizaParametros", parametros.ToArray(), false);
                    }
                }
                // The certificate is handled only after all parameters have been sent, so a
                // failure here comes after the parameter updates have already run.
                if (txtArchivoPFX.Text != string.Empty)
                {
                    byte[] pfx = File.ReadAllBytes(txtArchivoPFX.Text);
                    // Building the certificate with the typed password fails if the password does
                    // not open the file, which jumps to the catch before ActualizaCertificado
                    // runs.
                    X509Certificate2 cert = new X509Certificate2(pfx, txtLlavePassword.Text);
                    List<SqlParameter> parametros = new List<SqlParameter>();
                    parametros.Add(new SqlParameter("p_PFX", pfx));
                    // Se cifra con la clave con la que csServiciosSAT la descifra.
                    xBasic.AsignaParams("p_LlavePassword", xBasic.Encrypt(txtLlavePassword.Text, System.Configuration.ConfigurationManager.AppSettings["ClaveCertificado"]), "Input", parametros);
                    // The validity dates come from the certificate itself, not from any field on
                    // the form.
                    parametros.Add(new SqlParameter("p_FechaInicio", cert.NotBefore));
                    parametros.Add(new SqlParameter("p_FechaTermino", cert.NotAfter));
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
                    DB.ComandosDB.Ejecuta("SP", "ActualizaCertificado", parametros.ToArray(), false);
                    csGlobal.sinCertificadoSAT = false;
                    // The expired flag compares NotAfter with the local clock at save time, so a
                    // certificate ending before now is flagged right away.
                    csGlobal.certificadoExpirado = cert.NotAfter <= DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        private void Parametros_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            CargarDatos();
            // The change tracker is built only after CargarDatos has filled the controls, and
            // LiberaCambios is called at once, so the loaded values are not counted as edits.
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        private void Parametros_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_controlCambios.ConCambios == true)
            {
                switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // PerformClick runs the save synchronously. On success that handler calls
                        // Close itself after LiberaCambios, so this closing check is reached
                        // again.
                        this.rbtnAceptar.PerformClick();
                        // If the save failed, the handler returned before LiberaCambios, so
                        // changes are still pending and the close is cancelled to keep the user's
                        // input.
                        if (this._controlCambios.ConCambios)
                            e.Cancel = true;
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void btnCertificado_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Certificado FIEL (*.pfx)|*.pfx";
                // Only the path is stored here; the file is not read until the user saves.
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtArchivoPFX.Text = dlg.FileName;
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Tras guardar, los parámetros se vuelven a cargar en csGlobal para que el programa los use
        /// sin reiniciarse, y la ventana se cierra.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three buttons are disabled so the save cannot be started again or the form
            // closed while it runs.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // GuardarDatos runs its commands through DB.ComandosDB, so the connection is
                // opened first and closed in the finally block whatever happens.
                DB.ComandosDB.AbreConexion();
                GuardarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The finally block still runs before this return, re-enabling the buttons and
                // closing the connection, while the form stays open with its changes pending.
                return;
            }
            finally
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                DB.ComandosDB.CierraConexion();
                Cursor.Current = Cursors.Default;
            }
            // These steps run only after a successful save.
            csParametro.CargaParametros();
            _controlCambios.LiberaCambios();
            this.Close();
        }

        /// <summary>
        /// Descarta lo capturado y vuelve a mostrar lo guardado.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloading leaves the mail password box empty, because CargarDatos never fills it.
            CargarDatos();
            _controlCambios.LiberaCambios();
        }
    }
}
