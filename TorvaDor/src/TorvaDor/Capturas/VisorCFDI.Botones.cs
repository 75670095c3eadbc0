/*
 * Handles the user actions of the CFDI viewer form: querying stored comprobantes for a period, SAT
 * mass download requests, manual loading from a folder, and accounting posting. The handlers share
 * the form's fields: lstComprobantes and the per-type DataTables fed by the background query,
 * lstComprobantesNuevos and lstComprobantesManual filled by prCFDI, and lstPolizasOK and
 * lstPolizasError filled by prContabilizar and the posting dialogs. Many actions open a modal
 * dialog, read a list back from it after ShowDialog, dispose it and reload the matching grid. Row
 * actions take the focused grid row as a csCFDI or csSolicitudDescarga. Most failures are shown in
 * a message box titled with csGlobal.nomApp.
 */
#region Librerias
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuasaRo.WebServices.Sat;
#endregion
namespace TorvaDor.Capturas
{
    public partial class VisorCFDI : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Grid's
        /// <summary>
        /// A double left click on a row of the posted grid opens the Polizas dialog in edit mode
        /// for the entry linked to that row's CFDI. The view is taken from the sender, so the
        /// handler works for whichever GridControl raises it.
        /// </summary>
        private void gPolizasOK_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (sender as GridControl).MainView as GridView;
            // CalcHitInfo(...).InRow is false for clicks on column headers or the empty area below
            // the rows, so only clicks on a row go further.
            if (view != null && view.CalcHitInfo(e.Location).InRow)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    // The record comes from the focused row rather than from the hit info.
                    int hr = view.FocusedRowHandle;

                    csCFDI Cfdi = (csCFDI)view.GetRow(hr);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Polizas frm = new Polizas();
                    frm.Text = "Edición de pólizas";
                    frm.Permiso = permiso;
                    frm.TipoMovimiento = 2; //Edición de pólizas
                    frm.BtnCancelarCaption = "Eliminar";
                    frm.Id = Cfdi.IdPoliza;
                    // ShowDialog blocks until the dialog closes, and a form shown with ShowDialog
                    // is not disposed on close, so Dispose is called explicitly.
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }
        /// <summary>
        /// A double left click on a row of the not-posted grid opens the posting dialog that
        /// matches the CFDI's short type code. "I" and "E" share the income dialog, "P" goes to
        /// payments and "N" to payroll, and any other code does nothing. Unlike the posted grid,
        /// this handler always reads gPolizasError instead of the sender.
        /// </summary>
        private void gPolizasError_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The finally block restores the default cursor on every path, including clicks
                // that open nothing.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                GridView view = gPolizasError.MainView as GridView;

                if (view != null && view.CalcHitInfo(e.Location).InRow)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        int hr = view.FocusedRowHandle;

                        // The cast expects the grid to be bound to csCFDI records. TipoDoc holds
                        // single-letter codes here, unlike the full words used by the comprobantes
                        // grid handlers below.
                        csCFDI Cfdi = (csCFDI)view.GetRow(hr);
                        // Each posting form receives both lists and moves the CFDI it posts from
                        // the error list to the posted one; the grids are then rebuilt.
                        switch (Cfdi.TipoDoc)
                        {
                            case "I":
                            case "E":
                                ContaIngresos frmIngresos = new ContaIngresos();
                                frmIngresos.IdCFDI = Cfdi.IdCFDI;
                                frmIngresos.Periodo = Cfdi.Periodo;
                                // The lists are passed in by reference, so the posting form
                                // changes the same lists this form holds.
                                frmIngresos.LstComprobantesError = lstPolizasError;
                                frmIngresos.LstComprobantesOK = lstPolizasOK;
                                frmIngresos.ShowDialog();

                                // Only the error list is read back and reassigned, while the
                                // posted list keeps the reference that was passed in.
                                // CargaGridsContabilizacion must run after this assignment so the
                                // grids show the updated lists.
                                lstPolizasError = frmIngresos.LstComprobantesError;
                                CargaGridsContabilizacion();

                                // The form is disposed only after its list property has been read
                                // and the grids reloaded.
                                frmIngresos.Dispose();
                                break;

                            case "P":
                                ContaPagos frmParcialidad = new ContaPagos();
                                frmParcialidad.IdCFDI = Cfdi.IdCFDI;
                                frmParcialidad.Periodo = Cfdi.Periodo;
                                frmParcialidad.LstComprobantesError = lstPolizasError;
                                frmParcialidad.LstComprobantesOK = lstPolizasOK;
                                frmParcialidad.ShowDialog();

                                // This is the same read-back and reload sequence as for income,
                                // for "P" documents.
                                lstPolizasError = frmParcialidad.LstComprobantesError;
                                CargaGridsContabilizacion();

                                frmParcialidad.Dispose();
                                break;

                            case "N":
                                ContaNomina frmNomina = new ContaNomina();
                                frmNomina.IdCFDI = Cfdi.IdCFDI;
                                frmNomina.Periodo = Cfdi.Periodo;
                                frmNomina.LstComprobantesError = lstPolizasError;
                                frmNomina.LstComprobantesOK = lstPolizasOK;
                                frmNomina.ShowDialog();

                                // This is the same read-back and reload sequence again, for "N"
                                // documents.
                                lstPolizasError = frmNomina.LstComprobantesError;
                                CargaGridsContabilizacion();

                                frmNomina.Dispose();
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any posting dialog or from the grid reload is shown here with
                // its message.
                MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de codificación del comprobante seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        #region Controles
        /// <summary>
        /// Close raises the form's usual closing events.
        /// </summary>
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Comprobantes
        /// <summary>
        /// Starts the background query of comprobantes for the chosen period. An empty period is
        /// refused. Clicks while a query is still running are silently ignored. Every list and
        /// per-type table is reset before the worker starts, so rows from the previous query can't
        /// mix with the new ones.
        /// </summary>
        private void btnActualizarComprobantes_Click(object sender, EventArgs e)
        {
            if (dtPeriodo.Text == string.Empty)
            {
                MessageBox.Show("Favor de indicar el periodo a utilizar para la consulta de comprobantes", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
            // second click during a query returns here instead.
            if (bgwConsulta.IsBusy)
            {
                return;
            }

            lstTiposComprobantes.Clear();
            lstComprobantes.Clear();

            // These four tables hold one table per comprobante type. tnActualizaEstado_Click
            // writes status changes into them, so they are reset together with the lists.
            dtIngresos = null;
            dtEgresos = null;
            dtPagos = null;
            dtNomina = null;

            // DataSource is cleared both before and inside BeginUpdate/EndUpdate so the grid drops
            // its bound list before the background worker starts refilling the shared lists.
            gComprobantes.DataSource = null;
            gComprobantes.BeginUpdate();
            gComprobantes.DataSource = null;
            gComprobantes.ForceInitialize();
            gComprobantes.EndUpdate();
            bgwConsulta.RunWorkerAsync();
        }
        /// <summary>
        /// Handles the comprobantes navigator's buttons by their Tag. Buttons without a Tag leave
        /// Handled false and keep their normal navigator behavior.
        /// </summary>
        private void cnComprobantes_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.Tag != null)
            {
                switch (e.Button.Tag.ToString())
                {
                    case "Exportar":
                        // Export needs at least one comprobante in the result and none carrying a
                        // Resultado message. The check runs over the whole list, not only the rows
                        // the grid shows. For example, with ten comprobantes of which one has any
                        // Resultado text, the export is blocked.
                        if (lstComprobantes.Count > 0)
                        {
                            // FirstOrDefault returns null only when every Resultado equals
                            // string.Empty. A null Resultado also differs from string.Empty and
                            // therefore blocks the export.
                            if (lstComprobantes.FirstOrDefault(x => x.Resultado != string.Empty) != null)
                            {
                                MessageBox.Show("No es posible realizar la exportación de datos con comprobantes que reportan un error, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            try
                            {
                                // The list can hold items while the grid shows zero rows, for
                                // example when a filter hides them all. In that case nothing is
                                // exported and no message appears.
                                if (gvComprobantes.DataRowCount > 0)
                                {
                                    ExportaConsulta();
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al exportar la consulta de comprobantes: " + ex.Message + ", favor de notificar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show("No es posible realizar la exportación de datos con una consulta vacía, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;

                    // The XML download works inside the folder the user chooses. It uses a
                    // subfolder named Comprobantes_ followed by the query period as a four-digit
                    // year and a two-digit month, downloads the files there and offers to open it.
                    case "XML":
                        if (gvComprobantes.DataRowCount > 0)
                        {
                            // The dialog hides its New Folder button because the period subfolder
                            // is created by the code below.
                            fbdDirectorio.ShowNewFolderButton = false;
                            if (fbdDirectorio.ShowDialog() == DialogResult.OK)
                            {
                                try
                                {
                                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                                    if (!Directory.Exists(fbdDirectorio.SelectedPath + "\\Comprobantes_" + dtPeriodo.DateTime.ToString("yyyyMM")))
                                    {
                                        Directory.CreateDirectory(fbdDirectorio.SelectedPath + "\\Comprobantes_" + dtPeriodo.DateTime.ToString("yyyyMM"));
                                    }

                                    // DescargaArchivos receives the full subfolder path. If it
                                    // throws, the open prompt is skipped and the error message is
                                    // shown instead.
                                    DescargaArchivos(fbdDirectorio.SelectedPath + "\\Comprobantes_" + dtPeriodo.DateTime.ToString("yyyyMM"));

                                    if (MessageBox.Show("Descarga realizada correctamente, desea ver los archivos?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // Process.Start on a folder path opens that folder in the
                                        // system's file browser.
                                        System.Diagnostics.Process.Start(fbdDirectorio.SelectedPath + "\\Comprobantes_" + dtPeriodo.DateTime.ToString("yyyyMM"));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Se presentó el siguiente problema al intentar descargar los archivos: " + ex.Message + ", favor de notificar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                finally
                                {
                                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                                }
                            }
                        }
                        break;
                }
                // Handled is set for every tagged button, including tags that match no case, so
                // the navigator skips its default processing for them.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Opens the viewer form that matches the focused comprobante's type. "INGRESO" and
        /// "EGRESO" share one viewer, "PAGO" and "NÓMINA" each have their own, and any other value
        /// does nothing.
        /// </summary>
        private void btnVer_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                GridView view = gComprobantes.MainView as GridView;
                // MousePosition is in screen coordinates, so it is converted to the grid's client
                // coordinates before the hit test. The action runs only while the pointer is over
                // a data row.
                if (view != null && view.CalcHitInfo(this.gComprobantes.PointToClient(MousePosition)).InRow)
                {
                    int hr = view.FocusedRowHandle;
                    csCFDI Cfdi = (csCFDI)view.GetRow(hr);

                    switch (Cfdi.TipoDoc)
                    {
                        // The cases match whole words exactly, including the accent in "NÓMINA",
                        // so a differently spelled value matches no case.
                        case "INGRESO":
                        case "EGRESO":
                            VistaIngresos Ingresos = new VistaIngresos();
                            Ingresos.IdCFDI = Cfdi.IdCFDI;
                            Ingresos.ShowDialog();
                            Ingresos.Dispose();
                            break;

                        case "PAGO":
                            VistaPagos Pagos = new VistaPagos();
                            Pagos.IdCFDI = Cfdi.IdCFDI;
                            Pagos.ShowDialog();
                            Pagos.Dispose();
                            break;

                        case "NÓMINA":
                            VistaNomina NominaVista = new VistaNomina();
                            NominaVista.IdCFDI = Cfdi.IdCFDI;
                            NominaVista.ShowDialog();
                            NominaVista.Dispose();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al presentar el comprobante seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Saves the focused comprobante's stored XML to a file the user chooses and then opens it.
        /// The stored bytes are compressed: they are read from the Archivo column of the first
        /// returned row and expanded straight into the chosen path by DescomprimirXML.
        /// </summary>
        private void btnXML_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                GridView view = gComprobantes.MainView as GridView;
                if (view != null && view.CalcHitInfo(this.gComprobantes.PointToClient(MousePosition)).InRow)
                {
                    int hr = view.FocusedRowHandle;
                    csCFDI Cfdi = (csCFDI)view.GetRow(hr);

                    csqlCFDIArchivo qlArchivo = new csqlCFDIArchivo();
                    // The using block disposes the table afterwards. Only the first row is used,
                    // even if the query returns several rows for the same IdCFDI.
                    using (DataTable dtTable = qlArchivo.LeeComprobantesXIdCFDI(Cfdi.IdCFDI))
                    {
                        if (dtTable.Rows.Count > 0)
                        {
                            DataRow rowTable = dtTable.Rows[0];

                            SaveFileDialog sfd = new SaveFileDialog();
                            // The suggested name comes from the NombreArchivo column. With
                            // DefaultExt set to xml, a name typed without an extension gets .xml
                            // appended.
                            sfd.FileName = xBasic.AsignaCampo(rowTable, "NombreArchivo");
                            sfd.DefaultExt = "xml";

                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                // Path.Combine with a single argument returns it unchanged, so
                                // strRuta is the full path picked in the dialog.
                                string strRuta = Path.Combine(sfd.FileName);
                                // Para descomprimir el XML 

                                QuasaRo.Utilerias.Compresor.Descomprimir zip = new QuasaRo.Utilerias.Compresor.Descomprimir();
                                // The cast needs the Archivo column to hold a byte array. A DBNull
                                // there raises an InvalidCastException, which the catch below
                                // reports.
                                byte[] bArchivo = (byte[])rowTable["Archivo"];

                                zip.DescomprimirXML(bArchivo, strRuta);

                                // Opening the path hands the XML to whatever program the system
                                // associates with the .xml extension.
                                System.Diagnostics.Process.Start(strRuta);
                            }
                        }
                        else
                        {
                            MessageBox.Show("No se localizó archivo XML del comprobante seleccionado, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al presentar el comprobante seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Asks the SAT verification service for the current status of the focused comprobante,
        /// sending its total, issuer RFC, receiver RFC and UUID. The status is then stored through
        /// ActualizaEstado, copied into the matching per-type table row, and the grid is refreshed.
        /// </summary>
        private void tnActualizaEstado_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                GridView view = gComprobantes.MainView as GridView;
                if (view != null && view.CalcHitInfo(this.gComprobantes.PointToClient(MousePosition)).InRow)
                {
                    int hr = view.FocusedRowHandle;
                    csCFDI Cfdi = (csCFDI)view.GetRow(hr);

					//SAT WEB SERVICE ----------------------------
					String strEstado = String.Empty;
					strEstado = FachadaSat.VerificarCfdi(Cfdi.Total, Cfdi.RFCEmisor, Cfdi.RFCReceptor, Cfdi.UUID);

					// The status is read from just after the "Estado:" label: its 7 characters
					// plus one more character. For a reply ending in "Estado: Vigente", ix lands
					// on the "V", Substring gives "Vigente" and the stored value is "VIGENTE".
					// Everything after that point is taken, so any trailing text is included.
					int ix = strEstado.IndexOf("Estado:") + 8;
					Cfdi.Estado = (strEstado.Substring(ix)).ToUpper();
					// ActualizaEstado is called after Estado has been set on the csCFDI, so it
					// receives the new value.
					this.ActualizaEstado(Cfdi);

					DataRow[] rowsIngresos;
					DataRow[] rowsEgresos;
					DataRow[] rowsNomina;
					DataRow[] rowsPagos;

					// The grid's row object already holds the new status. This switch also writes
					// it into the DataTable row with the same UUID so that both copies agree, and
					// types other than the four listed update no table.
					switch (Cfdi.TipoDoc)
					{
                        case "INGRESO":
                            // The UUID is placed inside single quotes in the filter expression.
                            // Only the first matching row is updated.
                            rowsIngresos = dtIngresos.Select("UUID = '" + Cfdi.UUID + "'");
                            if (rowsIngresos.Length > 0)
                            {
                                rowsIngresos[0]["Estado"] = Cfdi.Estado;
                            }
                            break;

                        case "EGRESO":
                            rowsEgresos = dtEgresos.Select("UUID = '" + Cfdi.UUID + "'");
                            if (rowsEgresos.Length > 0)
                            {
                                rowsEgresos[0]["Estado"] = Cfdi.Estado;
                            }
                            break;

                        case "NÓMINA":
                            rowsNomina = dtNomina.Select("UUID = '" + Cfdi.UUID + "'");
                            if (rowsNomina.Length > 0)
                            {
                                rowsNomina[0]["Estado"] = Cfdi.Estado;
                            }
                            break;

                        case "PAGO":
                            rowsPagos = dtPagos.Select("UUID = '" + Cfdi.UUID + "'");
                            if (rowsPagos.Length > 0)
                            {
                                rowsPagos[0]["Estado"] = Cfdi.Estado;
                            }
                            break;
                    }

                    // RefreshDataSource makes the grid reread its bound data so the new status
                    // appears.
                    gComprobantes.RefreshDataSource();
				}
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al consultar y actualizar el estado del CFDI: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        #region Solicitudes
        /// <summary>
        /// Routes the download-request navigator buttons. Append opens the mass download popup,
        /// Remove cancels the focused request after confirmation and reloads the grid, and the
        /// custom "Exportar" button writes the grid to an Excel file. Whatever button is pressed,
        /// the finally block calls _controlCambios.LiberaCambios.
        /// </summary>
        private void cnDescargaSolicitudes_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            try
            {
                switch (e.Button.ButtonType)
                {
                    case DevExpress.XtraEditors.NavigatorButtonType.Append:
                        try
                        {
                            // ConfiguraForma(false) runs before the popup is built, and the popup
                            // receives this form through frmVisor.
                            ConfiguraForma(false);

                            ucDescargaMasiva control = new ucDescargaMasiva();
                            control.frmVisor = this;
                            control.Panel.OwnerControl = cnDescargaSolicitudes;
                            // The popup is anchored to the navigator and sized to the height of
                            // the requests group box. HidePopup closes any open instance before
                            // ShowPopup opens it.
                            control.Panel.Height = gbSolicitudesSAT.Height;
                            control.Panel.HidePopup();
                            control.Panel.ShowPopup();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al configurar la solicitud de descargas masivas: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            e.Handled = true;
                        }
                        break;
                    case DevExpress.XtraEditors.NavigatorButtonType.Remove:
                        if (MessageBox.Show("La solicitud de descarga se cancelará, desea continuar?", "Cancelar solicitud", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                // The grid is reached through the navigator's NavigatableControl,
                                // so this code follows whichever grid the navigator is attached
                                // to.
                                GridView view = ((sender as ControlNavigator).NavigatableControl as GridControl).MainView as GridView;
                                csSolicitudDescarga oSolicitud = view.GetRow(view.FocusedRowHandle) as csSolicitudDescarga;
                                CancelaSolicitud(oSolicitud);
                                CargaGridSolicitudesDescarga();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al eliminar la solicitud de descarga: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                e.Handled = true;
                            }
                        }
                        break;
                    case DevExpress.XtraEditors.NavigatorButtonType.Custom:
                        // ToString is called on the Tag, so every custom button on this navigator
                        // needs one.
                        if (e.Button.Tag.ToString() == "Exportar")
                        {
                            ExportarGrid(gSolicitudesDescarga, "Solicitudes_Descarga.xlsx");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions that escape the inner blocks, such as one from the export, are
                // rethrown as a new Exception carrying only the message. The caller gets the text
                // but not the original exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                _controlCambios.LiberaCambios();
            }
        }
        /// <summary>
        /// Checks the focused download request with the SAT and imports its package when it is
        /// ready. An empty Error means the package is ready. A message starting with "ERROR" is
        /// shown as an error with a note that the request was cancelled, and any other message is
        /// shown as information.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                GridView view = gSolicitudesDescarga.MainView as GridView;
                if (view != null && view.CalcHitInfo(this.gSolicitudesDescarga.PointToClient(MousePosition)).InRow)
                {
                    int hr = view.FocusedRowHandle;
                    csSolicitudDescarga oSolicitud = (csSolicitudDescarga)view.GetRow(hr);

                    prServiciosSAT clsServicios = new prServiciosSAT();
                    clsServicios.IdSolicitud = oSolicitud.IdSolicitudSAT;
                    clsServicios.ValidaSolicitud();

                    if (clsServicios.Error != string.Empty)
                    {
                        if (clsServicios.Error.StartsWith("ERROR"))
                        {
                            MessageBox.Show(clsServicios.Error + " La solicitud se ha cancelado", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(clsServicios.Error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // DepuraDirectorio is called before the import dialog opens. prCFDI then
                        // runs with the request id, the IdPaquete returned by the validation, and
                        // EsMasivo set to true.
                        clsServicios.DepuraDirectorio();

                        TorvaDor.Procesos.prCFDI prCFDI = new TorvaDor.Procesos.prCFDI();
                        prCFDI.IdSolicitud = oSolicitud.IdSolicitudSAT;
                        prCFDI.IdPaquete = clsServicios.IdPaquete;
                        prCFDI.EsMasivo = true;
                        prCFDI.ShowDialog();

                        // The imported list replaces lstComprobantesNuevos. Both grids are
                        // reloaded afterwards so the request's new state and the imported
                        // comprobantes appear.
                        lstComprobantesNuevos = prCFDI.LstComprobantes;
                        prCFDI.Dispose();

                        CargaGridSolicitudesDescarga();
                        CargaGridComprobantesNuevos();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al aplicar la solicitud de descarga: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // LiberaCambios runs in finally, so it happens whether the request was imported,
                // rejected or failed.
                _controlCambios.LiberaCambios();
            }
        }
        private void cnComprobantesNuevos_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.Tag.ToString() == "Exportar")
            {
                ExportarGrid(gComprobantesNuevos, "Aplicacion_Comprobantes.xlsx");
            }
        }
        #endregion

        #region Comprobantes Manual
        /// <summary>
        /// Imports comprobantes from a folder the user picks, running the same prCFDI dialog with
        /// the folder path and EsMasivo false. Its result replaces lstComprobantesManual before the
        /// manual grid reloads. Cancelling the folder dialog does nothing, not even LiberaCambios.
        /// </summary>
        private void btnCargaManual_Click(object sender, EventArgs e)
        {
            fbdDirectorio.ShowNewFolderButton = false;
            if (fbdDirectorio.ShowDialog() == DialogResult.OK)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // DirectoryInfo.FullName gives prCFDI the absolute form of the selected path.
                DirectoryInfo dirInfo = new DirectoryInfo(fbdDirectorio.SelectedPath);

                try
                {
                    TorvaDor.Procesos.prCFDI prCFDI = new TorvaDor.Procesos.prCFDI();
                    prCFDI.Directorio = dirInfo.FullName;
                    prCFDI.EsMasivo = false;
                    prCFDI.ShowDialog();

                    lstComprobantesManual = prCFDI.LstComprobantes;
                    prCFDI.Dispose();

                    CargaGridComprobantesManual();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al aplicar la carga manual de comprobantes: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    _controlCambios.LiberaCambios();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        private void cnComprobantesManual_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.Tag.ToString() == "Exportar")
            {
                ExportarGrid(gComprobantesManual, "Carga_Manual_Comprobantes.xlsx");
            }
        }
        #endregion

        #region Contabilización
        /// <summary>
        /// Posts the comprobantes of the selected accounting period, looked up by a key made of the
        /// four-digit year and two-digit month. A period that is missing or flagged Cerrado stops
        /// with a message. Otherwise prContabilizar runs, and both of its result lists replace
        /// lstPolizasOK and lstPolizasError before the grids reload.
        /// </summary>
        private void btnContabilizar_Click(object sender, EventArgs e)
        {
            csqlPeriodos QlPeriodos = new csqlPeriodos();
            using (DataTable DtPeriodos = QlPeriodos.GetIdPeriodoXPerido(dtPeriodoConta.DateTime.ToString("yyyyMM")))
            {
                if (DtPeriodos.Rows.Count > 0)
                {
                    DataRow rowPeriodo = DtPeriodos.Rows[0];

                    if (Convert.ToBoolean(xBasic.AsignaCampo(rowPeriodo, "Cerrado")))
                    {
                        MessageBox.Show("No es posible contabilizar comprobantes en periodos cerrados, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    try
                    {
                        TorvaDor.Procesos.prContabilizar Contabilizar = new TorvaDor.Procesos.prContabilizar();
                        Contabilizar.ChecaSAT = chkEstadoSATConta.Checked;
                        Contabilizar.IdPeriodo = Convert.ToInt32(xBasic.AsignaCampo(rowPeriodo, "IdPeriodo"));
                        Contabilizar.Periodo = dtPeriodoConta.DateTime.ToString("yyyyMM");
                        Contabilizar.ShowDialog();

                        // Unlike gPolizasError_MouseDown, both lists are taken from the dialog
                        // here, so the grids show only this run's results.
                        lstPolizasOK = Contabilizar.LstComprobantesOK;
                        lstPolizasError = Contabilizar.LstComprobantesError;
                        CargaGridsContabilizacion();

                        Contabilizar.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al contabilizar los comprobantes: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("El periodo contable seleccionado no existe, favor de verificar ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        
        /// <summary>
        /// Each export handler passes its own grid and a fixed file name to ExportarGrid. Because
        /// every button click reaches Tag.ToString(), each button on these navigators needs a Tag.
        /// </summary>
        private void cnPolizasOK_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.Tag.ToString() == "Exportar")
            {
                ExportarGrid(gPolizasOK, "Comprobantes_Contabilizados.xlsx");
            }
        }
        private void cnPolizaseError_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.Tag.ToString() == "Exportar")
            {
                ExportarGrid(gPolizasError, "Comprobantes_Sin_Contabilizar.xlsx");
            }
        }
        #endregion

        /// <summary>
        /// When disposing is true, releases the designer's component container, then calls the base
        /// implementation. When called with disposing false, only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
