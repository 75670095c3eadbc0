namespace TorvaDor.Capturas
{
  partial class ContaPagos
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

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContaPagos));
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
      this.txtTipoCambioDR = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
      this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
      this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.spliter = new DevExpress.XtraEditors.SplitContainerControl();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.gbReceptor = new System.Windows.Forms.GroupBox();
      this.txtReceptor = new DevExpress.XtraEditors.MemoEdit();
      this.gbGenerales = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.txtMoneda = new SPC.txtBox();
      this.txtUUID = new SPC.txtBox();
      this.txtFechaTimbrado = new SPC.txtBox();
      this.txtFolio = new SPC.txtBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.txtSerie = new SPC.txtBox();
      this.dtFecha = new DevExpress.XtraEditors.DateEdit();
      this.txtTipoCambio = new DevExpress.XtraEditors.SpinEdit();
      this.lblEstado = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.luUsoCFDI = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gbEmisor = new System.Windows.Forms.GroupBox();
      this.txtEmisor = new DevExpress.XtraEditors.MemoEdit();
      this.gbConta = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.gConta = new DevExpress.XtraGrid.GridControl();
      this.gvConta = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colC_IdCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tlCuentas = new RepositoryItemTreeListLookUpEditCuentas();
      this.repositoryItemCustomTreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
      this.colTC_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colTC_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colTC_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colTC_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colTC_DisplayCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colC_Cargo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.txtConta_Importes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.colC_Abono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
      this.label12 = new System.Windows.Forms.Label();
      this.luPlantilla = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.col_IdPlantillaContable = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.cnPartidas = new DevExpress.XtraEditors.ControlNavigator();
      this.gPartidas = new DevExpress.XtraGrid.GridControl();
      this.gvPartidas = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.col_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_Folio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_MonedaDR = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_TipoCambioDR = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_SaldoAnterior = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_Pago = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_SaldoInsoluto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_Parcialidad = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambioDR)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spliter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spliter.Panel1)).BeginInit();
      this.spliter.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spliter.Panel2)).BeginInit();
      this.spliter.Panel2.SuspendLayout();
      this.spliter.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.gbReceptor.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtReceptor.Properties)).BeginInit();
      this.gbGenerales.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtFecha.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtFecha.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
      this.gbEmisor.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtEmisor.Properties)).BeginInit();
      this.gbConta.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gConta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvConta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtConta_Importes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luPlantilla.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).BeginInit();
      this.SuspendLayout();
      // 
      // txtTipoCambioDR
      // 
      this.txtTipoCambioDR.AutoHeight = false;
      this.txtTipoCambioDR.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtTipoCambioDR.Mask.EditMask = "c4";
      this.txtTipoCambioDR.Mask.UseMaskAsDisplayFormat = true;
      this.txtTipoCambioDR.Name = "txtTipoCambioDR";
      // 
      // txtImportes
      // 
      this.txtImportes.AutoHeight = false;
      this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.txtImportes.Mask.EditMask = "c2";
      this.txtImportes.Mask.UseMaskAsDisplayFormat = true;
      this.txtImportes.Name = "txtImportes";
      // 
      // RibbonCtrl
      // 
      this.RibbonCtrl.ExpandCollapseItem.Id = 0;
      this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnSalir,
            this.rbtnAceptar});
      this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
      this.RibbonCtrl.MaxItemId = 5;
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
      // rbtnSalir
      // 
      this.rbtnSalir.Caption = "Salir";
      this.rbtnSalir.Id = 3;
      this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
      this.rbtnSalir.Name = "rbtnSalir";
      this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
      // 
      // rbtnAceptar
      // 
      this.rbtnAceptar.Caption = "Aceptar";
      this.rbtnAceptar.Id = 4;
      this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
      this.rbtnAceptar.Name = "rbtnAceptar";
      this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
      // 
      // rPageInicio
      // 
      this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
      this.rPageInicio.Name = "rPageInicio";
      this.rPageInicio.Text = "Comprobante de pago";
      // 
      // rpgInicio
      // 
      this.rpgInicio.AllowTextClipping = false;
      this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
      this.rpgInicio.ItemLinks.Add(this.rbtnAceptar, true);
      this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
      this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
      this.rpgInicio.Name = "rpgInicio";
      this.rpgInicio.Text = "Acciones";
      // 
      // ribbonStatusBar1
      // 
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 675);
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
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.spliter, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.cnPartidas, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.gPartidas, 0, 2);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(898, 517);
      this.tableLayoutPanel1.TabIndex = 2;
      // 
      // spliter
      // 
      this.spliter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.spliter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
      this.spliter.Location = new System.Drawing.Point(3, 3);
      this.spliter.Name = "spliter";
      this.spliter.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
      this.spliter.Panel1.Controls.Add(this.tableLayoutPanel2);
      this.spliter.Panel1.Text = "Panel1";
      this.spliter.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
      this.spliter.Panel2.Controls.Add(this.gbConta);
      this.spliter.Panel2.Text = "Panel2";
      this.spliter.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
      this.spliter.Size = new System.Drawing.Size(892, 242);
      this.spliter.SplitterPosition = 458;
      this.spliter.TabIndex = 6;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.Controls.Add(this.gbReceptor, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.gbGenerales, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.gbEmisor, 0, 1);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 2;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.31933F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.68067F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(420, 238);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // gbReceptor
      // 
      this.gbReceptor.Controls.Add(this.txtReceptor);
      this.gbReceptor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbReceptor.Location = new System.Drawing.Point(213, 118);
      this.gbReceptor.Name = "gbReceptor";
      this.gbReceptor.Size = new System.Drawing.Size(204, 117);
      this.gbReceptor.TabIndex = 6;
      this.gbReceptor.TabStop = false;
      this.gbReceptor.Text = "Receptor";
      // 
      // txtReceptor
      // 
      this.txtReceptor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtReceptor.Location = new System.Drawing.Point(3, 17);
      this.txtReceptor.MenuManager = this.RibbonCtrl;
      this.txtReceptor.Name = "txtReceptor";
      this.txtReceptor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtReceptor.Properties.ReadOnly = true;
      this.txtReceptor.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtReceptor.Size = new System.Drawing.Size(198, 97);
      this.txtReceptor.TabIndex = 1;
      // 
      // gbGenerales
      // 
      this.tableLayoutPanel2.SetColumnSpan(this.gbGenerales, 2);
      this.gbGenerales.Controls.Add(this.tableLayoutPanel3);
      this.gbGenerales.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbGenerales.Location = new System.Drawing.Point(3, 3);
      this.gbGenerales.Name = "gbGenerales";
      this.gbGenerales.Size = new System.Drawing.Size(414, 109);
      this.gbGenerales.TabIndex = 3;
      this.gbGenerales.TabStop = false;
      this.gbGenerales.Text = "Generales";
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.ColumnCount = 8;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.924939F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.58561F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.830647F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.8688F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.3614F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.33304F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.39526F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.70031F));
      this.tableLayoutPanel3.Controls.Add(this.txtMoneda, 5, 1);
      this.tableLayoutPanel3.Controls.Add(this.txtUUID, 1, 1);
      this.tableLayoutPanel3.Controls.Add(this.txtFechaTimbrado, 7, 0);
      this.tableLayoutPanel3.Controls.Add(this.txtFolio, 3, 0);
      this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.label2, 2, 0);
      this.tableLayoutPanel3.Controls.Add(this.label3, 4, 0);
      this.tableLayoutPanel3.Controls.Add(this.label4, 6, 0);
      this.tableLayoutPanel3.Controls.Add(this.label5, 0, 1);
      this.tableLayoutPanel3.Controls.Add(this.label6, 4, 1);
      this.tableLayoutPanel3.Controls.Add(this.label7, 6, 1);
      this.tableLayoutPanel3.Controls.Add(this.txtSerie, 1, 0);
      this.tableLayoutPanel3.Controls.Add(this.dtFecha, 5, 0);
      this.tableLayoutPanel3.Controls.Add(this.txtTipoCambio, 7, 1);
      this.tableLayoutPanel3.Controls.Add(this.lblEstado, 0, 2);
      this.tableLayoutPanel3.Controls.Add(this.label11, 4, 2);
      this.tableLayoutPanel3.Controls.Add(this.luUsoCFDI, 5, 2);
      this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 3;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel3.Size = new System.Drawing.Size(408, 89);
      this.tableLayoutPanel3.TabIndex = 0;
      // 
      // txtMoneda
      // 
      this.txtMoneda.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.txtMoneda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMoneda.Decimales = 0;
      this.txtMoneda.Location = new System.Drawing.Point(228, 34);
      this.txtMoneda.Name = "txtMoneda";
      this.txtMoneda.ReadOnly = true;
      this.txtMoneda.Size = new System.Drawing.Size(48, 21);
      this.txtMoneda.TabIndex = 12;
      this.txtMoneda.TipoDato = "S";
      this.txtMoneda.Valor = "txtBox1";
      // 
      // txtUUID
      // 
      this.txtUUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtUUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tableLayoutPanel3.SetColumnSpan(this.txtUUID, 3);
      this.txtUUID.Decimales = 0;
      this.txtUUID.Location = new System.Drawing.Point(35, 34);
      this.txtUUID.Name = "txtUUID";
      this.txtUUID.ReadOnly = true;
      this.txtUUID.Size = new System.Drawing.Size(153, 21);
      this.txtUUID.TabIndex = 11;
      this.txtUUID.TipoDato = "S";
      this.txtUUID.Valor = "txtBox1";
      // 
      // txtFechaTimbrado
      // 
      this.txtFechaTimbrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFechaTimbrado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtFechaTimbrado.Decimales = 0;
      this.txtFechaTimbrado.Location = new System.Drawing.Point(324, 4);
      this.txtFechaTimbrado.Name = "txtFechaTimbrado";
      this.txtFechaTimbrado.ReadOnly = true;
      this.txtFechaTimbrado.Size = new System.Drawing.Size(81, 21);
      this.txtFechaTimbrado.TabIndex = 10;
      this.txtFechaTimbrado.TipoDato = "S";
      this.txtFechaTimbrado.Valor = "txtBox1";
      // 
      // txtFolio
      // 
      this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtFolio.Decimales = 0;
      this.txtFolio.Location = new System.Drawing.Point(126, 4);
      this.txtFolio.Name = "txtFolio";
      this.txtFolio.ReadOnly = true;
      this.txtFolio.Size = new System.Drawing.Size(62, 21);
      this.txtFolio.TabIndex = 8;
      this.txtFolio.TipoDato = "S";
      this.txtFolio.Valor = "txtBox1";
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(4, 2);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(25, 26);
      this.label1.TabIndex = 0;
      this.label1.Text = "Serie";
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(91, 8);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(29, 13);
      this.label2.TabIndex = 1;
      this.label2.Text = "Folio";
      // 
      // label3
      // 
      this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(198, 2);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(24, 26);
      this.label3.TabIndex = 2;
      this.label3.Text = "Fecha";
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(282, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(36, 30);
      this.label4.TabIndex = 3;
      this.label4.Text = "Fecha timbrado";
      // 
      // label5
      // 
      this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(4, 32);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(25, 26);
      this.label5.TabIndex = 4;
      this.label5.Text = "UUID";
      // 
      // label6
      // 
      this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(195, 32);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(27, 26);
      this.label6.TabIndex = 5;
      this.label6.Text = "Moneda";
      // 
      // label7
      // 
      this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(284, 30);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(34, 30);
      this.label7.TabIndex = 6;
      this.label7.Text = "Tipo cambio";
      // 
      // txtSerie
      // 
      this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtSerie.Decimales = 0;
      this.txtSerie.Location = new System.Drawing.Point(35, 4);
      this.txtSerie.Name = "txtSerie";
      this.txtSerie.ReadOnly = true;
      this.txtSerie.Size = new System.Drawing.Size(49, 21);
      this.txtSerie.TabIndex = 7;
      this.txtSerie.TipoDato = "S";
      this.txtSerie.Valor = "txtBox1";
      // 
      // dtFecha
      // 
      this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.dtFecha.EditValue = null;
      this.dtFecha.Location = new System.Drawing.Point(228, 5);
      this.dtFecha.MenuManager = this.RibbonCtrl;
      this.dtFecha.Name = "dtFecha";
      this.dtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.dtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtFecha.Properties.ReadOnly = true;
      this.dtFecha.Size = new System.Drawing.Size(48, 20);
      this.dtFecha.TabIndex = 9;
      // 
      // txtTipoCambio
      // 
      this.txtTipoCambio.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.txtTipoCambio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtTipoCambio.Location = new System.Drawing.Point(324, 35);
      this.txtTipoCambio.MenuManager = this.RibbonCtrl;
      this.txtTipoCambio.Name = "txtTipoCambio";
      this.txtTipoCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.txtTipoCambio.Properties.Mask.EditMask = "c4";
      this.txtTipoCambio.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.txtTipoCambio.Properties.ReadOnly = true;
      this.txtTipoCambio.Size = new System.Drawing.Size(66, 20);
      this.txtTipoCambio.TabIndex = 13;
      // 
      // lblEstado
      // 
      this.lblEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel3.SetColumnSpan(this.lblEstado, 4);
      this.lblEstado.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEstado.ForeColor = System.Drawing.Color.SteelBlue;
      this.lblEstado.Location = new System.Drawing.Point(3, 63);
      this.lblEstado.Name = "lblEstado";
      this.lblEstado.Size = new System.Drawing.Size(185, 23);
      this.lblEstado.TabIndex = 23;
      this.lblEstado.Text = "label12";
      this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label11
      // 
      this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(194, 60);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(28, 30);
      this.label11.TabIndex = 20;
      this.label11.Text = "Uso CFDI";
      // 
      // luUsoCFDI
      // 
      this.luUsoCFDI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel3.SetColumnSpan(this.luUsoCFDI, 3);
      this.luUsoCFDI.EditValue = "";
      this.luUsoCFDI.Location = new System.Drawing.Point(228, 65);
      this.luUsoCFDI.Name = "luUsoCFDI";
      this.luUsoCFDI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.luUsoCFDI.Properties.NullText = "";
      this.luUsoCFDI.Properties.PopupView = this.gridView11;
      this.luUsoCFDI.Properties.ReadOnly = true;
      this.luUsoCFDI.Size = new System.Drawing.Size(177, 20);
      this.luUsoCFDI.TabIndex = 22;
      this.luUsoCFDI.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luFormaPago_CustomDisplayText);
      // 
      // gridView11
      // 
      this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn51,
            this.gridColumn52});
      this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView11.Name = "gridView11";
      this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView11.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumn51
      // 
      this.gridColumn51.Caption = "Código";
      this.gridColumn51.FieldName = "Codigo";
      this.gridColumn51.Name = "gridColumn51";
      this.gridColumn51.Visible = true;
      this.gridColumn51.VisibleIndex = 0;
      // 
      // gridColumn52
      // 
      this.gridColumn52.Caption = "Descripción";
      this.gridColumn52.FieldName = "Descripcion";
      this.gridColumn52.Name = "gridColumn52";
      this.gridColumn52.Visible = true;
      this.gridColumn52.VisibleIndex = 1;
      // 
      // gbEmisor
      // 
      this.gbEmisor.Controls.Add(this.txtEmisor);
      this.gbEmisor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbEmisor.Location = new System.Drawing.Point(3, 118);
      this.gbEmisor.Name = "gbEmisor";
      this.gbEmisor.Size = new System.Drawing.Size(204, 117);
      this.gbEmisor.TabIndex = 4;
      this.gbEmisor.TabStop = false;
      this.gbEmisor.Text = "Emisor";
      // 
      // txtEmisor
      // 
      this.txtEmisor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtEmisor.Location = new System.Drawing.Point(3, 17);
      this.txtEmisor.MenuManager = this.RibbonCtrl;
      this.txtEmisor.Name = "txtEmisor";
      this.txtEmisor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtEmisor.Properties.ReadOnly = true;
      this.txtEmisor.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtEmisor.Size = new System.Drawing.Size(198, 97);
      this.txtEmisor.TabIndex = 0;
      // 
      // gbConta
      // 
      this.gbConta.Controls.Add(this.tableLayoutPanel4);
      this.gbConta.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbConta.Location = new System.Drawing.Point(0, 0);
      this.gbConta.Name = "gbConta";
      this.gbConta.Size = new System.Drawing.Size(454, 238);
      this.gbConta.TabIndex = 0;
      this.gbConta.TabStop = false;
      this.gbConta.Text = "Codificación contable";
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.ColumnCount = 2;
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.36246F));
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.63754F));
      this.tableLayoutPanel4.Controls.Add(this.gConta, 0, 2);
      this.tableLayoutPanel4.Controls.Add(this.controlNavigator1, 0, 1);
      this.tableLayoutPanel4.Controls.Add(this.label12, 0, 0);
      this.tableLayoutPanel4.Controls.Add(this.luPlantilla, 1, 0);
      this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 3;
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel4.Size = new System.Drawing.Size(448, 218);
      this.tableLayoutPanel4.TabIndex = 0;
      // 
      // gConta
      // 
      this.tableLayoutPanel4.SetColumnSpan(this.gConta, 2);
      this.gConta.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gConta.Location = new System.Drawing.Point(3, 49);
      this.gConta.MainView = this.gvConta;
      this.gConta.MenuManager = this.RibbonCtrl;
      this.gConta.Name = "gConta";
      this.gConta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tlCuentas,
            this.txtConta_Importes});
      this.gConta.Size = new System.Drawing.Size(442, 166);
      this.gConta.TabIndex = 5;
      this.gConta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConta});
      // 
      // gvConta
      // 
      this.gvConta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colC_IdCuenta,
            this.colC_Cargo,
            this.colC_Abono});
      this.gvConta.GridControl = this.gConta;
      this.gvConta.Name = "gvConta";
      this.gvConta.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
      this.gvConta.OptionsView.ShowFooter = true;
      this.gvConta.OptionsView.ShowGroupPanel = false;
      this.gvConta.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvConta_CellValueChanged);
      this.gvConta.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvConta_InvalidRowException);
      this.gvConta.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvConta_ValidateRow);
      // 
      // colC_IdCuenta
      // 
      this.colC_IdCuenta.AppearanceHeader.Options.UseTextOptions = true;
      this.colC_IdCuenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colC_IdCuenta.Caption = "Cuenta";
      this.colC_IdCuenta.ColumnEdit = this.tlCuentas;
      this.colC_IdCuenta.FieldName = "IdCuenta";
      this.colC_IdCuenta.Name = "colC_IdCuenta";
      this.colC_IdCuenta.Visible = true;
      this.colC_IdCuenta.VisibleIndex = 0;
      // 
      // tlCuentas
      // 
      this.tlCuentas.AutoHeight = false;
      this.tlCuentas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.tlCuentas.DisplayMember = "DisplayCuenta";
      this.tlCuentas.Name = "tlCuentas";
      this.tlCuentas.NullText = "";
      this.tlCuentas.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
      this.tlCuentas.TreeList = this.repositoryItemCustomTreeListLookUpEdit1TreeList;
      this.tlCuentas.ValueMember = "IdCuenta";
      // 
      // repositoryItemCustomTreeListLookUpEdit1TreeList
      // 
      this.repositoryItemCustomTreeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTC_IdCuenta,
            this.colTC_ParentId,
            this.colTC_Cuenta,
            this.colTC_Nombre,
            this.colTC_DisplayCuenta});
      this.repositoryItemCustomTreeListLookUpEdit1TreeList.KeyFieldName = "IdCuenta";
      this.repositoryItemCustomTreeListLookUpEdit1TreeList.Location = new System.Drawing.Point(2, 12);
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
      // colTC_IdCuenta
      // 
      this.colTC_IdCuenta.Caption = "IdCuenta";
      this.colTC_IdCuenta.FieldName = "IdCuenta";
      this.colTC_IdCuenta.Name = "colTC_IdCuenta";
      // 
      // colTC_ParentId
      // 
      this.colTC_ParentId.Caption = "ParentId";
      this.colTC_ParentId.FieldName = "ParentId";
      this.colTC_ParentId.Name = "colTC_ParentId";
      // 
      // colTC_Cuenta
      // 
      this.colTC_Cuenta.Caption = "Cuenta";
      this.colTC_Cuenta.FieldName = "Cuenta";
      this.colTC_Cuenta.Name = "colTC_Cuenta";
      this.colTC_Cuenta.Visible = true;
      this.colTC_Cuenta.VisibleIndex = 0;
      // 
      // colTC_Nombre
      // 
      this.colTC_Nombre.Caption = "Nombre";
      this.colTC_Nombre.FieldName = "Nombre";
      this.colTC_Nombre.Name = "colTC_Nombre";
      this.colTC_Nombre.Visible = true;
      this.colTC_Nombre.VisibleIndex = 1;
      // 
      // colTC_DisplayCuenta
      // 
      this.colTC_DisplayCuenta.Caption = "DisplayCuenta";
      this.colTC_DisplayCuenta.FieldName = "DisplayCuenta";
      this.colTC_DisplayCuenta.Name = "colTC_DisplayCuenta";
      // 
      // colC_Cargo
      // 
      this.colC_Cargo.AppearanceHeader.Options.UseTextOptions = true;
      this.colC_Cargo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colC_Cargo.Caption = "Cargo";
      this.colC_Cargo.ColumnEdit = this.txtConta_Importes;
      this.colC_Cargo.FieldName = "Cargo";
      this.colC_Cargo.Name = "colC_Cargo";
      this.colC_Cargo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cargo", "{0:c2}")});
      this.colC_Cargo.Visible = true;
      this.colC_Cargo.VisibleIndex = 1;
      // 
      // txtConta_Importes
      // 
      this.txtConta_Importes.AllowMouseWheel = false;
      this.txtConta_Importes.AutoHeight = false;
      this.txtConta_Importes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.txtConta_Importes.Mask.EditMask = "c2";
      this.txtConta_Importes.Mask.UseMaskAsDisplayFormat = true;
      this.txtConta_Importes.Name = "txtConta_Importes";
      // 
      // colC_Abono
      // 
      this.colC_Abono.AppearanceHeader.Options.UseTextOptions = true;
      this.colC_Abono.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colC_Abono.Caption = "Abono";
      this.colC_Abono.ColumnEdit = this.txtConta_Importes;
      this.colC_Abono.FieldName = "Abono";
      this.colC_Abono.Name = "colC_Abono";
      this.colC_Abono.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Abono", "{0:c2}")});
      this.colC_Abono.Visible = true;
      this.colC_Abono.VisibleIndex = 2;
      // 
      // controlNavigator1
      // 
      this.controlNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.controlNavigator1.Buttons.Append.Visible = false;
      this.controlNavigator1.Buttons.CancelEdit.Visible = false;
      this.controlNavigator1.Buttons.Edit.Visible = false;
      this.controlNavigator1.Buttons.EndEdit.Visible = false;
      this.controlNavigator1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.tableLayoutPanel4.SetColumnSpan(this.controlNavigator1, 2);
      this.controlNavigator1.Location = new System.Drawing.Point(3, 29);
      this.controlNavigator1.Name = "controlNavigator1";
      this.controlNavigator1.NavigatableControl = this.gConta;
      this.controlNavigator1.Size = new System.Drawing.Size(442, 19);
      this.controlNavigator1.TabIndex = 4;
      this.controlNavigator1.Text = "controlNavigator1";
      this.controlNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
      // 
      // label12
      // 
      this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(54, 6);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(87, 13);
      this.label12.TabIndex = 2;
      this.label12.Text = "Plantilla contable";
      // 
      // luPlantilla
      // 
      this.luPlantilla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.luPlantilla.Location = new System.Drawing.Point(147, 3);
      this.luPlantilla.Name = "luPlantilla";
      this.luPlantilla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luPlantilla.Properties.NullText = "";
      this.luPlantilla.Properties.PopupView = this.searchLookUpEdit1View;
      this.luPlantilla.Size = new System.Drawing.Size(298, 20);
      this.luPlantilla.TabIndex = 3;
      this.luPlantilla.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luPlantilla_QueryPopUp);
      this.luPlantilla.EditValueChanged += new System.EventHandler(this.luPlantilla_EditValueChanged);
      this.luPlantilla.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luPlantilla_CustomDisplayText);
      // 
      // searchLookUpEdit1View
      // 
      this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdPlantillaContable,
            this.gridColumn1,
            this.gridColumn2});
      this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
      this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      // 
      // col_IdPlantillaContable
      // 
      this.col_IdPlantillaContable.Caption = "IdPlantillaContable";
      this.col_IdPlantillaContable.FieldName = "IdPlantillaContable";
      this.col_IdPlantillaContable.Name = "col_IdPlantillaContable";
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "Código";
      this.gridColumn1.FieldName = "Codigo";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 0;
      // 
      // gridColumn2
      // 
      this.gridColumn2.Caption = "Descripción";
      this.gridColumn2.FieldName = "Descripcion";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 1;
      // 
      // cnPartidas
      // 
      this.cnPartidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cnPartidas.Buttons.Append.Visible = false;
      this.cnPartidas.Buttons.CancelEdit.Visible = false;
      this.cnPartidas.Buttons.Edit.Visible = false;
      this.cnPartidas.Buttons.EndEdit.Visible = false;
      this.cnPartidas.Buttons.Remove.Visible = false;
      this.cnPartidas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.cnPartidas.Location = new System.Drawing.Point(3, 251);
      this.cnPartidas.Name = "cnPartidas";
      this.cnPartidas.NavigatableControl = this.gPartidas;
      this.cnPartidas.Size = new System.Drawing.Size(892, 19);
      this.cnPartidas.TabIndex = 3;
      this.cnPartidas.Text = "controlNavigator1";
      this.cnPartidas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
      // 
      // gPartidas
      // 
      this.gPartidas.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gPartidas.Location = new System.Drawing.Point(3, 271);
      this.gPartidas.MainView = this.gvPartidas;
      this.gPartidas.MenuManager = this.RibbonCtrl;
      this.gPartidas.Name = "gPartidas";
      this.gPartidas.Size = new System.Drawing.Size(892, 243);
      this.gPartidas.TabIndex = 4;
      this.gPartidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartidas});
      // 
      // gvPartidas
      // 
      this.gvPartidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_UUID,
            this.col_Folio,
            this.col_MonedaDR,
            this.col_TipoCambioDR,
            this.col_SaldoAnterior,
            this.col_Pago,
            this.col_SaldoInsoluto,
            this.col_Parcialidad});
      this.gvPartidas.GridControl = this.gPartidas;
      this.gvPartidas.Name = "gvPartidas";
      this.gvPartidas.OptionsView.ShowFooter = true;
      this.gvPartidas.OptionsView.ShowGroupPanel = false;
      // 
      // col_UUID
      // 
      this.col_UUID.AppearanceHeader.Options.UseTextOptions = true;
      this.col_UUID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_UUID.Caption = "UUID";
      this.col_UUID.FieldName = "UUID";
      this.col_UUID.Name = "col_UUID";
      this.col_UUID.Visible = true;
      this.col_UUID.VisibleIndex = 0;
      // 
      // col_Folio
      // 
      this.col_Folio.AppearanceHeader.Options.UseTextOptions = true;
      this.col_Folio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_Folio.Caption = "Folio";
      this.col_Folio.FieldName = "Folio";
      this.col_Folio.Name = "col_Folio";
      this.col_Folio.Visible = true;
      this.col_Folio.VisibleIndex = 1;
      // 
      // col_MonedaDR
      // 
      this.col_MonedaDR.AppearanceHeader.Options.UseTextOptions = true;
      this.col_MonedaDR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_MonedaDR.Caption = "Moneda";
      this.col_MonedaDR.FieldName = "MonedaDR";
      this.col_MonedaDR.Name = "col_MonedaDR";
      this.col_MonedaDR.Visible = true;
      this.col_MonedaDR.VisibleIndex = 2;
      // 
      // col_TipoCambioDR
      // 
      this.col_TipoCambioDR.AppearanceHeader.Options.UseTextOptions = true;
      this.col_TipoCambioDR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_TipoCambioDR.Caption = "Tipo cambio";
      this.col_TipoCambioDR.ColumnEdit = this.txtTipoCambioDR;
      this.col_TipoCambioDR.FieldName = "TipoCambioDR";
      this.col_TipoCambioDR.Name = "col_TipoCambioDR";
      // 
      // col_SaldoAnterior
      // 
      this.col_SaldoAnterior.AppearanceHeader.Options.UseTextOptions = true;
      this.col_SaldoAnterior.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_SaldoAnterior.Caption = "Saldo anterior";
      this.col_SaldoAnterior.ColumnEdit = this.txtImportes;
      this.col_SaldoAnterior.FieldName = "SaldoAnterior";
      this.col_SaldoAnterior.Name = "col_SaldoAnterior";
      this.col_SaldoAnterior.Visible = true;
      this.col_SaldoAnterior.VisibleIndex = 3;
      // 
      // col_Pago
      // 
      this.col_Pago.AppearanceHeader.Options.UseTextOptions = true;
      this.col_Pago.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_Pago.Caption = "Pago";
      this.col_Pago.ColumnEdit = this.txtImportes;
      this.col_Pago.FieldName = "Pago";
      this.col_Pago.Name = "col_Pago";
      this.col_Pago.Visible = true;
      this.col_Pago.VisibleIndex = 4;
      // 
      // col_SaldoInsoluto
      // 
      this.col_SaldoInsoluto.AppearanceHeader.Options.UseTextOptions = true;
      this.col_SaldoInsoluto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_SaldoInsoluto.Caption = "Saldo insoluto";
      this.col_SaldoInsoluto.ColumnEdit = this.txtImportes;
      this.col_SaldoInsoluto.FieldName = "SaldoInsoluto";
      this.col_SaldoInsoluto.Name = "col_SaldoInsoluto";
      this.col_SaldoInsoluto.Visible = true;
      this.col_SaldoInsoluto.VisibleIndex = 5;
      // 
      // col_Parcialidad
      // 
      this.col_Parcialidad.AppearanceHeader.Options.UseTextOptions = true;
      this.col_Parcialidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_Parcialidad.Caption = "Parcialidad";
      this.col_Parcialidad.FieldName = "Parcialidad";
      this.col_Parcialidad.Name = "col_Parcialidad";
      this.col_Parcialidad.Visible = true;
      this.col_Parcialidad.VisibleIndex = 6;
      // 
      // ContaPagos
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(898, 699);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.RibbonCtrl);
      this.Name = "ContaPagos";
      this.Ribbon = this.RibbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Codificación de CFDI";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ContaPagos_FormClosing);
      this.Load += new System.EventHandler(this.ContaPagos_Load);
      ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambioDR)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spliter.Panel1)).EndInit();
      this.spliter.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spliter.Panel2)).EndInit();
      this.spliter.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spliter)).EndInit();
      this.spliter.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.gbReceptor.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtReceptor.Properties)).EndInit();
      this.gbGenerales.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtFecha.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtFecha.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
      this.gbEmisor.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtEmisor.Properties)).EndInit();
      this.gbConta.ResumeLayout(false);
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gConta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvConta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtConta_Importes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luPlantilla.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
    private System.Windows.Forms.ErrorProvider errorProv;
    private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
    private DevExpress.XtraNavBar.NavBarItem nbiISR;
    private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraEditors.ControlNavigator cnPartidas;
    private DevExpress.XtraGrid.GridControl gPartidas;
    private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
    private DevExpress.XtraGrid.Columns.GridColumn col_UUID;
    private DevExpress.XtraGrid.Columns.GridColumn col_Folio;
    private DevExpress.XtraGrid.Columns.GridColumn col_MonedaDR;
    private DevExpress.XtraGrid.Columns.GridColumn col_TipoCambioDR;
    private DevExpress.XtraGrid.Columns.GridColumn col_SaldoAnterior;
    private DevExpress.XtraGrid.Columns.GridColumn col_Pago;
    private DevExpress.XtraGrid.Columns.GridColumn col_SaldoInsoluto;
    private DevExpress.XtraGrid.Columns.GridColumn col_Parcialidad;
    private DevExpress.XtraEditors.SplitContainerControl spliter;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.GroupBox gbReceptor;
    private DevExpress.XtraEditors.MemoEdit txtReceptor;
    private System.Windows.Forms.GroupBox gbGenerales;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private SPC.txtBox txtMoneda;
    private SPC.txtBox txtUUID;
    private SPC.txtBox txtFechaTimbrado;
    private SPC.txtBox txtFolio;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private SPC.txtBox txtSerie;
    private DevExpress.XtraEditors.DateEdit dtFecha;
    private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
    private System.Windows.Forms.Label label11;
    private DevExpress.XtraEditors.SearchLookUpEdit luUsoCFDI;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
    private System.Windows.Forms.Label lblEstado;
    private System.Windows.Forms.GroupBox gbEmisor;
    private DevExpress.XtraEditors.MemoEdit txtEmisor;
    private System.Windows.Forms.GroupBox gbConta;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    private DevExpress.XtraGrid.GridControl gConta;
    private DevExpress.XtraGrid.Views.Grid.GridView gvConta;
    private DevExpress.XtraGrid.Columns.GridColumn colC_IdCuenta;
    private RepositoryItemTreeListLookUpEditCuentas tlCuentas;
    private DevExpress.XtraTreeList.TreeList repositoryItemCustomTreeListLookUpEdit1TreeList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_IdCuenta;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_ParentId;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_Cuenta;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_Nombre;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_DisplayCuenta;
    private DevExpress.XtraGrid.Columns.GridColumn colC_Cargo;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtConta_Importes;
    private DevExpress.XtraGrid.Columns.GridColumn colC_Abono;
    private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
    private System.Windows.Forms.Label label12;
    private DevExpress.XtraEditors.SearchLookUpEdit luPlantilla;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn col_IdPlantillaContable;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTipoCambioDR;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
  }
}
