/*
 * Lists the RFC records of one type in a read-only master-detail grid and reports the user's
 * choice back to the caller through TipoMov and RFC. The caller sets TipoRFC, Caption and the
 * button options before showing the form. Load fills the lookup editors used by the detail
 * columns. Shown applies the captions and button visibility, then CargaDatos builds csRFC objects
 * from the query rows and counts their configured comprobantes into NumConfig. The cell-drawing
 * handler turns that count into a status icon, and the ribbon buttons set TipoMov before closing.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace TorvaDor.Capturas {
    public partial class BrowserRFC : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Result read by the caller after the form closes: 1 means Altas was clicked, 2 means
        /// Editar with a focused row, and 0 covers every other way of closing.
        /// </summary>
        public int TipoMov {
            get { return _tipoMov; }
            set { _tipoMov = value; }
        }

        /// <summary>
        /// Chooses which RFCs are loaded and how NumConfig is counted and drawn. Types 1 and 2
        /// count comprobante settings, and type 3 hides that column and the detail levels. It must
        /// be set before showing, because CargaDatos runs in Shown.
        /// </summary>
        public int TipoRFC {
            get { return _tipoRFC; }
            set { _tipoRFC = value; }
        }

        /// <summary>
        /// Used for the window title ("Catálogo de " + Caption) and the ribbon page text.
        /// </summary>
        public string Caption {
            get { return _caption; }
            set { _caption = value; }
        }

        /// <summary>
        /// Read only in Shown, so changes after the form is shown have no effect.
        /// </summary>
        public bool BtnAltasVisible {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        public bool BtnEditarVisible {
            get { return _btnEditarVisible; }
            set { _btnEditarVisible = value; }
        }

        /// <summary>
        /// An empty string keeps the designer caption "Alta registro".
        /// </summary>
        public string BtnAltasText {
            get { return _btnAltasText; }
            set { _btnAltasText = value; }
        }

        public string BtnEditarText {
            get { return _btnEditarText; }
            set { _btnEditarText = value; }
        }

        /// <summary>
        /// Set only by Editar, to the csRFC bound to the focused row.
        /// </summary>
        public csRFC RFC { get { return _RFC; } set { _RFC = value; } }

        public csPermiso Permiso { get { return _permiso; } set { _permiso = value; } }

        private Dbase.DefineBase DB = null;
        private System.Text.StringBuilder _sql = null;
        private int _tipoMov;
        private int _tipoRFC;
        private string _caption;
        private bool _btnAltasVisible;
        private bool _btnEditarVisible;
        private string _btnAltasText;
        private string _btnEditarText;
        private csRFC _RFC;
        /// <summary>
        /// Bound to luCuentas, so the Cuenta detail columns show DisplayCuenta for each stored
        /// IdCuenta.
        /// </summary>
        private DataTable dtCuentas;
        private DataTable dtImportes;
        /// <summary>
        /// Rebuilt by each CargaDatos call and used as the grid source. The detail levels bind to
        /// each item's LstComprobantes and its partida lists by relation name.
        /// </summary>
        private System.ComponentModel.BindingList<csRFC> lstRFCs;
        private csPermiso _permiso;

        public BrowserRFC() {
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            _sql = new System.Text.StringBuilder();

            _caption = string.Empty;
            _btnAltasVisible = true;
            _btnEditarVisible = true;
            _btnAltasText = String.Empty;
            _btnEditarText = String.Empty;

            dtCuentas = new DataTable();
            dtImportes = new DataTable();
            lstRFCs = new System.ComponentModel.BindingList<csRFC>();
            _permiso = new csPermiso();

            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// The ValueMember names must match the values stored in the IdCuenta, Cargo and Abono
        /// detail fields, or those cells cannot show display text.
        /// </summary>
        private void CargaAuxiliares() {
            csqlCatalogoCuentas qryCuentas = new csqlCatalogoCuentas();
            dtCuentas = qryCuentas.LeeCuentasLookup();
            luCuentas.DataSource = dtCuentas;
            luCuentas.ValueMember = "IdCuenta";
            luCuentas.DisplayMember = "DisplayCuenta";

            csqlTiposImportes qryImportes = new csqlTiposImportes();
            dtImportes = qryImportes.LeeTiposImportes();
            luImportes.DataSource = dtImportes;
            luImportes.ValueMember = "IdImporte";
            luImportes.DisplayMember = "Tipo";
        }

        /// <summary>
        /// Any exception is shown in a message box instead of being thrown. Rows read before the
        /// failure stay in lstRFCs.
        /// </summary>
        private void CargaDatos() {
            lstRFCs.Clear();
            // Paired with EndUpdate in finally, so grid painting resumes even when loading fails.
            grid.BeginUpdate();
            try {
                csqlRFCs qryRFC = new csqlRFCs();
                using (DataTable dt = qryRFC.LeeRFCXTipo(TipoRFC)) {
                    foreach (DataRow dr in dt.Rows) {
                        csRFC iRFC = new csRFC(TipoRFC);
                        // When a Configuracion blob exists, the whole object is replaced by the
                        // decoded one, so its comprobante list comes from the blob. The row
                        // columns below then overwrite the identity and date fields.
                        if (dr["Configuracion"] != System.DBNull.Value) {
                            iRFC = xBasic.DecodificaConfiguracionRFC((byte[])dr["Configuracion"]);
                        }
                        iRFC.IdRFC = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRFC", null));
                        iRFC.RFC = xBasic.AsignaCampo(dr, "RFC", null);
                        iRFC.RazonSocial = xBasic.AsignaCampo(dr, "Nombre", null);
                        iRFC.IdUsuario = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdUsuario", null));
                        iRFC.FechaCreacion = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaCreacion", null));
                        iRFC.FechaActualizacion = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaActualizacion", null));
                        // Reset before counting, so any count carried in the decoded configuration
                        // is discarded.
                        iRFC.NumConfig = 0;

                        // Each comprobante whose Tipo is IPPD, IPUE, E or P adds one for each true
                        // flag, and other types are ignored. For example, IPPD with both flags and
                        // E with only ConfiguraComprobante gives 3. One comprobante of each of the
                        // four types with both flags gives 8, the value at which the cell drawing
                        // switches to the third image.
                        switch (TipoRFC) {
                            case 1:
                            case 2:
                                foreach (csComprobante cRFC in iRFC.LstComprobantes) {
                                    switch (cRFC.Tipo) {
                                        case "IPPD":
                                            if (cRFC.ConfiguraComprobante == true) iRFC.NumConfig++;
                                            if (cRFC.ConfiguraCancelacion == true) iRFC.NumConfig++;
                                            break;
                                        case "IPUE":
                                            if (cRFC.ConfiguraComprobante == true) iRFC.NumConfig++;
                                            if (cRFC.ConfiguraCancelacion == true) iRFC.NumConfig++;
                                            break;
                                        case "E":
                                            if (cRFC.ConfiguraComprobante == true) iRFC.NumConfig++;
                                            if (cRFC.ConfiguraCancelacion == true) iRFC.NumConfig++;
                                            break;
                                        case "P":
                                            if (cRFC.ConfiguraComprobante == true) iRFC.NumConfig++;
                                            if (cRFC.ConfiguraCancelacion == true) iRFC.NumConfig++;
                                            break;
                                    }
                                }
                                break;
                            // Type 3 leaves NumConfig at 0.
                            case 3:

                                break;
                        }
                        lstRFCs.Add(iRFC);
                    }
                }

                // Clearing the source first makes the grid rebind even though the same list
                // instance is assigned again.
                grid.DataSource = null;
                grid.DataSource = lstRFCs;

                // Type 3 hides the count column and turns off master-detail, so no comprobante
                // rows can be expanded.
                if(TipoRFC == 3) {
                    ((GridView)grid.MainView).Columns["NumConfig"].Visible = false;
                    ((GridView)grid.MainView).OptionsDetail.EnableMasterViewMode = false;
                }
                grid.ForceInitialize();
            } catch(Exception ex) {
                MessageBox.Show("Se presentó el siguiente problema al cargar los rfc's: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }finally {
                grid.EndUpdate();
            }
        }

        /// <summary>
        /// Lookups are loaded here so they exist before Shown fills the grid.
        /// </summary>
        private void BrowserRFC_Load(object sender, EventArgs e) {
            CargaAuxiliares();
        }

        /// <summary>
        /// Runs on every activation, so TipoMov only holds a button result when it is set right
        /// before Close.
        /// </summary>
        private void BrowserRFC_Activated(object sender, EventArgs e) {
            TipoMov = 0;
        }

        /// <summary>
        /// Caller-set properties are applied here rather than in the constructor, because they are
        /// assigned after construction. Hiding a button takes precedence over its custom text.
        /// </summary>
        private void BrowserRFC_Shown(object sender, EventArgs e) {
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Text = "Catálogo de " + Caption;
            rpBrowser.Text = (Caption);

            if(!BtnAltasVisible) {
                rbtnAltas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            } else if(BtnAltasText != string.Empty) {
                rbtnAltas.Caption = BtnAltasText;
            }
            if(!BtnEditarVisible) {
                rbtnEditar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            } else if(BtnEditarText != string.Empty) {
                rbtnEditar.Caption = BtnEditarText;
            }
            CargaDatos();
        }

        /// <summary>
        /// For the NumConfig column, picks the lstImages entry by count. With types 1 and 2, 0
        /// gives image 0, 1 to 7 gives image 1, and 8 or more gives image 2. For example, a count
        /// of 5 uses image 1. With type 3 the cut-offs are 0, 1 and 2 or more. Other columns and
        /// cells without a TextEditViewInfo are drawn normally.
        /// </summary>
        private void gvGrid_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            if(e.Column.FieldName == "NumConfig") {
                TextEditViewInfo Info = (e.Cell as GridCellInfo).ViewInfo as TextEditViewInfo;
                if(Info != null) {
                    switch (TipoRFC) {
                        case 1:
                        case 2:
                            if (Convert.ToInt32(e.CellValue) == 0) {
                                Info.ContextImage = lstImages.Images[0];
                            } else if (Convert.ToInt32(e.CellValue) < 8) {
                                Info.ContextImage = lstImages.Images[1];
                            } else {
                                Info.ContextImage = lstImages.Images[2];
                            }
                            break;
                        case 3:
                            if (Convert.ToInt32(e.CellValue) == 0) {
                                Info.ContextImage = lstImages.Images[0];
                            } else if (Convert.ToInt32(e.CellValue) < 2) {
                                Info.ContextImage = lstImages.Images[1];
                            } else {
                                Info.ContextImage = lstImages.Images[2];
                            }
                            break;
                    }                    
                    // Recomputes the cell layout so the newly assigned image is included in this
                    // paint.
                    Info.CalcViewInfo();
                }
            }
        }

      

        /// <summary>
        /// A left double-click inside a row acts like Editar, but only while that button is not
        /// hidden. Clicks on headers or empty space are ignored.
        /// </summary>
        private void grid_MouseDown(object sender, MouseEventArgs e) {
            var View = (sender as GridControl).MainView as GridView;
            if(View != null) {
                GridHitInfo hit = View.CalcHitInfo(e.Location);
                if(hit.InRow) {
                    if(e.Clicks == 2 && e.Button == MouseButtons.Left && rbtnEditar.Visibility != DevExpress.XtraBars.BarItemVisibility.Never) {
                        rbtnEditar.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Closes with TipoMov still 0 from the last activation.
        /// </summary>
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Close();
        }

        /// <summary>
        /// The caller treats TipoMov 1 as a request for a new record and reads no row.
        /// </summary>
        private void rbtnAltas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            TipoMov = 1;
            this.Close();
        }

        /// <summary>
        /// With no rows, TipoMov is 0 and RFC keeps its previous value. Otherwise the row at the
        /// main view's focused handle is returned.
        /// </summary>
        private void rbtnEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(grid.MainView.RowCount > 0) {
                int RowHandle = (grid.MainView as GridView).FocusedRowHandle;
                RFC = grid.MainView.GetRow(RowHandle) as csRFC;
                TipoMov = 2;  // Editar                
            } else {
                TipoMov = 0;
            }
            this.Close();
        }

        /// <summary>
        /// Does nothing when the view has no data rows or the dialog is cancelled. Columns are
        /// best-fitted first, and the export copies the on-screen layout without sorting or filter
        /// controls in the workbook.
        /// </summary>
        private void rbtnExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(gvGrid.DataRowCount > 0) {
                DialogResult resDialogo = saveDialog.ShowDialog();
                if(resDialogo == DialogResult.OK && saveDialog.FileName != string.Empty) {
                    (grid.MainView as GridView).BestFitColumns();
                    XlsxExportOptionsEx opXlsx = new XlsxExportOptionsEx();
                    opXlsx.AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False;
                    opXlsx.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    grid.ExportToXlsx(saveDialog.FileName, opXlsx);
                    // Abrir archivo
                    if(MessageBox.Show("Archivo creado correctamente, desea abrirlo?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        // Opening the file through the shell can fail, for example when nothing is
                        // registered for xlsx. The error is shown and the form stays open.
                        try {
                            System.Diagnostics.Process.Start(saveDialog.FileName);
                        } catch(Exception ex) {
                            MessageBox.Show(ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
    }
}
