namespace TorvaDor.Capturas {
  partial class RFCs {
    /// <summary>
    /// Variable del diseñador requerida.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms

    /// <summary>
    /// Método necesario para admitir el Diseñador.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RFCs));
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
      this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnCopiarConfig = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
      this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
      this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
      this.tlpRFC = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.txtNombre = new DevExpress.XtraEditors.TextEdit();
      this.txtRFC = new SPC.txtBox();
      this.label3 = new System.Windows.Forms.Label();
      this.gbComprobantes = new System.Windows.Forms.GroupBox();
      this.gComprobantes = new DevExpress.XtraGrid.GridControl();
      this.lvComprobantes = new DevExpress.XtraGrid.Views.Layout.LayoutView();
      this.col_Id = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
      this.layoutViewField_col_Id = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
      this.col_Tipo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
      this.layoutViewField_col_Tipo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
      this.col_Descripcion = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
      this.layoutViewField_col_Descripcion = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
      this.col_ConfiguraComprobante = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
      this.layoutViewField_col_ConfiguraComprobante = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
      this.col_ConfigurarComprobante = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
      this.btnConfigurarComprobante = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.layoutViewField_col_ConfigurarComprobante = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
      this.col_ConfiguraCancelacion = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
      this.layoutViewField_col_ConfiguraCancelacion = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
      this.col_ConfigurarCancelacion = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
      this.btnConfigurarCancelacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.layoutViewField_col_ConfigurarCancelacion = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
      this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
      this.gbDIOT = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.label2 = new System.Windows.Forms.Label();
      this.luTipoTercero = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colTT_IdTipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTT_TipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
      this.label5 = new System.Windows.Forms.Label();
      this.txtIdFiscal = new SPC.txtBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.txtNacionalidad = new SPC.txtBox();
      this.luTipoOperacion = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colTO_IdTipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTO_TipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.label4 = new System.Windows.Forms.Label();
      this.txtJurisdiccion = new SPC.txtBox();
      this.label8 = new System.Windows.Forms.Label();
      this.luPaisDIOT = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colLP_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLP_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.label9 = new System.Windows.Forms.Label();
      this.rgbZonaFronteriza = new DevExpress.XtraEditors.RadioGroup();
      ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.tlpRFC.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).BeginInit();
      this.gbComprobantes.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gComprobantes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lvComprobantes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_Id)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_Tipo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_Descripcion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_ConfiguraComprobante)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnConfigurarComprobante)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_ConfigurarComprobante)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_ConfiguraCancelacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnConfigurarCancelacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_ConfigurarCancelacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
      this.gbDIOT.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.luTipoTercero.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luTipoOperacion.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luPaisDIOT.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgbZonaFronteriza.Properties)).BeginInit();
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
            this.rbtnCopiarConfig});
      this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
      this.RibbonCtrl.MaxItemId = 5;
      this.RibbonCtrl.Name = "RibbonCtrl";
      this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
      this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
      this.RibbonCtrl.ShowToolbarCustomizeItem = false;
      this.RibbonCtrl.Size = new System.Drawing.Size(798, 158);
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
      // rbtnCopiarConfig
      // 
      this.rbtnCopiarConfig.Caption = "Copiar configuración";
      this.rbtnCopiarConfig.Id = 4;
      this.rbtnCopiarConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCopiarConfig.ImageOptions.SvgImage")));
      this.rbtnCopiarConfig.Name = "rbtnCopiarConfig";
      this.rbtnCopiarConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCopiarConfig_ItemClick);
      // 
      // rPageInicio
      // 
      this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
      this.rPageInicio.Name = "rPageInicio";
      this.rPageInicio.Text = "RFC";
      // 
      // rpgInicio
      // 
      this.rpgInicio.AllowTextClipping = false;
      this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
      this.rpgInicio.ItemLinks.Add(this.rbtnAceptar, true);
      this.rpgInicio.ItemLinks.Add(this.rbtnCancelar, true);
      this.rpgInicio.ItemLinks.Add(this.rbtnCopiarConfig, true);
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
      this.ribbonStatusBar1.Size = new System.Drawing.Size(798, 24);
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
      this.nvgTablasSAT.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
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
      // tlpRFC
      // 
      this.tlpRFC.ColumnCount = 3;
      this.tlpRFC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.023599F));
      this.tlpRFC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90.01475F));
      this.tlpRFC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.961652F));
      this.tlpRFC.Controls.Add(this.label1, 0, 0);
      this.tlpRFC.Controls.Add(this.txtNombre, 1, 1);
      this.tlpRFC.Controls.Add(this.txtRFC, 1, 0);
      this.tlpRFC.Controls.Add(this.label3, 0, 1);
      this.tlpRFC.Controls.Add(this.gbComprobantes, 0, 3);
      this.tlpRFC.Controls.Add(this.gbDIOT, 0, 2);
      this.tlpRFC.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpRFC.Location = new System.Drawing.Point(0, 158);
      this.tlpRFC.Name = "tlpRFC";
      this.tlpRFC.RowCount = 4;
      this.tlpRFC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
      this.tlpRFC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
      this.tlpRFC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 149F));
      this.tlpRFC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpRFC.Size = new System.Drawing.Size(798, 417);
      this.tlpRFC.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(34, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(27, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "RFC";
      // 
      // txtNombre
      // 
      this.txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtNombre.Location = new System.Drawing.Point(67, 29);
      this.txtNombre.MenuManager = this.RibbonCtrl;
      this.txtNombre.Name = "txtNombre";
      this.txtNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNombre.Size = new System.Drawing.Size(712, 20);
      this.txtNombre.TabIndex = 1;
      this.txtNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtNombre_Validating);
      // 
      // txtRFC
      // 
      this.txtRFC.Decimales = 0;
      this.txtRFC.Location = new System.Drawing.Point(67, 3);
      this.txtRFC.MaxLength = 25;
      this.txtRFC.Name = "txtRFC";
      this.txtRFC.Size = new System.Drawing.Size(188, 21);
      this.txtRFC.TabIndex = 0;
      this.txtRFC.TipoDato = "S";
      this.txtRFC.Valor = "txtBox1";
      this.txtRFC.Validating += new System.ComponentModel.CancelEventHandler(this.txtRFC_Validating);
      // 
      // label3
      // 
      this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(17, 32);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(44, 13);
      this.label3.TabIndex = 9;
      this.label3.Text = "Nombre";
      // 
      // gbComprobantes
      // 
      this.tlpRFC.SetColumnSpan(this.gbComprobantes, 3);
      this.gbComprobantes.Controls.Add(this.gComprobantes);
      this.gbComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbComprobantes.Location = new System.Drawing.Point(3, 204);
      this.gbComprobantes.Name = "gbComprobantes";
      this.gbComprobantes.Size = new System.Drawing.Size(792, 210);
      this.gbComprobantes.TabIndex = 3;
      this.gbComprobantes.TabStop = false;
      this.gbComprobantes.Text = "Tipos de comprobante CFDI";
      // 
      // gComprobantes
      // 
      this.gComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gComprobantes.Location = new System.Drawing.Point(3, 17);
      this.gComprobantes.MainView = this.lvComprobantes;
      this.gComprobantes.MenuManager = this.RibbonCtrl;
      this.gComprobantes.Name = "gComprobantes";
      this.gComprobantes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnConfigurarComprobante,
            this.btnConfigurarCancelacion});
      this.gComprobantes.Size = new System.Drawing.Size(786, 190);
      this.gComprobantes.TabIndex = 0;
      this.gComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lvComprobantes});
      // 
      // lvComprobantes
      // 
      this.lvComprobantes.Appearance.CardCaption.BackColor = System.Drawing.Color.SteelBlue;
      this.lvComprobantes.Appearance.CardCaption.ForeColor = System.Drawing.Color.Black;
      this.lvComprobantes.Appearance.CardCaption.Options.UseBackColor = true;
      this.lvComprobantes.Appearance.CardCaption.Options.UseForeColor = true;
      this.lvComprobantes.Appearance.CardCaption.Options.UseTextOptions = true;
      this.lvComprobantes.Appearance.CardCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lvComprobantes.Appearance.FieldCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.lvComprobantes.Appearance.FieldCaption.Options.UseFont = true;
      this.lvComprobantes.Appearance.FieldValue.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.lvComprobantes.Appearance.FieldValue.Options.UseFont = true;
      this.lvComprobantes.Appearance.FocusedCardCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
      this.lvComprobantes.Appearance.FocusedCardCaption.Options.UseBackColor = true;
      this.lvComprobantes.Appearance.FocusedCardCaption.Options.UseTextOptions = true;
      this.lvComprobantes.Appearance.FocusedCardCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lvComprobantes.CardCaptionFormat = "{4}";
      this.lvComprobantes.CardMinSize = new System.Drawing.Size(205, 93);
      this.lvComprobantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.col_Id,
            this.col_Tipo,
            this.col_Descripcion,
            this.col_ConfiguraComprobante,
            this.col_ConfigurarComprobante,
            this.col_ConfiguraCancelacion,
            this.col_ConfigurarCancelacion});
      this.lvComprobantes.GridControl = this.gComprobantes;
      this.lvComprobantes.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_col_Id,
            this.layoutViewField_col_Tipo,
            this.layoutViewField_col_Descripcion});
      this.lvComprobantes.Name = "lvComprobantes";
      this.lvComprobantes.OptionsBehavior.AllowRuntimeCustomization = false;
      this.lvComprobantes.OptionsBehavior.AllowSwitchViewModes = false;
      this.lvComprobantes.OptionsCustomization.AllowFilter = false;
      this.lvComprobantes.OptionsCustomization.AllowSort = false;
      this.lvComprobantes.OptionsMultiRecordMode.MaxCardColumns = 2;
      this.lvComprobantes.OptionsView.ShowCardExpandButton = false;
      this.lvComprobantes.OptionsView.ShowHeaderPanel = false;
      this.lvComprobantes.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
      this.lvComprobantes.TemplateCard = this.layoutViewCard1;
      this.lvComprobantes.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventHandler(this.lvComprobantes_CustomDrawCardCaption);
      // 
      // col_Id
      // 
      this.col_Id.Caption = "Id";
      this.col_Id.FieldName = "Id";
      this.col_Id.LayoutViewField = this.layoutViewField_col_Id;
      this.col_Id.Name = "col_Id";
      this.col_Id.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
      // 
      // layoutViewField_col_Id
      // 
      this.layoutViewField_col_Id.EditorPreferredWidth = 20;
      this.layoutViewField_col_Id.Location = new System.Drawing.Point(0, 0);
      this.layoutViewField_col_Id.Name = "layoutViewField_col_Id";
      this.layoutViewField_col_Id.Size = new System.Drawing.Size(185, 52);
      this.layoutViewField_col_Id.TextSize = new System.Drawing.Size(129, 13);
      // 
      // col_Tipo
      // 
      this.col_Tipo.Caption = "Tipo";
      this.col_Tipo.FieldName = "Tipo";
      this.col_Tipo.LayoutViewField = this.layoutViewField_col_Tipo;
      this.col_Tipo.Name = "col_Tipo";
      // 
      // layoutViewField_col_Tipo
      // 
      this.layoutViewField_col_Tipo.EditorPreferredWidth = 20;
      this.layoutViewField_col_Tipo.Location = new System.Drawing.Point(0, 0);
      this.layoutViewField_col_Tipo.Name = "layoutViewField_col_Tipo";
      this.layoutViewField_col_Tipo.Size = new System.Drawing.Size(185, 52);
      this.layoutViewField_col_Tipo.TextSize = new System.Drawing.Size(129, 13);
      // 
      // col_Descripcion
      // 
      this.col_Descripcion.Caption = "Descripción";
      this.col_Descripcion.FieldName = "Descripcion";
      this.col_Descripcion.LayoutViewField = this.layoutViewField_col_Descripcion;
      this.col_Descripcion.Name = "col_Descripcion";
      // 
      // layoutViewField_col_Descripcion
      // 
      this.layoutViewField_col_Descripcion.EditorPreferredWidth = 20;
      this.layoutViewField_col_Descripcion.Location = new System.Drawing.Point(0, 0);
      this.layoutViewField_col_Descripcion.Name = "layoutViewField_col_Descripcion";
      this.layoutViewField_col_Descripcion.Size = new System.Drawing.Size(185, 52);
      this.layoutViewField_col_Descripcion.TextSize = new System.Drawing.Size(129, 13);
      // 
      // col_ConfiguraComprobante
      // 
      this.col_ConfiguraComprobante.Caption = "Comprobante configurado";
      this.col_ConfiguraComprobante.FieldName = "ConfiguraComprobante";
      this.col_ConfiguraComprobante.LayoutViewField = this.layoutViewField_col_ConfiguraComprobante;
      this.col_ConfiguraComprobante.Name = "col_ConfiguraComprobante";
      this.col_ConfiguraComprobante.OptionsColumn.ReadOnly = true;
      // 
      // layoutViewField_col_ConfiguraComprobante
      // 
      this.layoutViewField_col_ConfiguraComprobante.EditorPreferredWidth = 22;
      this.layoutViewField_col_ConfiguraComprobante.Location = new System.Drawing.Point(0, 0);
      this.layoutViewField_col_ConfiguraComprobante.Name = "layoutViewField_col_ConfiguraComprobante";
      this.layoutViewField_col_ConfiguraComprobante.Size = new System.Drawing.Size(162, 26);
      this.layoutViewField_col_ConfiguraComprobante.TextSize = new System.Drawing.Size(129, 13);
      // 
      // col_ConfigurarComprobante
      // 
      this.col_ConfigurarComprobante.Caption = "Configurar";
      this.col_ConfigurarComprobante.ColumnEdit = this.btnConfigurarComprobante;
      this.col_ConfigurarComprobante.FieldName = "ConfigurarComprobante";
      this.col_ConfigurarComprobante.LayoutViewField = this.layoutViewField_col_ConfigurarComprobante;
      this.col_ConfigurarComprobante.Name = "col_ConfigurarComprobante";
      this.col_ConfigurarComprobante.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      // 
      // btnConfigurarComprobante
      // 
      this.btnConfigurarComprobante.AutoHeight = false;
      editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
      editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
      this.btnConfigurarComprobante.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Configurar", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.btnConfigurarComprobante.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.btnConfigurarComprobante.Name = "btnConfigurarComprobante";
      this.btnConfigurarComprobante.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.btnConfigurarComprobante.Click += new System.EventHandler(this.btnConfigurar_Click);
      // 
      // layoutViewField_col_ConfigurarComprobante
      // 
      this.layoutViewField_col_ConfigurarComprobante.EditorPreferredWidth = 21;
      this.layoutViewField_col_ConfigurarComprobante.Location = new System.Drawing.Point(162, 0);
      this.layoutViewField_col_ConfigurarComprobante.Name = "layoutViewField_col_ConfigurarComprobante";
      this.layoutViewField_col_ConfigurarComprobante.Size = new System.Drawing.Size(25, 26);
      this.layoutViewField_col_ConfigurarComprobante.TextSize = new System.Drawing.Size(0, 0);
      this.layoutViewField_col_ConfigurarComprobante.TextVisible = false;
      // 
      // col_ConfiguraCancelacion
      // 
      this.col_ConfiguraCancelacion.Caption = "Cancelación configurada";
      this.col_ConfiguraCancelacion.FieldName = "ConfiguraCancelacion";
      this.col_ConfiguraCancelacion.LayoutViewField = this.layoutViewField_col_ConfiguraCancelacion;
      this.col_ConfiguraCancelacion.Name = "col_ConfiguraCancelacion";
      this.col_ConfiguraCancelacion.OptionsColumn.ReadOnly = true;
      // 
      // layoutViewField_col_ConfiguraCancelacion
      // 
      this.layoutViewField_col_ConfiguraCancelacion.EditorPreferredWidth = 22;
      this.layoutViewField_col_ConfiguraCancelacion.Location = new System.Drawing.Point(0, 26);
      this.layoutViewField_col_ConfiguraCancelacion.Name = "layoutViewField_col_ConfiguraCancelacion";
      this.layoutViewField_col_ConfiguraCancelacion.Size = new System.Drawing.Size(162, 26);
      this.layoutViewField_col_ConfiguraCancelacion.TextSize = new System.Drawing.Size(129, 13);
      // 
      // col_ConfigurarCancelacion
      // 
      this.col_ConfigurarCancelacion.Caption = "Configurar";
      this.col_ConfigurarCancelacion.ColumnEdit = this.btnConfigurarCancelacion;
      this.col_ConfigurarCancelacion.FieldName = "ConfigurarCancelación";
      this.col_ConfigurarCancelacion.LayoutViewField = this.layoutViewField_col_ConfigurarCancelacion;
      this.col_ConfigurarCancelacion.Name = "col_ConfigurarCancelacion";
      // 
      // btnConfigurarCancelacion
      // 
      this.btnConfigurarCancelacion.AutoHeight = false;
      editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
      editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
      this.btnConfigurarCancelacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Configurar cancelación", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.btnConfigurarCancelacion.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.btnConfigurarCancelacion.Name = "btnConfigurarCancelacion";
      this.btnConfigurarCancelacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.btnConfigurarCancelacion.Click += new System.EventHandler(this.btnConfigurarCancelacion_Click);
      // 
      // layoutViewField_col_ConfigurarCancelacion
      // 
      this.layoutViewField_col_ConfigurarCancelacion.EditorPreferredWidth = 21;
      this.layoutViewField_col_ConfigurarCancelacion.Location = new System.Drawing.Point(162, 26);
      this.layoutViewField_col_ConfigurarCancelacion.Name = "layoutViewField_col_ConfigurarCancelacion";
      this.layoutViewField_col_ConfigurarCancelacion.Size = new System.Drawing.Size(25, 26);
      this.layoutViewField_col_ConfigurarCancelacion.TextSize = new System.Drawing.Size(0, 0);
      this.layoutViewField_col_ConfigurarCancelacion.TextVisible = false;
      // 
      // layoutViewCard1
      // 
      this.layoutViewCard1.AppearanceGroup.Options.UseTextOptions = true;
      this.layoutViewCard1.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.layoutViewCard1.CustomizationFormText = "TemplateCard";
      this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
      this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_col_ConfiguraComprobante,
            this.layoutViewField_col_ConfiguraCancelacion,
            this.layoutViewField_col_ConfigurarComprobante,
            this.layoutViewField_col_ConfigurarCancelacion});
      this.layoutViewCard1.Name = "layoutViewTemplateCard";
      this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
      this.layoutViewCard1.Text = "TemplateCard";
      // 
      // gbDIOT
      // 
      this.tlpRFC.SetColumnSpan(this.gbDIOT, 3);
      this.gbDIOT.Controls.Add(this.tableLayoutPanel2);
      this.gbDIOT.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbDIOT.Location = new System.Drawing.Point(3, 55);
      this.gbDIOT.Name = "gbDIOT";
      this.gbDIOT.Size = new System.Drawing.Size(792, 143);
      this.gbDIOT.TabIndex = 2;
      this.gbDIOT.TabStop = false;
      this.gbDIOT.Text = "DIOT";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 5;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.62329F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.4907F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.8883F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.97872F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
      this.tableLayoutPanel2.Controls.Add(this.label2, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.luTipoTercero, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.label5, 2, 0);
      this.tableLayoutPanel2.Controls.Add(this.txtIdFiscal, 3, 0);
      this.tableLayoutPanel2.Controls.Add(this.label6, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.label7, 2, 1);
      this.tableLayoutPanel2.Controls.Add(this.txtNacionalidad, 3, 1);
      this.tableLayoutPanel2.Controls.Add(this.luTipoOperacion, 3, 2);
      this.tableLayoutPanel2.Controls.Add(this.label4, 2, 2);
      this.tableLayoutPanel2.Controls.Add(this.txtJurisdiccion, 1, 2);
      this.tableLayoutPanel2.Controls.Add(this.label8, 0, 2);
      this.tableLayoutPanel2.Controls.Add(this.luPaisDIOT, 1, 1);
      this.tableLayoutPanel2.Controls.Add(this.label9, 0, 3);
      this.tableLayoutPanel2.Controls.Add(this.rgbZonaFronteriza, 1, 3);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 4;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(786, 123);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(21, 8);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(80, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "Tipo de tercero";
      // 
      // luTipoTercero
      // 
      this.luTipoTercero.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.luTipoTercero.Location = new System.Drawing.Point(107, 5);
      this.luTipoTercero.MenuManager = this.RibbonCtrl;
      this.luTipoTercero.Name = "luTipoTercero";
      this.luTipoTercero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luTipoTercero.Properties.NullText = "";
      this.luTipoTercero.Properties.PopupView = this.searchLookUpEdit1View;
      this.luTipoTercero.Size = new System.Drawing.Size(263, 20);
      this.luTipoTercero.TabIndex = 0;
      this.luTipoTercero.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luTipoTercero_QueryPopUp);
      this.luTipoTercero.EditValueChanged += new System.EventHandler(this.luTipoTercero_EditValueChanged);
      this.luTipoTercero.Validating += new System.ComponentModel.CancelEventHandler(this.luTipoTercero_Validating);
      // 
      // searchLookUpEdit1View
      // 
      this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTT_IdTipoTercero,
            this.colTT_TipoTercero});
      this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
      this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      // 
      // colTT_IdTipoTercero
      // 
      this.colTT_IdTipoTercero.Caption = "IdTipoTercero";
      this.colTT_IdTipoTercero.FieldName = "IdTipoTercero";
      this.colTT_IdTipoTercero.Name = "colTT_IdTipoTercero";
      // 
      // colTT_TipoTercero
      // 
      this.colTT_TipoTercero.Caption = "Tipo tercero";
      this.colTT_TipoTercero.FieldName = "TipoTercero";
      this.colTT_TipoTercero.Name = "colTT_TipoTercero";
      this.colTT_TipoTercero.Visible = true;
      this.colTT_TipoTercero.VisibleIndex = 0;
      // 
      // label5
      // 
      this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(462, 8);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(46, 13);
      this.label5.TabIndex = 8;
      this.label5.Text = "Id Fiscal";
      // 
      // txtIdFiscal
      // 
      this.txtIdFiscal.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.txtIdFiscal.Decimales = 0;
      this.txtIdFiscal.Location = new System.Drawing.Point(514, 4);
      this.txtIdFiscal.MaxLength = 45;
      this.txtIdFiscal.Name = "txtIdFiscal";
      this.txtIdFiscal.Size = new System.Drawing.Size(246, 21);
      this.txtIdFiscal.TabIndex = 1;
      this.txtIdFiscal.TipoDato = "S";
      this.txtIdFiscal.Valor = "txtBox1";
      this.txtIdFiscal.Validating += new System.ComponentModel.CancelEventHandler(this.txtIdFiscal_Validating);
      // 
      // label6
      // 
      this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(13, 38);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(88, 13);
      this.label6.TabIndex = 9;
      this.label6.Text = "País (Extranjero)";
      // 
      // label7
      // 
      this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(406, 38);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(102, 13);
      this.label7.TabIndex = 11;
      this.label7.Text = "Nacionalidad (2024)";
      // 
      // txtNacionalidad
      // 
      this.txtNacionalidad.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.txtNacionalidad.Decimales = 0;
      this.txtNacionalidad.Location = new System.Drawing.Point(514, 34);
      this.txtNacionalidad.MaxLength = 45;
      this.txtNacionalidad.Name = "txtNacionalidad";
      this.txtNacionalidad.ReadOnly = true;
      this.txtNacionalidad.Size = new System.Drawing.Size(246, 21);
      this.txtNacionalidad.TabIndex = 3;
      this.txtNacionalidad.TipoDato = "S";
      this.txtNacionalidad.Valor = "txtBox1";
      // 
      // luTipoOperacion
      // 
      this.luTipoOperacion.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.luTipoOperacion.Location = new System.Drawing.Point(514, 65);
      this.luTipoOperacion.MenuManager = this.RibbonCtrl;
      this.luTipoOperacion.Name = "luTipoOperacion";
      this.luTipoOperacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luTipoOperacion.Properties.NullText = "";
      this.luTipoOperacion.Properties.PopupView = this.gridView1;
      this.luTipoOperacion.Size = new System.Drawing.Size(246, 20);
      this.luTipoOperacion.TabIndex = 5;
      this.luTipoOperacion.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luTipoTercero_QueryPopUp);
      this.luTipoOperacion.EditValueChanged += new System.EventHandler(this.luTipoOperacion_EditValueChanged);
      this.luTipoOperacion.Validating += new System.ComponentModel.CancelEventHandler(this.luTipoOperacion_Validating);
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTO_IdTipoOperacion,
            this.colTO_TipoOperacion});
      this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // colTO_IdTipoOperacion
      // 
      this.colTO_IdTipoOperacion.Caption = "IdTipoOperacion";
      this.colTO_IdTipoOperacion.FieldName = "IdTipoOperacion";
      this.colTO_IdTipoOperacion.Name = "colTO_IdTipoOperacion";
      // 
      // colTO_TipoOperacion
      // 
      this.colTO_TipoOperacion.Caption = "Tipo operación";
      this.colTO_TipoOperacion.FieldName = "TipoOperacion";
      this.colTO_TipoOperacion.Name = "colTO_TipoOperacion";
      this.colTO_TipoOperacion.Visible = true;
      this.colTO_TipoOperacion.VisibleIndex = 0;
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(416, 68);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(92, 13);
      this.label4.TabIndex = 2;
      this.label4.Text = "Tipo de operación";
      // 
      // txtJurisdiccion
      // 
      this.txtJurisdiccion.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.txtJurisdiccion.Decimales = 0;
      this.txtJurisdiccion.Location = new System.Drawing.Point(107, 64);
      this.txtJurisdiccion.MaxLength = 300;
      this.txtJurisdiccion.Name = "txtJurisdiccion";
      this.txtJurisdiccion.Size = new System.Drawing.Size(263, 21);
      this.txtJurisdiccion.TabIndex = 4;
      this.txtJurisdiccion.TipoDato = "S";
      this.txtJurisdiccion.Valor = "txtBox1";
      this.txtJurisdiccion.Validating += new System.ComponentModel.CancelEventHandler(this.txtJurisdiccion_Validating);
      // 
      // label8
      // 
      this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(5, 68);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(96, 13);
      this.label8.TabIndex = 13;
      this.label8.Text = "Jurisdicción (2025)";
      // 
      // luPaisDIOT
      // 
      this.luPaisDIOT.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.luPaisDIOT.Location = new System.Drawing.Point(107, 35);
      this.luPaisDIOT.MenuManager = this.RibbonCtrl;
      this.luPaisDIOT.Name = "luPaisDIOT";
      this.luPaisDIOT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luPaisDIOT.Properties.NullText = "";
      this.luPaisDIOT.Properties.PopupView = this.gridView2;
      this.luPaisDIOT.Size = new System.Drawing.Size(263, 20);
      this.luPaisDIOT.TabIndex = 2;
      this.luPaisDIOT.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luTipoTercero_QueryPopUp);
      this.luPaisDIOT.EditValueChanged += new System.EventHandler(this.luPaisDIOT_EditValueChanged);
      this.luPaisDIOT.Validating += new System.ComponentModel.CancelEventHandler(this.luPaisDIOT_Validating);
      // 
      // gridView2
      // 
      this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP_Codigo,
            this.colLP_Descripcion});
      this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView2.Name = "gridView2";
      this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView2.OptionsView.ShowGroupPanel = false;
      // 
      // colLP_Codigo
      // 
      this.colLP_Codigo.AppearanceHeader.Options.UseTextOptions = true;
      this.colLP_Codigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colLP_Codigo.Caption = "Codigo";
      this.colLP_Codigo.FieldName = "Codigo";
      this.colLP_Codigo.Name = "colLP_Codigo";
      this.colLP_Codigo.Visible = true;
      this.colLP_Codigo.VisibleIndex = 1;
      // 
      // colLP_Descripcion
      // 
      this.colLP_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
      this.colLP_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colLP_Descripcion.Caption = "Descripción";
      this.colLP_Descripcion.FieldName = "Descripcion";
      this.colLP_Descripcion.Name = "colLP_Descripcion";
      this.colLP_Descripcion.Visible = true;
      this.colLP_Descripcion.VisibleIndex = 0;
      // 
      // label9
      // 
      this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(20, 100);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(81, 13);
      this.label9.TabIndex = 14;
      this.label9.Text = "Zona fronteriza";
      // 
      // rgbZonaFronteriza
      // 
      this.rgbZonaFronteriza.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.rgbZonaFronteriza.Location = new System.Drawing.Point(107, 93);
      this.rgbZonaFronteriza.MenuManager = this.RibbonCtrl;
      this.rgbZonaFronteriza.Name = "rgbZonaFronteriza";
      this.rgbZonaFronteriza.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "No aplica"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Norte"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Sur")});
      this.rgbZonaFronteriza.Size = new System.Drawing.Size(263, 27);
      this.rgbZonaFronteriza.TabIndex = 6;
      // 
      // RFCs
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(798, 599);
      this.Controls.Add(this.tlpRFC);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.RibbonCtrl);
      this.Name = "RFCs";
      this.Ribbon = this.RibbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Maestra";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RFCs_FormClosing);
      this.Load += new System.EventHandler(this.RFCs_Load);
      ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.tlpRFC.ResumeLayout(false);
      this.tlpRFC.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).EndInit();
      this.gbComprobantes.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gComprobantes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lvComprobantes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_Id)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_Tipo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_Descripcion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_ConfiguraComprobante)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnConfigurarComprobante)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_ConfigurarComprobante)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_ConfiguraCancelacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnConfigurarCancelacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_col_ConfigurarCancelacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
      this.gbDIOT.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.luTipoTercero.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luTipoOperacion.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luPaisDIOT.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgbZonaFronteriza.Properties)).EndInit();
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
    private System.Windows.Forms.TableLayoutPanel tlpRFC;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.TextEdit txtNombre;
    private SPC.txtBox txtRFC;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.GroupBox gbComprobantes;
    private DevExpress.XtraGrid.GridControl gComprobantes;
    private DevExpress.XtraGrid.Views.Layout.LayoutView lvComprobantes;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn col_Id;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn col_Tipo;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn col_Descripcion;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn col_ConfiguraComprobante;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn col_ConfigurarComprobante;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnConfigurarComprobante;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn col_ConfiguraCancelacion;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn col_ConfigurarCancelacion;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnConfigurarCancelacion;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col_Id;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col_Tipo;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col_Descripcion;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col_ConfiguraComprobante;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col_ConfigurarComprobante;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col_ConfiguraCancelacion;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_col_ConfigurarCancelacion;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
    private System.Windows.Forms.GroupBox gbDIOT;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraEditors.SearchLookUpEdit luTipoTercero;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn colTT_IdTipoTercero;
    private DevExpress.XtraGrid.Columns.GridColumn colTT_TipoTercero;
    private System.Windows.Forms.Label label4;
    private DevExpress.XtraEditors.SearchLookUpEdit luTipoOperacion;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colTO_IdTipoOperacion;
    private DevExpress.XtraGrid.Columns.GridColumn colTO_TipoOperacion;
    private System.Windows.Forms.Label label5;
    private SPC.txtBox txtIdFiscal;
    private DevExpress.XtraBars.BarButtonItem rbtnCopiarConfig;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private SPC.txtBox txtNacionalidad;
    private SPC.txtBox txtJurisdiccion;
    private System.Windows.Forms.Label label8;
    private DevExpress.XtraEditors.SearchLookUpEdit luPaisDIOT;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn colLP_Codigo;
    private DevExpress.XtraGrid.Columns.GridColumn colLP_Descripcion;
    private System.Windows.Forms.Label label9;
    private DevExpress.XtraEditors.RadioGroup rgbZonaFronteriza;
  }
}
