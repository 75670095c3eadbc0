/*
 * Builds the SAT account-auxiliary file for the current period in a folder the user picks, after
 * collecting a request type and either an order number or a procedure number. On load, InitVars
 * resets the controls, shows the company RFC and period, and selects the third request type, and
 * ConfiguraTexto unlocks only the number field that type needs. Aceptar runs three steps in order:
 * Revalida (the account catalog must hold accounts), ValidateChildren (which fires the two
 * Validating handlers), and GenerarArchivo. GenerarArchivo sends the general data, then one
 * account entry per query row, to FachadaAuxiliarCtas and saves. Radio indexes 0–1 (AF, FC) use
 * the order number; indexes 2–3 (DE, CO) use the procedure number.
 */
using Dbase;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using QuasaRo.Contabilidad.V13.AuxiliarCtas;
using String = System.String;

namespace TorvaDor.Capturas
{
    public partial class AuxiliaresSAT : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables
        DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        DataTable dtPeriodos = new DataTable();
        DataTable dtCuentas = new DataTable();
        DevExpress.XtraReports.UI.XtraReport _report = new DevExpress.XtraReports.UI.XtraReport();
        #endregion

        public AuxiliaresSAT()
        {
            InitializeComponent();

            // UserLookAndFeel.Default is application-wide, so this sets the skin for every
            // DevExpress form, not only this one.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;

            Icon = xBasic.setIcon();
        }

        #region Methods
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            lblRFC.Text = "RFC: " + csGlobal.rfcEmpresa.ToUpper();
            lblPeriodo.Text = "Periodo de creación: " + csGlobal.displayPeriodo;
            // Index 2 is "DE", so the form opens with the procedure field editable and the order
            // field locked. The explicit ConfiguraTexto call keeps the fields in step even if the
            // index was already 2 and no change event fired.
            rgTipoSolicitud.SelectedIndex = 2;
            ConfiguraTexto();
        }
        /*******************************************************************/
        private bool GenerarArchivo()
        {
            // Nothing is built if the user cancels the folder dialog, and it returns false.
            FolderBrowserDialog _f = fbdDirectorio;

            if (_f.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FachadaAuxiliarCtas _c = new FachadaAuxiliarCtas();
                
                    string _orden;
                    string _tramite;


                    csqlPeriodos _periodos = new csqlPeriodos();

                    // Rows[0] expects the period to exist; an empty result throws here, and the
                    // message reaches the user through rbtnAceptar_ItemClick's catch.
                    using (var _dt = _periodos.GetPeriodoXIdPerido(csGlobal.idPeriodo))
                    {
                        DataRow _dr = _dt.Rows[0];
                        _orden = string.Empty;
                        _tramite = string.Empty;

                        // Indexes 0 and 1 (AF, FC) send the order number and an empty procedure
                        // number; indexes 2 and 3 send the reverse. So only the field that matches
                        // the request type is ever sent.
                        if(rgTipoSolicitud.SelectedIndex <= 1)
                        {
                            _orden = txtNumeroOrden.Text;
                        }
                        else
                        {
                            _tramite = txtNumeroTramite.Text;
                        }

                        // Month and year come from the period row, and the request type is the
                        // radio item's value code, e.g. "DE" for index 2.
                        _c.P01Generales(
                                xBasic.CambiaRaros(csGlobal.rfcEmpresa.ToUpper()),
                                Convert.ToInt32(xBasic.AsignaCampo(_dr, "Mes")),
                                Convert.ToInt32(xBasic.AsignaCampo(_dr, "Anio")),
                                rgTipoSolicitud.EditValue.ToString(),
                                _orden,
                                _tramite
                            );
                    }


                    csqlPartPolizas _sql = new csqlPartPolizas();
                    using (var _dt = _sql.GetAuxiliaresSATxIdPeriodo(csGlobal.idPeriodo))
                    {
                        // With zero rows nothing is added or saved; the thrown message becomes the
                        // error the user sees.
                        if (_dt.Rows.Count > 0)
                        {
                            foreach (DataRow _dr in _dt.Rows)
                            {
                                _c.P02CuentasAgregar(
                                        xBasic.AsignaCampo(_dr, "Cuenta"),
                                        xBasic.AsignaCampo(_dr, "Nombre"),
                                        Convert.ToDecimal(xBasic.AsignaCampo(_dr, "SaldoInicial")),
                                        Convert.ToDecimal(xBasic.AsignaCampo(_dr, "SaldoFinal")),
                                        Convert.ToDateTime(xBasic.AsignaCampo(_dr, "Fecha")),
                                        xBasic.AsignaCampo(_dr, "Folio"),
                                        xBasic.AsignaCampo(_dr, "Concepto"),
                                        Convert.ToDecimal(xBasic.AsignaCampo(_dr, "Cargo")),
                                        Convert.ToDecimal(xBasic.AsignaCampo(_dr, "Abono"))
                                    );

                                int _partida = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdCuenta"));
                            }
                        }
                        else
                        {
                            throw new Exception("No se localizaron registros a reportar al SAT en el periodo actual, favor de verificar");
                        }
                    }

                    // Reached only after every row was added; the trailing backslash makes the
                    // selected folder a directory prefix for Guardar.
                    _c.Guardar(_f.SelectedPath + @"\");
                    return true;
                }
                catch (Exception ex)
                {
                    // Re-raised as a plain Exception carrying only the message, which the Aceptar
                    // handler prefixes and shows.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Runs on success and on failure, so the wait cursor set by the caller never
                    // outlives generation.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            return false;
        }
        /*******************************************************************/
        void ConfiguraTexto()
        {
            // For AF/FC the order number is editable and the procedure number is cleared and
            // locked; for DE/CO the reverse. Clearing the locked field keeps a value typed under
            // the other request type from staying on screen.
            if (rgTipoSolicitud.EditValue.ToString() == "AF" ||
                rgTipoSolicitud.EditValue.ToString() == "FC")
            {
                txtNumeroOrden.ReadOnly = false;
                txtNumeroTramite.EditValue = null;
                txtNumeroTramite.ReadOnly = true;
            }
            else if (rgTipoSolicitud.EditValue.ToString() == "DE" ||
                     rgTipoSolicitud.EditValue.ToString() == "CO")
            {
                txtNumeroTramite.ReadOnly = false;
                txtNumeroOrden.EditValue = null;
                txtNumeroOrden.ReadOnly = true;
            }
        }
        /*******************************************************************/
        private bool Revalida(out string error)
        {
            // Stays empty when the method returns true.
            error = string.Empty;

            csqlCatalogoCuentas _sql = new csqlCatalogoCuentas();

            using (var _dt = _sql.GetNumeroCuentas())
            {
                if (_dt.Rows.Count > 0)
                {
                    // Reads the "Cuentas" count from the first row; zero, a negative value or an
                    // empty result all fail with the same message.
                    if (Convert.ToInt32(xBasic.AsignaCampo(_dt.Rows[0], "Cuentas")) <= 0)
                    {
                        error = "No se puede crear el archivo de auxiliares para el SAT sin cuentas en el sistema, favor de verificar";
                        return false;
                    }
                }
                else
                {
                    error = "No se puede crear el archivo de auxiliares para el SAT sin cuentas en el sistema, favor de verificar";
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Events
        private void AuxiliaresSAT_Load(object sender, EventArgs e)
        {
            InitVars();
        }
        /*******************************************************************/
        private void rgTipoSolicitud_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfiguraTexto();
        }
        /*******************************************************************/
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        // Bajo Mono, Close valida los controles; la ventana se cierra aunque falten datos.
        private void AuxiliaresSAT_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }
        /*******************************************************************/
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both buttons stay disabled for the whole run, so neither a second click nor Salir
            // can interrupt it; finally re-enables them on every path, including the early
            // returns.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The catalog check runs first, so a missing catalog is reported before any field
                // errors are marked.
                if (!Revalida(out string error))
                {
                    System.Windows.Forms.MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // ValidateChildren is false if any Validating handler cancels, and GenerarArchivo
                // is false if the folder dialog was dismissed; either way the method returns
                // without a message.
                if (!ValidateChildren() || !GenerarArchivo())
                    return;

                if (System.Windows.Forms.MessageBox.Show("Proceso terminado correctamente, desea ver el archivo?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Passing a folder path to Process.Start opens that folder in the shell.
                    Process.Start(fbdDirectorio.SelectedPath);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al generar el archivo con el catálogo de cuentas para el SAT: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
            }
        }
        /*******************************************************************/
        private void txtNumeroOrden_Validating(object sender, CancelEventArgs e)
        {
            // The old mark is cleared first, so after the request type changes a field that is no
            // longer used loses any earlier error.
            errorProv.SetError(txtNumeroOrden, string.Empty);

            // Indexes 2–3 (DE, CO) do not use the order number, so it is not checked.
            if (rgTipoSolicitud.SelectedIndex > 1)
            {
                return;
            }

            xBasic.EsCampoVacio(errorProv, txtNumeroOrden, e, "Favor de indicar el número de orden");
        }
        /*******************************************************************/
        private void txtNumeroTramite_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtNumeroTramite, string.Empty);

            // Indexes 0–1 (AF, FC) do not use the procedure number, so it is not checked; the
            // required-field check below applies only to DE and CO.
            if (rgTipoSolicitud.SelectedIndex < 2)
            {
                return;
            }

            xBasic.EsCampoVacio(errorProv, txtNumeroTramite, e, "Favor de indicar el número de trámite");
        }
        #endregion
    }
}
