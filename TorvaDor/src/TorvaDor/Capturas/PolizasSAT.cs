/*
 * Builds a journal-entry export file for the current company and period on a ribbon form, and
 * collects the request type plus an order or procedure number. On load the form clears its
 * controls, shows the company RFC and the period, and selects the Devolución type, which leaves
 * only the procedure number editable. Aceptar runs Revalida so at least one account must exist,
 * then ValidateChildren so the Validating handlers require the number the chosen type needs, then
 * GenerarArchivo. GenerarArchivo asks for a folder, sends the period header, each entry, its
 * transactions and their UUID references to the QuasaRo facade in that order, and saves into that
 * folder.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ionic.Zip;
using System.Data;
using Dbase;
using MimeKit;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using QuasaRo;

namespace TorvaDor.Capturas
{
    public partial class PolizasSAT : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Variables locales...

        DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);

        DataTable dtPeriodos = new DataTable();
        DataTable dtCuentas = new DataTable();

        private DevExpress.XtraReports.UI.XtraReport _report = new DevExpress.XtraReports.UI.XtraReport();

        #endregion

        /// <summary>
        /// The skin is set on the global default look and feel, so it applies to every DevExpress
        /// control in the application, not only this form.
        /// </summary>
        public PolizasSAT()
        {
            InitializeComponent();

            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        #region Funciones y procedimientos privados...

        /// <summary>
        /// Resets the form before each use, with InitVars running on Load. The type is set to index
        /// 2 before ConfiguraTexto runs, because ConfiguraTexto reads EditValue and needs a
        /// selected item to exist.
        /// </summary>
        void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            lblRFC.Text = "RFC: " + csGlobal.rfcEmpresa.ToUpper();
            lblPeriodo.Text = "Periodo de creación: " + csGlobal.displayPeriodo;

            rgTipoSolicitud.SelectedIndex = 2;
            ConfiguraTexto();
        }

        bool GenerarArchivo()
        {
            // Cancelling the folder dialog skips everything, no file is created and it returns false.
            if (fbdDirectorio.ShowDialog() == DialogResult.OK)
            {
                // Any failure below, including a missing period row or an empty entry set, goes to
                // the catch and reaches rbtnAceptar_ItemClick as a plain message. In that case
                // Guardar is never reached, so no file is written.
                try
                {
                    QuasaRo.Contabilidad.V13.PolizasPeriodo.FachadaPolizasPeriodo objSAT = new QuasaRo.Contabilidad.V13.PolizasPeriodo.FachadaPolizasPeriodo();

                    csqlPeriodos sqlPeriodos = new csqlPeriodos();
                    using (DataTable dtPeriodo = sqlPeriodos.GetPeriodoXIdPerido(csGlobal.idPeriodo))
                    {
                        // Rows[0] assumes the period lookup returned a row. An empty table throws
                        // here, and the error ends up in the Aceptar message box.
                        DataRow drPeriodo = dtPeriodo.Rows[0];

                        string strNumOrden = string.Empty;
                        string strNumTramite = string.Empty;
                        // Indexes 0 and 1 are AF and FC, which use the order number. Indexes 2 and
                        // 3 are DE and CO, which use the procedure number. Exactly one of the two
                        // strings is filled and the other stays empty.
                        if (rgTipoSolicitud.SelectedIndex <= 1)
                        {
                            strNumOrden = txtNumeroOrden.Text;
                        }
                        else
                        {
                            strNumTramite = txtNumeroTramite.Text;
                        }

                        // The header is sent first with the RFC, the period's month and year, and
                        // the type code (AF, FC, DE or CO) from EditValue. The entry and
                        // transaction calls follow it.
                        objSAT.P01Generales(
                            xBasic.CambiaRaros(csGlobal.rfcEmpresa.ToUpper()),
                            Convert.ToInt32(xBasic.AsignaCampo(drPeriodo, "Mes", null)),
                            Convert.ToInt32(xBasic.AsignaCampo(drPeriodo, "Anio", null)),
                            rgTipoSolicitud.EditValue.ToString(),
                            strNumOrden,
                            strNumTramite);
                    }

                    csqlPartPolizas sqlPartidasPolizas = new csqlPartPolizas();
                    using (DataTable dtPolizas = sqlPartidasPolizas.GetPolizasSATxIdPeriodo(csGlobal.idPeriodo))
                    {
                        if (dtPolizas.Rows.Count > 0)
                        {
                            int intIdPoliza = 0;

                            foreach (DataRow drPoliza in dtPolizas.Rows)
                            {
                                // A new entry header is emitted each time IdPoliza changes from
                                // the previous row, so each entry's rows have to arrive next to
                                // each other. Example: IdPoliza 5, 5, 7 gives P02 and P03 for row
                                // one, P03 for row two, then P02 and P03 for row three.
                                if (intIdPoliza != Convert.ToInt32(xBasic.AsignaCampo(drPoliza, "IdPoliza", null)))
                                {
                                    objSAT.P02Poliza(
                                        xBasic.AsignaCampo(drPoliza, "Folio", null),
                                        Convert.ToDateTime(xBasic.AsignaCampo(drPoliza, "Fecha", null)),
                                        xBasic.AsignaCampo(drPoliza, "ConceptoPol", null));

                                    intIdPoliza = Convert.ToInt32(xBasic.AsignaCampo(drPoliza, "IdPoliza", null));
                                }

                                objSAT.P03Transaccion(
                                    xBasic.AsignaCampo(drPoliza, "Folio", null),
                                    xBasic.AsignaCampo(drPoliza, "Cuenta", null),
                                    xBasic.AsignaCampo(drPoliza, "Nombre", null),
                                    xBasic.AsignaCampo(drPoliza, "Concepto", null),
                                    Convert.ToDecimal(xBasic.AsignaCampo(drPoliza, "Cargo", null)),
                                    Convert.ToDecimal(xBasic.AsignaCampo(drPoliza, "Abono", null)));

                                // Only rows with a UUID get an extra invoice reference. Rows
                                // without one produce just the transaction.
                                if (drPoliza["UUID"] != DBNull.Value)
                                {
                                    string strRfc;
                                    // The counterpart RFC is chosen by exact string comparison
                                    // with the company RFC. If the issuer is someone else, the
                                    // issuer is used; otherwise the receiver is used.
                                    if (xBasic.AsignaCampo(drPoliza, "RFCEmisor", null) != csGlobal.rfcEmpresa)
                                    {
                                        strRfc = xBasic.AsignaCampo(drPoliza, "RFCEmisor", null);
                                    }
                                    else
                                    {
                                        strRfc = xBasic.AsignaCampo(drPoliza, "RFCReceptor", null);
                                    }

                                    string strMenuda = string.Empty;
                                    decimal? decTipoCambio = null;
                                    // For MXN, an empty currency and a null exchange rate are
                                    // passed. Any other code passes the currency and its
                                    // TipoCambio converted to decimal.
                                    if (xBasic.AsignaCampo(drPoliza, "Moneda", null) != "MXN")
                                    {
                                        strMenuda = xBasic.AsignaCampo(drPoliza, "Moneda", null);
                                        decTipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(drPoliza, "TipoCambio", null));
                                    }

                                    objSAT.P04TransaccionCompNal(
                                        xBasic.AsignaCampo(drPoliza, "Folio", null),
                                        xBasic.AsignaCampo(drPoliza, "Cuenta", null),
                                        xBasic.AsignaCampo(drPoliza, "UUID", null),
                                        strRfc,
                                        Convert.ToDecimal(xBasic.AsignaCampo(drPoliza, "Total", null)),
                                        strMenuda,
                                        decTipoCambio);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("No se localizaron registros a reportar al SAT en el periodo actual, favor de verificar");
                        }
                    }

                    // A backslash is appended so the facade receives a folder path ending in a
                    // separator.
                    objSAT.Guardar(fbdDirectorio.SelectedPath + "\\");
                    return true;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // This finally restores the cursor that the Aceptar handler set to waiting,
                    // whether saving succeeded or threw.
                    Cursor.Current = Cursors.Default;
                }
            }
            return false;
        }

        /// <summary>
        /// Makes only the field that matches the selected type editable and clears the other one.
        /// Switching from AF to DE, for example, wipes any order number already typed. Codes not
        /// listed in the switch change nothing.
        /// </summary>
        void ConfiguraTexto()
        {
            string tipoSolicitud = rgTipoSolicitud.EditValue.ToString();
            switch (tipoSolicitud)
            {
                case "AF":
                case "FC":
                    {
                        txtNumeroOrden.ReadOnly = false;
                        txtNumeroTramite.EditValue = null;
                        txtNumeroTramite.ReadOnly = true;
                    }
                    break;
                case "DE":
                case "CO":
                    {
                        txtNumeroTramite.ReadOnly = false;
                        txtNumeroOrden.EditValue = null;
                        txtNumeroOrden.ReadOnly = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Requires that GetNumeroCuentas returns a first row whose Cuentas value is above zero. An
        /// empty result and a zero count both give the same message and false.
        /// </summary>
        bool Revalida(out string error)
        {
            error = string.Empty;

            csqlCatalogoCuentas sqlCuentas = new csqlCatalogoCuentas();
            using (DataTable dtNumCuentas = sqlCuentas.GetNumeroCuentas())
            {
                if (dtNumCuentas.Rows.Count > 0)
                {
                    if (Convert.ToInt32(xBasic.AsignaCampo(dtNumCuentas.Rows[0], "Cuentas", null)) <= 0)
                    {
                        error = "No se puede crear el archivo de pólizas para el SAT sin cuentas en el sistema, favor de verificar";
                        return false;
                    }
                }
                else
                {
                    error = "No se puede crear el archivo de pólizas para el SAT sin cuentas en el sistema, favor de verificar";
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Eventos del formulario...

        private void PolizasSAT_Load(object sender, EventArgs e) => InitVars();

        /// <summary>
        /// Re-running ConfiguraTexto on every change keeps the editable and cleared fields in step
        /// with the selected type.
        /// </summary>
        private void rgTipoSolicitud_SelectedIndexChanged(object sender, EventArgs e) => ConfiguraTexto();

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => Close();

        // Bajo Mono, Close valida los controles; la ventana se cierra aunque falten datos.
        private void PolizasSAT_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Both buttons are disabled while the export runs and are re-enabled in finally. That
        /// finally block also runs after the early returns inside try.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;

            //-----------------------------------------//
            // Hace captura de excepciones
            //-----------------------------------------//
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string error;
                // The account check runs first, so the user sees that message before any field
                // errors.
                if (!Revalida(out error))
                {
                    MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                //-----------------------------------------//
                // Crea el archivo
                //-----------------------------------------//
                if (!ValidateChildren() || !GenerarArchivo())
                    return;

                // Reaching this point requires valid fields and a saved file. A cancelled folder
                // dialog makes GenerarArchivo return false and ends the handler silently above.
                if (MessageBox.Show("Proceso terminado correctamente, desea ver el archivo?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Process.Start with a folder path opens it in the shell's file browser.
                    System.Diagnostics.Process.Start(fbdDirectorio.SelectedPath);
                }
            }
            catch (Exception ex)
            {
                // Exceptions rethrown by GenerarArchivo arrive here, and only their message text
                // is shown.
                MessageBox.Show("Se presentó el siguiente problema al generar el archivo con el catálogo de cuentas para el SAT: " + ex.Message,
                    csGlobal.nomApp,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
            }
        }

        #endregion

        private void txtNumeroOrden_Validating(object sender, CancelEventArgs e)
        {
            // Clearing first removes a stale error icon when the field becomes valid or is no
            // longer required.
            errorProv.SetError(txtNumeroOrden, string.Empty);

            // Only AF and FC (indexes 0 and 1) require an order number. For other types the field
            // is read-only and cleared, so it is not checked.
            if (rgTipoSolicitud.SelectedIndex > 1) return;
            xBasic.EsCampoVacio(this.errorProv, txtNumeroOrden, e, "Favor de indicar el número de orden");
        }

        private void txtNumeroTramite_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtNumeroTramite, string.Empty);

            // Only DE and CO (indexes 2 and 3) require a procedure number, mirroring the
            // order-number check.
            if (rgTipoSolicitud.SelectedIndex < 2) return;
            xBasic.EsCampoVacio(this.errorProv, txtNumeroTramite, e, "Favor de indicar el número de trámite");
        }
    }
}
