namespace TorvaDor.Capturas
{
    partial class Polizas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Polizas));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCopiaPoliza = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPolizaModelo = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.luTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Automatico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtFolio = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.cnCuentas = new DevExpress.XtraEditors.ControlNavigator();
            this.gPartidas = new DevExpress.XtraGrid.GridControl();
            this.gvPartidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colP_IdPartPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colP_PrecargaDIOT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colP_IdCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlCuentas = new DevExpress.XtraEditors.RepositoryItemTreeListLookUpEditCuentas();
            this.repositoryItemCustomTreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colC_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_DisplayCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colP_Concepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Concepto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colP_Cargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colP_Abono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colP_IdCFDI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkCFDI = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colP_UsaDIOT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPrecarga = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colP_AsociarCFDI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAsociarCFDI = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colP_AsociarDIOT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAsociarDIOT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.chkDIOT = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.svgIC = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkCFDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAsociarCFDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAsociarDIOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDIOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgIC)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir,
            this.rbtnImprimir,
            this.rbtnCopiaPoliza,
            this.rbtnPolizaModelo});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 8;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(898, 158);
            this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 4;
            this.rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // 
            // rbtnCopiaPoliza
            // 
            this.rbtnCopiaPoliza.Caption = "Copiar póliza";
            this.rbtnCopiaPoliza.Id = 6;
            this.rbtnCopiaPoliza.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCopiaPoliza.ImageOptions.SvgImage")));
            this.rbtnCopiaPoliza.Name = "rbtnCopiaPoliza";
            this.rbtnCopiaPoliza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCopiaPoliza_ItemClick);
            // 
            // rbtnPolizaModelo
            // 
            this.rbtnPolizaModelo.Caption = "Usar póliza modelo";
            this.rbtnPolizaModelo.Id = 7;
            this.rbtnPolizaModelo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPolizaModelo.ImageOptions.SvgImage")));
            this.rbtnPolizaModelo.Name = "rbtnPolizaModelo";
            this.rbtnPolizaModelo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPolizaModelo_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Póliza";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAceptar, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnImprimir, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnCopiaPoliza, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnPolizaModelo, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 575);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(898, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // nvgTablasSAT
            // 
            this.nvgTablasSAT.Caption = "Tablas SAT";
            this.nvgTablasSAT.Expanded = true;
            this.nvgTablasSAT.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.nvgTablasSAT.ImageOptions.SmallImage = global::TorvaDor.Properties.Resources.database_table;
            this.nvgTablasSAT.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiISR),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSubsidio)});
            this.nvgTablasSAT.Name = "nvgTablasSAT";
            // 
            // nbiISR
            // 
            this.nbiISR.Caption = "ISR";
            this.nbiISR.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbiISR.ImageOptions.LargeImage")));
            this.nbiISR.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiISR.ImageOptions.SmallImage")));
            this.nbiISR.Name = "nbiISR";
            toolTipTitleItem1.Text = "Tablas de ISR";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.nbiISR.SuperTip = superToolTip1;
            // 
            // nbiSubsidio
            // 
            this.nbiSubsidio.Caption = "Subsidio";
            this.nbiSubsidio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbiSubsidio.ImageOptions.LargeImage")));
            this.nbiSubsidio.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiSubsidio.ImageOptions.SmallImage")));
            this.nbiSubsidio.Name = "nbiSubsidio";
            toolTipTitleItem2.Text = "Tablas de subsidio";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.nbiSubsidio.SuperTip = superToolTip2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 325F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.luTipo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cnCuentas, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gPartidas, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(898, 417);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Póliza";
            // 
            // luTipo
            // 
            this.luTipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.luTipo.Location = new System.Drawing.Point(65, 3);
            this.luTipo.MenuManager = this.RibbonCtrl;
            this.luTipo.Name = "luTipo";
            this.luTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luTipo.Properties.NullText = "";
            this.luTipo.Properties.PopupView = this.searchLookUpEdit1View;
            this.luTipo.Size = new System.Drawing.Size(59, 20);
            this.luTipo.TabIndex = 1;
            this.luTipo.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luTipo_QueryPopUp);
            this.luTipo.EditValueChanged += new System.EventHandler(this.luTipo_EditValueChanged);
            this.luTipo.Validating += new System.ComponentModel.CancelEventHandler(this.luTipo_Validating);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdFolio,
            this.col_Codigo,
            this.col_Descripcion,
            this.col_Fecha,
            this.col_Automatico});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // col_IdFolio
            // 
            this.col_IdFolio.Caption = "IdFolio";
            this.col_IdFolio.FieldName = "IdFolio";
            this.col_IdFolio.Name = "col_IdFolio";
            // 
            // col_Codigo
            // 
            this.col_Codigo.Caption = "Tipo";
            this.col_Codigo.FieldName = "Codigo";
            this.col_Codigo.Name = "col_Codigo";
            this.col_Codigo.Visible = true;
            this.col_Codigo.VisibleIndex = 0;
            // 
            // col_Descripcion
            // 
            this.col_Descripcion.Caption = "Descripción";
            this.col_Descripcion.FieldName = "Descripcion";
            this.col_Descripcion.Name = "col_Descripcion";
            this.col_Descripcion.Visible = true;
            this.col_Descripcion.VisibleIndex = 1;
            // 
            // col_Fecha
            // 
            this.col_Fecha.Caption = "Fecha";
            this.col_Fecha.FieldName = "Fecha";
            this.col_Fecha.Name = "col_Fecha";
            // 
            // col_Automatico
            // 
            this.col_Automatico.Caption = "Automatico";
            this.col_Automatico.FieldName = "Automatico";
            this.col_Automatico.Name = "col_Automatico";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFolio.Location = new System.Drawing.Point(135, 3);
            this.txtFolio.MenuManager = this.RibbonCtrl;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolio.Properties.ReadOnly = true;
            this.txtFolio.Size = new System.Drawing.Size(122, 20);
            this.txtFolio.TabIndex = 2;
            this.txtFolio.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(752, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(794, 3);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(91, 21);
            this.dtFecha.TabIndex = 4;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Concepto";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtConcepto, 5);
            this.txtConcepto.Location = new System.Drawing.Point(65, 29);
            this.txtConcepto.MenuManager = this.RibbonCtrl;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConcepto.Size = new System.Drawing.Size(820, 20);
            this.txtConcepto.TabIndex = 6;
            // 
            // cnCuentas
            // 
            this.cnCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cnCuentas.Buttons.Append.Visible = false;
            this.cnCuentas.Buttons.CancelEdit.Visible = false;
            this.cnCuentas.Buttons.Edit.Visible = false;
            this.cnCuentas.Buttons.EndEdit.Visible = false;
            this.cnCuentas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tableLayoutPanel1.SetColumnSpan(this.cnCuentas, 7);
            this.cnCuentas.Location = new System.Drawing.Point(3, 55);
            this.cnCuentas.Name = "cnCuentas";
            this.cnCuentas.NavigatableControl = this.gPartidas;
            this.cnCuentas.Size = new System.Drawing.Size(892, 20);
            this.cnCuentas.TabIndex = 7;
            this.cnCuentas.Text = "controlNavigator1";
            this.cnCuentas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gPartidas
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gPartidas, 7);
            this.gPartidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPartidas.Location = new System.Drawing.Point(3, 81);
            this.gPartidas.MainView = this.gvPartidas;
            this.gPartidas.MenuManager = this.RibbonCtrl;
            this.gPartidas.Name = "gPartidas";
            this.gPartidas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txt_Concepto,
            this.tlCuentas,
            this.linkCFDI,
            this.btnAsociarCFDI,
            this.btnAsociarDIOT,
            this.chkPrecarga,
            this.chkDIOT,
            this.txtImporte});
            this.gPartidas.Size = new System.Drawing.Size(892, 333);
            this.gPartidas.TabIndex = 8;
            this.gPartidas.ToolTipController = this.toolTipController;
            this.gPartidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartidas});
            this.gPartidas.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gPartidas_ProcessGridKey);
            this.gPartidas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gPartidas_KeyDown);
            // 
            // gvPartidas
            // 
            this.gvPartidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colP_IdPartPoliza,
            this.colP_PrecargaDIOT,
            this.colP_IdCuenta,
            this.colP_Concepto,
            this.colP_Cargo,
            this.colP_Abono,
            this.colP_IdCFDI,
            this.colP_UsaDIOT,
            this.colP_AsociarCFDI,
            this.colP_AsociarDIOT});
            this.gvPartidas.GridControl = this.gPartidas;
            this.gvPartidas.Name = "gvPartidas";
            this.gvPartidas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvPartidas.OptionsView.ShowFooter = true;
            this.gvPartidas.OptionsView.ShowGroupPanel = false;
            this.gvPartidas.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvPartidas_CustomRowCellEdit);
            this.gvPartidas.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvPartidas_ShowingEditor);
            this.gvPartidas.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvPartidas_FocusedColumnChanged);
            this.gvPartidas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPartidas_CellValueChanged);
            this.gvPartidas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvPartidas_InvalidRowException);
            this.gvPartidas.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.gvPartidas_RowDeleted);
            this.gvPartidas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvPartidas_ValidateRow);
            this.gvPartidas.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvPartidas_CustomColumnDisplayText);
            // 
            // colP_IdPartPoliza
            // 
            this.colP_IdPartPoliza.Caption = "IdPartPoliza";
            this.colP_IdPartPoliza.FieldName = "IdPartPoliza";
            this.colP_IdPartPoliza.Name = "colP_IdPartPoliza";
            // 
            // colP_PrecargaDIOT
            // 
            this.colP_PrecargaDIOT.Caption = "PrecargaDIOT";
            this.colP_PrecargaDIOT.FieldName = "PrecargaDIOT";
            this.colP_PrecargaDIOT.Name = "colP_PrecargaDIOT";
            // 
            // colP_IdCuenta
            // 
            this.colP_IdCuenta.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_IdCuenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_IdCuenta.Caption = "Cuenta";
            this.colP_IdCuenta.ColumnEdit = this.tlCuentas;
            this.colP_IdCuenta.FieldName = "IdCuenta";
            this.colP_IdCuenta.Name = "colP_IdCuenta";
            this.colP_IdCuenta.Visible = true;
            this.colP_IdCuenta.VisibleIndex = 0;
            this.colP_IdCuenta.Width = 159;
            // 
            // tlCuentas
            // 
            this.tlCuentas.AutoHeight = false;
            this.tlCuentas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tlCuentas.DisplayMember = "DisplayCuenta";
            this.tlCuentas.Name = "tlCuentas";
            this.tlCuentas.NullText = "";
            this.tlCuentas.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.tlCuentas.TreeList = this.repositoryItemCustomTreeListLookUpEdit1TreeList;
            this.tlCuentas.ValueMember = "IdCuenta";
            // 
            // repositoryItemCustomTreeListLookUpEdit1TreeList
            // 
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colC_IdCuenta,
            this.colC_ParentId,
            this.colC_Cuenta,
            this.colC_Nombre,
            this.colC_DisplayCuenta});
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.KeyFieldName = "IdCuenta";
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.Name = "repositoryItemCustomTreeListLookUpEdit1TreeList";
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.EntireBranch;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsFind.AllowFindPanel = true;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsFind.AlwaysVisible = true;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.ParentFieldName = "ParentId";
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // colC_IdCuenta
            // 
            this.colC_IdCuenta.Caption = "IdCuenta";
            this.colC_IdCuenta.FieldName = "IdCuenta";
            this.colC_IdCuenta.Name = "colC_IdCuenta";
            // 
            // colC_ParentId
            // 
            this.colC_ParentId.Caption = "ParentId";
            this.colC_ParentId.FieldName = "ParentId";
            this.colC_ParentId.Name = "colC_ParentId";
            // 
            // colC_Cuenta
            // 
            this.colC_Cuenta.Caption = "Cuenta";
            this.colC_Cuenta.FieldName = "Cuenta";
            this.colC_Cuenta.Name = "colC_Cuenta";
            this.colC_Cuenta.Visible = true;
            this.colC_Cuenta.VisibleIndex = 0;
            // 
            // colC_Nombre
            // 
            this.colC_Nombre.Caption = "Nombre";
            this.colC_Nombre.FieldName = "Nombre";
            this.colC_Nombre.Name = "colC_Nombre";
            this.colC_Nombre.Visible = true;
            this.colC_Nombre.VisibleIndex = 1;
            // 
            // colC_DisplayCuenta
            // 
            this.colC_DisplayCuenta.Caption = "DisplayCuenta";
            this.colC_DisplayCuenta.FieldName = "DisplayCuenta";
            this.colC_DisplayCuenta.Name = "colC_DisplayCuenta";
            // 
            // colP_Concepto
            // 
            this.colP_Concepto.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_Concepto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_Concepto.Caption = "Concepto";
            this.colP_Concepto.ColumnEdit = this.txt_Concepto;
            this.colP_Concepto.FieldName = "Concepto";
            this.colP_Concepto.Name = "colP_Concepto";
            this.colP_Concepto.Visible = true;
            this.colP_Concepto.VisibleIndex = 1;
            this.colP_Concepto.Width = 163;
            // 
            // txt_Concepto
            // 
            this.txt_Concepto.AutoHeight = false;
            this.txt_Concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Concepto.Name = "txt_Concepto";
            // 
            // colP_Cargo
            // 
            this.colP_Cargo.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_Cargo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_Cargo.Caption = "Cargo";
            this.colP_Cargo.ColumnEdit = this.txtImporte;
            this.colP_Cargo.FieldName = "Cargo";
            this.colP_Cargo.MaxWidth = 100;
            this.colP_Cargo.MinWidth = 10;
            this.colP_Cargo.Name = "colP_Cargo";
            this.colP_Cargo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cargo", "{0:c2}")});
            this.colP_Cargo.Visible = true;
            this.colP_Cargo.VisibleIndex = 2;
            this.colP_Cargo.Width = 85;
            // 
            // txtImporte
            // 
            this.txtImporte.AllowMouseWheel = false;
            this.txtImporte.AutoHeight = false;
            this.txtImporte.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImporte.MaskSettings.Set("mask", "c2");
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.UseMaskAsDisplayFormat = true;
            // 
            // colP_Abono
            // 
            this.colP_Abono.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_Abono.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_Abono.Caption = "Abono";
            this.colP_Abono.ColumnEdit = this.txtImporte;
            this.colP_Abono.FieldName = "Abono";
            this.colP_Abono.MaxWidth = 100;
            this.colP_Abono.MinWidth = 10;
            this.colP_Abono.Name = "colP_Abono";
            this.colP_Abono.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Abono", "{0:c2}")});
            this.colP_Abono.Visible = true;
            this.colP_Abono.VisibleIndex = 3;
            this.colP_Abono.Width = 85;
            // 
            // colP_IdCFDI
            // 
            this.colP_IdCFDI.AppearanceCell.Options.UseTextOptions = true;
            this.colP_IdCFDI.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_IdCFDI.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_IdCFDI.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_IdCFDI.Caption = "CFDI";
            this.colP_IdCFDI.ColumnEdit = this.linkCFDI;
            this.colP_IdCFDI.FieldName = "IdCFDI";
            this.colP_IdCFDI.MaxWidth = 85;
            this.colP_IdCFDI.MinWidth = 10;
            this.colP_IdCFDI.Name = "colP_IdCFDI";
            this.colP_IdCFDI.OptionsColumn.TabStop = false;
            this.colP_IdCFDI.Visible = true;
            this.colP_IdCFDI.VisibleIndex = 4;
            this.colP_IdCFDI.Width = 85;
            // 
            // linkCFDI
            // 
            this.linkCFDI.AutoHeight = false;
            this.linkCFDI.Name = "linkCFDI";
            this.linkCFDI.Click += new System.EventHandler(this.link_Click);
            // 
            // colP_UsaDIOT
            // 
            this.colP_UsaDIOT.AppearanceCell.Options.UseTextOptions = true;
            this.colP_UsaDIOT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_UsaDIOT.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_UsaDIOT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_UsaDIOT.Caption = "DIOT";
            this.colP_UsaDIOT.ColumnEdit = this.chkPrecarga;
            this.colP_UsaDIOT.FieldName = "UsaDIOT";
            this.colP_UsaDIOT.MaxWidth = 50;
            this.colP_UsaDIOT.MinWidth = 10;
            this.colP_UsaDIOT.Name = "colP_UsaDIOT";
            this.colP_UsaDIOT.OptionsColumn.ReadOnly = true;
            this.colP_UsaDIOT.OptionsColumn.TabStop = false;
            this.colP_UsaDIOT.Visible = true;
            this.colP_UsaDIOT.VisibleIndex = 5;
            this.colP_UsaDIOT.Width = 50;
            // 
            // chkPrecarga
            // 
            this.chkPrecarga.AutoHeight = false;
            this.chkPrecarga.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.chkPrecarga.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkPrecarga.ImageOptions.SvgImageChecked")));
            this.chkPrecarga.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.chkPrecarga.Name = "chkPrecarga";
            // 
            // colP_AsociarCFDI
            // 
            this.colP_AsociarCFDI.AppearanceCell.Options.UseTextOptions = true;
            this.colP_AsociarCFDI.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_AsociarCFDI.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_AsociarCFDI.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_AsociarCFDI.Caption = "Asociar CFDI";
            this.colP_AsociarCFDI.ColumnEdit = this.btnAsociarCFDI;
            this.colP_AsociarCFDI.FieldName = "AsociarCFDI";
            this.colP_AsociarCFDI.MaxWidth = 80;
            this.colP_AsociarCFDI.MinWidth = 10;
            this.colP_AsociarCFDI.Name = "colP_AsociarCFDI";
            this.colP_AsociarCFDI.OptionsColumn.TabStop = false;
            this.colP_AsociarCFDI.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colP_AsociarCFDI.Visible = true;
            this.colP_AsociarCFDI.VisibleIndex = 6;
            this.colP_AsociarCFDI.Width = 80;
            // 
            // btnAsociarCFDI
            // 
            this.btnAsociarCFDI.AutoHeight = false;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Asociar documento CFDI";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.btnAsociarCFDI.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Asociar CFDI", null, superToolTip3, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnAsociarCFDI.Name = "btnAsociarCFDI";
            this.btnAsociarCFDI.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnAsociarCFDI.Click += new System.EventHandler(this.btnAsociarCFDI_Click);
            // 
            // colP_AsociarDIOT
            // 
            this.colP_AsociarDIOT.AppearanceCell.Options.UseTextOptions = true;
            this.colP_AsociarDIOT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_AsociarDIOT.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_AsociarDIOT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_AsociarDIOT.Caption = "Asociar DIOT";
            this.colP_AsociarDIOT.ColumnEdit = this.btnAsociarDIOT;
            this.colP_AsociarDIOT.FieldName = "AsociarDIOT";
            this.colP_AsociarDIOT.MaxWidth = 80;
            this.colP_AsociarDIOT.MinWidth = 10;
            this.colP_AsociarDIOT.Name = "colP_AsociarDIOT";
            this.colP_AsociarDIOT.OptionsColumn.TabStop = false;
            this.colP_AsociarDIOT.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colP_AsociarDIOT.Visible = true;
            this.colP_AsociarDIOT.VisibleIndex = 7;
            this.colP_AsociarDIOT.Width = 80;
            // 
            // btnAsociarDIOT
            // 
            this.btnAsociarDIOT.AutoHeight = false;
            editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Asociar a DIOT";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btnAsociarDIOT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Asociar DIOT", null, superToolTip4, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnAsociarDIOT.Name = "btnAsociarDIOT";
            this.btnAsociarDIOT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnAsociarDIOT.Click += new System.EventHandler(this.btnAsociarDIOT_Click);
            // 
            // chkDIOT
            // 
            this.chkDIOT.AutoHeight = false;
            this.chkDIOT.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.chkDIOT.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkDIOT.ImageOptions.SvgImageChecked")));
            this.chkDIOT.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.chkDIOT.Name = "chkDIOT";
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // svgIC
            // 
            this.svgIC.Add("accept", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgIC.accept"))));
            this.svgIC.Add("information", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgIC.information"))));
            // 
            // Polizas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 599);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "Polizas";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Maestra";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Polizas_FormClosing);
            this.Load += new System.EventHandler(this.Polizas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkCFDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAsociarCFDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAsociarDIOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDIOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgIC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
        private DevExpress.XtraNavBar.NavBarItem nbiISR;
        private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SearchLookUpEdit luTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdFolio;
        private DevExpress.XtraGrid.Columns.GridColumn col_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Descripcion;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtConcepto;
        private DevExpress.XtraEditors.ControlNavigator cnCuentas;
        private DevExpress.XtraGrid.GridControl gPartidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdPartPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Concepto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txt_Concepto;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Cargo;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Abono;
        private DevExpress.XtraGrid.Columns.GridColumn col_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn col_Automatico;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraEditors.RepositoryItemTreeListLookUpEditCuentas tlCuentas;
        private DevExpress.XtraTreeList.TreeList repositoryItemCustomTreeListLookUpEdit1TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_Nombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_DisplayCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdCFDI;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkCFDI;
        private DevExpress.XtraGrid.Columns.GridColumn colP_AsociarCFDI;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAsociarCFDI;
        private DevExpress.XtraGrid.Columns.GridColumn colP_UsaDIOT;
        private DevExpress.XtraGrid.Columns.GridColumn colP_AsociarDIOT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAsociarDIOT;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiaPoliza;
        private DevExpress.XtraBars.BarButtonItem rbtnPolizaModelo;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.Columns.GridColumn colP_PrecargaDIOT;
        private DevExpress.Utils.SvgImageCollection svgIC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPrecarga;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDIOT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit txtImporte;
    }
}
