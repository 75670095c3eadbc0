/*
 * Part of the CFDI viewer form, holding the code that loads its grids, exports them to Excel and
 * answers its navigation and grid events. A period query runs on a background worker.
 * CargarGridComprobantes takes the rows from the selected query and queues one thread-pool item
 * per row. It waits on the shared countdown "done" while the items move the progress bar through
 * Invoke. RunWorkerCompleted then binds lstComprobantes to the grid on the UI thread.
 * ExportaConsulta builds an off-screen grid for each document type in lstTiposComprobantes and
 * writes them as separate sheets of one xlsx file, and PrintingSystem_XlSheetCreated names each
 * sheet by its position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using MySql.Data.MySqlClient;
namespace TorvaDor.Capturas
{
    public partial class VisorCFDI : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs on the background worker thread from bgwConsulta_DoWork, so every progress bar
        /// change goes through Invoke. It picks a query from rgTipoComprobante, sizes the countdown
        /// "done" and the progress bar to the row count, then queues one pool work item per row and
        /// blocks until the countdown reaches zero.
        /// </summary>
        private void CargarGridComprobantes()
        {
            // The wait cursor turned on here is turned off again in
            // bgwConsulta_RunWorkerCompleted, which runs even when this method throws.
            this.UseWaitCursor = true;
            try
            {
                csqlCFDI datosConsulta = new csqlCFDI();
                DataTable dtFacturas = new DataTable();
                
                // Values 0, 1 and 2 each choose one of three queries. Any other value leaves
                // dtFacturas as the empty table created above, so the countdown starts at zero, no
                // item is queued, and Wait returns at once.
                int tipoComprobante = Convert.ToInt32(rgTipoComprobante.EditValue);
                switch (tipoComprobante)
                {
                    case 0:
                        // The period is passed as six characters, the four-digit year followed by
                        // the two-digit month. The second argument is the selected value of
                        // rgbContabilizados, converted to an integer.
                        dtFacturas = datosConsulta.LeeComprobantesXPeriodo(dtPeriodo.DateTime.ToString("yyyyMM"), Convert.ToInt32(rgbContabilizados.EditValue));
                        break;
                    case 1:
                        dtFacturas = datosConsulta.LeeComprobantesEmisorXPeriodo(dtPeriodo.DateTime.ToString("yyyyMM"), Convert.ToInt32(rgbContabilizados.EditValue));
                        break;
                    case 2:
                        dtFacturas = datosConsulta.LeeComprobantesReceptorXPeriodo(dtPeriodo.DateTime.ToString("yyyyMM"), Convert.ToInt32(rgbContabilizados.EditValue));
                        break;
                }

                // The countdown is initialized to the number of rows. Wait below returns only
                // after that many Signal calls have been made on it.
                done = new System.Threading.CountdownEvent(dtFacturas.Rows.Count);
                ConfiguraBarra(dtFacturas.Rows.Count);
                // This raises the thread pool minimum to ten worker and ten I/O threads, so up to
                // ten items can start at once without the pool's gradual thread injection.
                ThreadPool.SetMinThreads(10, 10);
                foreach (DataRow dr in dtFacturas.Rows)
                {
                    // cts.Token is passed as the work item's state object and cast back inside the
                    // lambda. A cancellation requested after queuing is therefore seen when the
                    // item starts. Each iteration's dr is a separate variable, so every item works
                    // on its own row.
                    ThreadPool.QueueUserWorkItem(tok =>
                    {
                        csCFDI comprobante = new csCFDI();
                        if (!((CancellationToken)tok).IsCancellationRequested)
                        {

                            try
                            {
                                // The state of chkEstadoSAT is read from the pool thread and
                                // passed to ArmaComprobante together with the row and the new
                                // csCFDI.
                                ArmaComprobante(chkEstadoSAT.Checked, dr, comprobante);
                                // Invoke runs the step on the UI thread and waits for it, so the
                                // bar advances once per processed row.
                                pBarConsulta.Invoke(new MethodInvoker(() => pBarConsulta.PerformStep()));
                                pBarConsulta.Invoke(new MethodInvoker(() => this.pBarConsulta.Update()));
                            }
                            catch (Exception ex)
                            {
                                // A failed row is not dropped. It is added to the list with its
                                // Resultado holding "ERROR: " and the exception message, so it
                                // appears in the grid.
                                comprobante.Resultado = "ERROR: " + ex.Message;
                                // The lock on the countdown object serializes this thread's
                                // changes to lstComprobantes and the bar with any other code that
                                // locks "done".
                                lock (done)
                                {
                                    lstComprobantes.Add(comprobante);
                                    pBarConsulta.Invoke(new MethodInvoker(() => pBarConsulta.PerformStep()));
                                    pBarConsulta.Invoke(new MethodInvoker(() => this.pBarConsulta.Update()));
                                }
                            }
                        }
                        else
                        {
                            // A canceled item skips ArmaComprobante and only signals the
                            // countdown, so the wait below can still finish.
                            done.Signal();
                        }
                    }
                    , cts.Token);
                    // Pauses ten milliseconds after queuing each row, which spaces out the start
                    // of the work items.
                    System.Threading.Thread.Sleep(10);
                }
                // Blocks the worker thread until the countdown reaches zero, after which
                // bgwConsulta_RunWorkerCompleted binds the collected list.
                done.Wait();
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown with the original message only. bgwConsulta_DoWork adds
                // its own prefix to it.
                throw new System.Exception(ex.Message);
            }
        }
       
        /// <summary>
        /// Rebuilds lstSolicitudes from the rows returned by LeeDescargasActivas and binds the list
        /// to gSolicitudesDescarga. Errors are shown in a message box and are not rethrown.
        /// </summary>
        public void CargaGridSolicitudesDescarga()
        {
            // BeginUpdate suspends repainting. The matching EndUpdate is in finally, so the grid
            // repaints even when reading fails.
            gSolicitudesDescarga.BeginUpdate();
            try
            {
                lstSolicitudes.Clear();

                // The source is detached before the list is refilled. If an exception stops the
                // loop, the grid is left with no source instead of a partly built list.
                gSolicitudesDescarga.DataSource = null;
                csqlDescargasSAT datosDescarga = new csqlDescargasSAT();
                using (DataTable dtDescargas = datosDescarga.LeeDescargasActivas())
                {
                    foreach (DataRow dr in dtDescargas.Rows)
                    {
                        csSolicitudDescarga solicitud = new csSolicitudDescarga();
                        solicitud.IdDescarga = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDescarga"));
                        solicitud.Estado = Convert.ToInt32(xBasic.AsignaCampo(dr, "Estado"));
                        solicitud.IdSolicitudSAT = xBasic.AsignaCampo(dr, "IdSolicitudSAT");
                        solicitud.IdTipoComprobante = Convert.ToInt32(xBasic.AsignaCampo(dr, "TipoComprobante"));
                        // Only 0 maps to EMITIDOS. Every other value, including unexpected ones,
                        // is shown as RECIBIDOS.
                        if (solicitud.IdTipoComprobante == 0)
                            solicitud.TipoComprobante = "EMITIDOS";
                        else
                            solicitud.TipoComprobante = "RECIBIDOS";
                        solicitud.FechaInicial = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaInicial"));
                        solicitud.FechaFinal = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaFinal"));
                        lstSolicitudes.Add(solicitud);
                    }
                }
                this.gSolicitudesDescarga.DataSource = lstSolicitudes;
                // ForceInitialize makes the grid create its columns from the list now instead of
                // on first paint.
                gSolicitudesDescarga.ForceInitialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las solicitudes de descarga: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gSolicitudesDescarga.EndUpdate();
            }
        }
        /// <summary>
        /// Binds the in-memory list lstComprobantesNuevos to its grid. The list is filled
        /// elsewhere, and this method only rebinds it.
        /// </summary>
        public void CargaGridComprobantesNuevos()
        {
            gComprobantesNuevos.BeginUpdate();
            gComprobantesNuevos.DataSource = lstComprobantesNuevos;
            gComprobantesNuevos.ForceInitialize();
            gComprobantesNuevos.EndUpdate();
        }
        /// <summary>
        /// Binds lstComprobantesManual to its grid in the same way.
        /// </summary>
        public void CargaGridComprobantesManual()
        {
            gComprobantesManual.BeginUpdate();
            gComprobantesManual.DataSource = lstComprobantesManual;
            gComprobantesManual.ForceInitialize();
            gComprobantesManual.EndUpdate();
        }
        /// <summary>
        /// Binds lstPolizasOK and lstPolizasError to their two grids. Each grid gets its own
        /// BeginUpdate/EndUpdate pair.
        /// </summary>
        public void CargaGridsContabilizacion()
        {
            gPolizasOK.BeginUpdate();
            gPolizasOK.DataSource = lstPolizasOK;
            gPolizasOK.ForceInitialize();
            gPolizasOK.EndUpdate();

            gPolizasError.BeginUpdate();
            gPolizasError.DataSource = lstPolizasError;
            gPolizasError.ForceInitialize();
            gPolizasError.EndUpdate();
        }
        /// <summary>
        /// Exports a grid to an xlsx file chosen by the user and then opens it with the program
        /// associated with that file type. A grid with no data rows is skipped silently, with no
        /// message.
        /// </summary>
        void ExportarGrid(DevExpress.XtraGrid.GridControl grid, string nombreArchivo)
        {
            // DataRowCount counts only data rows, not group rows.
            if ((grid.MainView as GridView).DataRowCount > 0)
            {
                try
                {
                    SaveFileDialog save = new SaveFileDialog();
                    save.FileName = nombreArchivo;
                    save.DefaultExt = "xlsx";
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        // The file is written first, and Process.Start then hands its path to the
                        // shell to open.
                        grid.ExportToXlsx(save.FileName);
                        System.Diagnostics.Process.Start(save.FileName);
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al intentar exportar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// Handles XlSheetCreated for the export in ExportaConsulta. Sheets are matched to
        /// lstTiposComprobantes by position, so the sheet with index n is named from the nth entry.
        /// For example, with the sorted list EGRESO, PAGO, sheet 0 becomes EGRESOS and sheet 1
        /// becomes PAGOS. An entry that matches none of the four names keeps the default sheet
        /// name.
        /// </summary>
        private void PrintingSystem_XlSheetCreated(object sender, XlSheetCreatedEventArgs e)
        {
            for (int i = 0; i < lstTiposComprobantes.Count; i++)
            {
                if (e.Index == i)
                {
                    if (lstTiposComprobantes[i] == "EGRESO") e.SheetName = "EGRESOS";
                    if (lstTiposComprobantes[i] == "INGRESO") e.SheetName = "INGRESOS";
                    if (lstTiposComprobantes[i] == "NÓMINA") e.SheetName = "NÓMINA";
                    if (lstTiposComprobantes[i] == "PAGO") e.SheetName = "PAGOS";
                }
            }
        }
        /// <summary>
        /// Writes the query results to one workbook with one sheet per document type in
        /// lstTiposComprobantes, each built from its own DataTable. Exceptions are rethrown with
        /// their message, and the cursor is reset in finally.
        /// </summary>
        void ExportaConsulta()
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.FileName = "Comprobantes_" + dtPeriodo.DateTime.ToString("yyyyMM") + ".xlsx";
                save.DefaultExt = "xlsx";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // A single printing system is shared by every per-type link and by the final
                    // multi-link, so they all end up in one document whose pages become the
                    // sheets.
                    var ps = new PrintingSystemBase();
                    // The sheet naming handler must be attached before ExportToXlsx, which raises
                    // the event as each sheet is created.
                    ps.XlSheetCreated += PrintingSystem_XlSheetCreated;
                    
                    
                    List<CompositeLinkBase> lstpsl = new List<CompositeLinkBase>();
                    // The loop follows the order of lstTiposComprobantes, which RunWorkerCompleted
                    // sorts. That order decides both the sheet order and the names chosen in
                    // PrintingSystem_XlSheetCreated.
                    for (int i = 0; i < lstTiposComprobantes.Count; i++)
                    {
                        if (lstTiposComprobantes[i] == "EGRESO")
                        {
                            PrintableComponentLinkBase pctrl = new PrintableComponentLinkBase();
                            // The grid is created only for printing and is never added to a form.
                            // It needs its own view, registered both as MainView and in
                            // ViewCollection.
                            DevExpress.XtraGrid.GridControl ctrl = new GridControl();
                            DevExpress.XtraGrid.Views.Grid.GridView viewfakeEgresos = new GridView();



                            ctrl.Name = "gEgresos";
                            ctrl.MainView = viewfakeEgresos;
                            viewfakeEgresos.Name = "gvEgresos";
                            viewfakeEgresos.GridControl = ctrl;

                            ctrl.ViewCollection.Add(viewfakeEgresos);
                            ctrl.BeginUpdate();
                            ctrl.DataSource = dtEgresos;

                            ctrl.ForceInitialize();
                            // A control not placed on a form has no inherited BindingContext, so
                            // one is assigned here to let the binding to the DataTable resolve.
                            ctrl.BindingContext = new BindingContext();
                            (ctrl.MainView as GridView).OptionsView.ColumnAutoWidth = false;
                            (ctrl.MainView as GridView).OptionsPrint.AutoWidth = false;
                            (ctrl.MainView as GridView).BestFitColumns(true);
                            
                            
                            ctrl.EndUpdate();
                            // Formats are set after EndUpdate, once the columns exist. Decimal
                            // columns get currency format, four decimals for TIPOCAMBIO and two
                            // for every other decimal column.
                            foreach (DataColumn columna in dtEgresos.Columns)
                            {
                                if(columna.DataType == typeof(decimal))
                                {
                                    if (columna.ColumnName == "TIPOCAMBIO")
                                        (ctrl.MainView as GridView).Columns[columna.ColumnName].DisplayFormat.FormatString = "c4";
                                    else
                                        (ctrl.MainView as GridView).Columns[columna.ColumnName].DisplayFormat.FormatString = "c2";
                                } 
                            }
                            
                            pctrl.Component = ctrl;
                            CompositeLinkBase compositeLink = new CompositeLinkBase(ps);
                            compositeLink.Links.AddRange(new object[] {  pctrl });
                            // CreateDocument renders this type's grid into the shared printing
                            // system before the link is collected.
                            compositeLink.CreateDocument();
                            lstpsl.Add(compositeLink);
                        }
                        if (lstTiposComprobantes[i] == "INGRESO")
                        {
                            PrintableComponentLinkBase pctrl = new PrintableComponentLinkBase();
                            DevExpress.XtraGrid.GridControl ctrl = new GridControl();
                            DevExpress.XtraGrid.Views.Grid.GridView viewfakeIngresos = new GridView();
                            ctrl.Name = "gIngresos";
                            ctrl.MainView = viewfakeIngresos;
                            viewfakeIngresos.Name = "gvIngresos";
                            viewfakeIngresos.GridControl = ctrl;
                            ctrl.ViewCollection.Add(viewfakeIngresos);
                            ctrl.BeginUpdate();
                            ctrl.DataSource = dtIngresos;

                            ctrl.ForceInitialize();
                            ctrl.BindingContext = new BindingContext();
                            (ctrl.MainView as GridView).OptionsView.ColumnAutoWidth = false;
                            (ctrl.MainView as GridView).OptionsPrint.AutoWidth = false;
                            (ctrl.MainView as GridView).BestFitColumns(true);
                            ctrl.EndUpdate();
                            foreach (DataColumn columna in dtIngresos.Columns)
                            {
                                if (columna.DataType == typeof(decimal))
                                {
                                    if (columna.ColumnName == "TIPOCAMBIO")
                                        (ctrl.MainView as GridView).Columns[columna.ColumnName].DisplayFormat.FormatString = "c4";
                                    else
                                        (ctrl.MainView as GridView).Columns[columna.ColumnName].DisplayFormat.FormatString = "c2";
                                }
                            }

                            pctrl.Component = ctrl;                           
                            CompositeLinkBase compositeLink = new CompositeLinkBase(ps);
                            compositeLink.Links.AddRange(new object[] { pctrl });
                            compositeLink.CreateDocument();
                            lstpsl.Add(compositeLink);
                        }
                        if (lstTiposComprobantes[i] == "NÓMINA")
                        {
                            PrintableComponentLinkBase pctrl = new PrintableComponentLinkBase();
                            DevExpress.XtraGrid.GridControl ctrl = new GridControl();
                            DevExpress.XtraGrid.Views.Grid.GridView viewfakeNomina = new GridView();
                            ctrl.Name = "gNomina";
                            ctrl.MainView = viewfakeNomina;
                            viewfakeNomina.Name = "gvNomina";
                            viewfakeNomina.GridControl = ctrl;
                            ctrl.ViewCollection.Add(viewfakeNomina);
                            ctrl.BeginUpdate();
                            ctrl.DataSource = dtNomina;

                            ctrl.ForceInitialize();
                            ctrl.BindingContext = new BindingContext();
                            (ctrl.MainView as GridView).OptionsView.ColumnAutoWidth = false;
                            (ctrl.MainView as GridView).OptionsPrint.AutoWidth = false;
                            (ctrl.MainView as GridView).BestFitColumns(true);
                            ctrl.EndUpdate();
                            // In the payroll table, every decimal column uses two-decimal currency
                            // format, with no four-decimal case.
                            foreach (DataColumn columna in dtNomina.Columns)
                            {
                                if (columna.DataType == typeof(decimal))
                                {
                                    (ctrl.MainView as GridView).Columns[columna.ColumnName].DisplayFormat.FormatString = "c2";
                                }
                            }

                            pctrl.Component = ctrl;
                            CompositeLinkBase compositeLink = new CompositeLinkBase(ps);
                            compositeLink.Links.AddRange(new object[] { pctrl });
                            compositeLink.CreateDocument();
                            lstpsl.Add(compositeLink);
                        }
                        if (lstTiposComprobantes[i] == "PAGO")
                        {
                            PrintableComponentLinkBase pctrl = new PrintableComponentLinkBase();
                            DevExpress.XtraGrid.GridControl ctrl = new GridControl();
                            DevExpress.XtraGrid.Views.Grid.GridView viewfakePagos = new GridView();
                            ctrl.Name = "gPagos";
                            ctrl.MainView = viewfakePagos;
                            viewfakePagos.Name = "gvPagos";
                            viewfakePagos.GridControl = ctrl;
                            ctrl.ViewCollection.Add(viewfakePagos);
                            ctrl.BeginUpdate();
                            ctrl.DataSource = dtPagos;

                            ctrl.ForceInitialize();
                            ctrl.BindingContext = new BindingContext();
                            (ctrl.MainView as GridView).OptionsView.ColumnAutoWidth = false;
                            (ctrl.MainView as GridView).OptionsPrint.AutoWidth = false;
                            (ctrl.MainView as GridView).BestFitColumns(true);
                            ctrl.EndUpdate();
                            foreach (DataColumn columna in dtPagos.Columns)
                            {
                                if (columna.DataType == typeof(decimal))
                                {
                                    // Payments match by Contains instead of equality, so any
                                    // decimal column whose name includes TIPOCAMBIO gets four
                                    // decimals.
                                    if (columna.ColumnName.Contains("TIPOCAMBIO"))
                                        (ctrl.MainView as GridView).Columns[columna.ColumnName].DisplayFormat.FormatString = "c4";
                                    else
                                        (ctrl.MainView as GridView).Columns[columna.ColumnName].DisplayFormat.FormatString = "c2";
                                }
                            }
                            pctrl.Component = ctrl;
                            CompositeLinkBase compositeLink = new CompositeLinkBase(ps);
                            compositeLink.Links.AddRange(new object[] { pctrl });
                            compositeLink.CreateDocument();
                            lstpsl.Add(compositeLink);
                        }
                    }
                    CompositeLinkBase multiLink = new CompositeLinkBase(ps);
                    multiLink.Links.AddRange(lstpsl.ToArray());
                    // CreatePageForEachLink starts each per-type link on its own page. With
                    // SingleFilePageByPage export, each page becomes one sheet of the same file.
                    multiLink.CreatePageForEachLink();
                    XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                    options.ExportMode = XlsxExportMode.SingleFilePageByPage;

                    // WYSIWYG export keeps the rendered layout, including the best-fit widths and
                    // display formats set above.
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    multiLink.ExportToXlsx(save.FileName, options);
                    System.Diagnostics.Process.Start(save.FileName);


                }

            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Writes every stored file of the selected period into Directorio. Each row's Archivo
        /// bytes are decompressed by DescomprimirXML to the path formed by Directorio and the row's
        /// NombreArchivo.
        /// </summary>
        private void DescargaArchivos(string Directorio)
        {
            try
            {
                QuasaRo.Utilerias.Compresor.Descomprimir descomprime = new QuasaRo.Utilerias.Compresor.Descomprimir();
                csqlCFDIArchivo datosConsulta = new csqlCFDIArchivo();
                using (DataTable dtFacturas = datosConsulta.LeeComprobantesXPeriodo(dtPeriodo.DateTime.ToString("yyyyMM")))
                {
                    foreach (DataRow dr in dtFacturas.Rows)
                    {
                        string NombreArchivo = xBasic.AsignaCampo(dr, "NombreArchivo");
                        // Path.Combine joins the folder and the file name. A file already at that
                        // path is handled by DescomprimirXML.
                        string RutaArchivo = System.IO.Path.Combine(Directorio, NombreArchivo);
                        byte[] Archivo = (byte[])dr["Archivo"];
                        descomprime.DescomprimirXML(Archivo, RutaArchivo);                   
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Stores com.Estado in the cfdis row whose IdCFDI matches. The text is passed through
        /// MySqlHelper.EscapeString, and a null Estado is written as an empty string.
        /// </summary>
        void ActualizaEstado(csCFDI com)
        {
            // The connection is opened before the try block, so the finally that closes it only
            // runs once opening has succeeded.
            DB.ComandosDB.AbreConexion();
            try
            {
                DB.ComandosDB.Ejecuta("UPDATE cfdis " +
                                   "   SET Estado = '" + MySqlHelper.EscapeString(com.Estado ?? "") + "' " +
                                   " WHERE IdCFDI = " + com.IdCFDI.ToString(), false);
            }
            catch (System.Exception ex)
            {
                // Error(true) is called on the shared DB helper before the exception is rethrown
                // with its message.
                DB.ComandosDB.Error(true);
                throw new System.Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }
        #region Búsqueda asíncrona

        /// <summary>
        /// Resets the progress bar for a run of maximo steps, starting at 0 and moving by 1. It is
        /// called from the worker thread, so each property is set on the UI thread through a
        /// synchronous Invoke.
        /// </summary>
        private void ConfiguraBarra(int maximo)
        {
            this.pBarConsulta.Invoke(new MethodInvoker(() => this.pBarConsulta.EditValue = 0));
            this.pBarConsulta.Invoke(new MethodInvoker(() => this.pBarConsulta.Properties.Step = 1));
            this.pBarConsulta.Invoke(new MethodInvoker(() => this.pBarConsulta.Properties.PercentView = false));
            this.pBarConsulta.Invoke(new MethodInvoker(() => this.pBarConsulta.Properties.Maximum = maximo));
            this.pBarConsulta.Invoke(new MethodInvoker(() => this.pBarConsulta.Properties.Minimum = 0));

        }

        #endregion

        /// <summary>
        /// Sets Estado to 2 on the descargassat row whose IdDescarga matches the request, then
        /// closes the connection in finally whether or not the update succeeded.
        /// </summary>
        public void CancelaSolicitud(csSolicitudDescarga sol)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                DB.ComandosDB.Ejecuta("UPDATE descargassat " +
                                      "   SET Estado = 2 " +
                                      " WHERE IdDescarga = " + sol.IdDescarga.ToString(), false);

            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }
        /// <summary>
        /// The order matters here: buttons and variables are set up first, and only then is the
        /// change tracker created and LiberaCambios called on it.
        /// </summary>
        private void VisorCFDI_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            InitVars();
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();

        }

        /// <summary>
        /// Resets the query page by clearing the period, selecting the first document type option
        /// and clearing the lists, then shows that page.
        /// </summary>
        private void nbiConsulta_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            dtPeriodo.EditValue = null;
            rgTipoComprobante.SelectedIndex = 0;
            LimpiaListas();
            navFrame.SelectedPage = navPageConsulta;
        }

        /// <summary>
        /// Only the Ver, XML and ActualizaEstado columns may open an editor, and every other cell
        /// of the query grid stays read-only.
        /// </summary>
        private void gvComprobantes_ShowingEditor(object sender, CancelEventArgs e)
        {
            string columnName = gvComprobantes.FocusedColumn.FieldName;
            if (columnName == "Ver" || columnName == "XML" || columnName == "ActualizaEstado")
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Colors each data row by its TipoDoc value. Rows with any other value keep the default
        /// appearance.
        /// </summary>
        private void gvComprobantes_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles belong to group rows and other non-data rows, so only data rows are
            // colored.
            if (view.IsValidRowHandle(e.RowHandle) && e.RowHandle >= 0)
            {
                string Estado = view.GetRowCellValue(e.RowHandle, "TipoDoc").ToString();
                switch (Estado)
                {
                    case "INGRESO":
                        e.Appearance.BackColor = Color.FromArgb(217, 255, 251);
                        break;
                    case "EGRESO":
                        e.Appearance.BackColor = Color.FromArgb(236, 219, 210);
                        break;
                    case "PAGO":
                        e.Appearance.BackColor = Color.FromArgb(252, 250, 237);
                        break;
                    case "NÓMINA":
                        e.Appearance.BackColor = Color.FromArgb(204, 236, 244);
                        break;
                }
            }
        }

        /// <summary>
        /// A left double-click inside a row opens the policy editor for that row's CFDI. Nothing
        /// happens when the row has no policy, that is, when IdPoliza is 0 or less.
        /// </summary>
        private void gComprobantes_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (sender as GridControl).MainView as GridView;
            if (view != null)
            {
                GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.InRow && e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    // The first click of the double-click has already moved focus, so the focused
                    // row is the one that was clicked.
                    int rowFocus = view.FocusedRowHandle;
                    csCFDI cfdi = (csCFDI)view.GetRow(rowFocus);
                    if (cfdi != null && cfdi.IdPoliza > 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DevExpress.XtraBars.Ribbon.RibbonForm frm = new Polizas();
                        frm.Text = "Edición de pólizas";
                        ((Polizas)frm).Permiso = permiso;
                        ((Polizas)frm).TipoMovimiento = 2;
                        ((Polizas)frm).BtnCancelarCaption = "Eliminar";
                        ((Polizas)frm).Id = cfdi.IdPoliza ;
                        // The form is disposed right after ShowDialog returns, because a form
                        // shown modally is not disposed when it closes.
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
        }

        #region Consulta

        /// <summary>
        /// Shows the progress as "value de maximum", for example "5 de 20". When Maximum is 0 the
        /// default text is left unchanged.
        /// </summary>
        private void pBarConsulta_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (((DevExpress.XtraEditors.ProgressBarControl)sender).Properties.Maximum == 0)
                return;
            e.DisplayText = e.Value.ToString() + " de " + ((DevExpress.XtraEditors.ProgressBarControl)sender).Properties.Maximum.ToString();
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. A thrown exception is caught by the worker and
        /// handed to RunWorkerCompleted through e.Error.
        /// </summary>
        private void bgwConsulta_DoWork(object sender, DoWorkEventArgs e)
        {
            try 
            {
                CargarGridComprobantes();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Se presentó el siguiente problema al cargar los comprobantes del periodo: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. It clears the wait cursor and, on success,
        /// binds the collected results. LiberaCambios is called whether or not there was an error.
        /// </summary>
        private void bgwConsulta_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.UseWaitCursor = false;
            
            if (e.Error != null)
                MessageBox.Show("Se presentó el siguiente problema al cargar los comprobantes del periodo: " + e.Error.ToString(), csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                gComprobantes.BeginUpdate();
                // Setting the source to null first makes the grid rebind even though
                // lstComprobantes is the same list object as before.
                gComprobantes.DataSource = null;
                gComprobantes.DataSource = lstComprobantes;
                gComprobantes.ForceInitialize();
                gComprobantes.EndUpdate();
                // Expands the first grouping level and focuses the first row, so results are
                // visible without opening groups by hand.
                gvComprobantes.ExpandGroupLevel(0);
                gvComprobantes.FocusedRowHandle = 0;
                // Sorting puts the types in culture order: EGRESO, INGRESO, NÓMINA, PAGO.
                // ExportaConsulta creates the sheets in this order.
                lstTiposComprobantes.Sort();
            }

            _controlCambios.LiberaCambios();
        }

        #endregion

        #region Descarga Masiva

        /// <summary>
        /// Clears the lists and reloads the active download requests before switching pages, so the
        /// page opens with current data.
        /// </summary>
        private void nbiDescargaMasiva_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LimpiaListas();
            CargaGridSolicitudesDescarga();
            navFrame.SelectedPage = navPageDescarga;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// In the download requests grid, only the Aplicar column can be edited.
        /// </summary>
        private void gvSolicitudesDescarga_ShowingEditor(object sender, CancelEventArgs e)
        {
            string columnName = gvSolicitudesDescarga.FocusedColumn.FieldName;
            if (columnName == "Aplicar")
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        #endregion

        #region Carga Masiva

        /// <summary>
        /// Clears the lists and shows the manual load page. Nothing is loaded here.
        /// </summary>
        private void nbiCargaManual_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LimpiaListas();
            navFrame.SelectedPage = navPageCargaManual;
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region Contabilización
        /// <summary>
        /// Switches to the accounting page without clearing the lists, unlike the other navigation
        /// handlers.
        /// </summary>
        private void nbiContabilizacion_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            navFrame.SelectedPage = navPageContabilizacion;
            Cursor.Current = Cursors.Default;
        }
        #endregion
        
    }
}
