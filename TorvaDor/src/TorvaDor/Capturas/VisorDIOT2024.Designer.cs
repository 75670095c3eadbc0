namespace TorvaDor.Capturas
{
    partial class VisorDIOT2024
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisorDIOT2024));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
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
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGeneraArchivo = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.dtPeriodo = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cnRegistros = new DevExpress.XtraEditors.ControlNavigator();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.gDIOT = new DevExpress.XtraGrid.GridControl();
            this.gvDIOT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.col_TipoTercero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luTipoTercero = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTT_IdTipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTT_TipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TipoOperacion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luTipoOperacion = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTO_IdTipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTO_TipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RFC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luRFC = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRFC_IdRFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_RFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_IdFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Pais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Nacionalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_TipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_TipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IdFiscal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_NombreExtranjero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_PaisResidencia = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luPaises = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLP_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLP_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Nacionalidad = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_MontoIVAPagadoNoAcreditable16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_MontoIVAPagadoNoAcreditable8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_MontoIVAPagadoNoAcreditable11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosImportaciones16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_MontoIVAPagadoNoAcreditableImportaciones16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosImportacionesExentos = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosExentos = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_IVARetenido = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_IVADevoluciones = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            this.B_Identificacion = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Extranjeros = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Actos16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Campo21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gDIOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoTercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoOperacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnSalir,
            this.rbtnGeneraArchivo});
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
            // rbtnGeneraArchivo
            // 
            this.rbtnGeneraArchivo.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnGeneraArchivo.Caption = "Generar archivo";
            this.rbtnGeneraArchivo.Id = 4;
            this.rbtnGeneraArchivo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGeneraArchivo.ImageOptions.SvgImage")));
            this.rbtnGeneraArchivo.Name = "rbtnGeneraArchivo";
            this.rbtnGeneraArchivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGeneraArchivo_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "DIOT 2024";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnGeneraArchivo, true);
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
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 159F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 501F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnActualizar, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtPeriodo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cnRegistros, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gDIOT, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(898, 417);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnActualizar
            // 
            this.btnActualizar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnActualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnActualizar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnActualizar.ImageOptions.SvgImage")));
            this.btnActualizar.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.btnActualizar.Location = new System.Drawing.Point(264, 8);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(34, 23);
            toolTipTitleItem3.Text = "Actualizar registros";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.btnActualizar.SuperTip = superToolTip3;
            this.btnActualizar.TabIndex = 6;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // dtPeriodo
            // 
            this.dtPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtPeriodo.EditValue = null;
            this.dtPeriodo.Location = new System.Drawing.Point(105, 10);
            this.dtPeriodo.Name = "dtPeriodo";
            this.dtPeriodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPeriodo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dtPeriodo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtPeriodo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtPeriodo.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dtPeriodo.Properties.MaskSettings.Set("mask", "y");
            this.dtPeriodo.Properties.MaxValue = new System.DateTime(2024, 12, 31, 23, 59, 0, 0);
            this.dtPeriodo.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dtPeriodo.Size = new System.Drawing.Size(153, 20);
            this.dtPeriodo.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Periodo contable";
            // 
            // cnRegistros
            // 
            this.cnRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cnRegistros.Buttons.Append.Visible = false;
            this.cnRegistros.Buttons.CancelEdit.Visible = false;
            this.cnRegistros.Buttons.Edit.Visible = false;
            this.cnRegistros.Buttons.EndEdit.Visible = false;
            this.cnRegistros.Buttons.ImageList = this.imgList;
            this.cnRegistros.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.tableLayoutPanel1.SetColumnSpan(this.cnRegistros, 4);
            this.cnRegistros.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "Exportar", "Exportar")});
            this.cnRegistros.Location = new System.Drawing.Point(3, 43);
            this.cnRegistros.Name = "cnRegistros";
            this.cnRegistros.NavigatableControl = this.gDIOT;
            this.cnRegistros.ShowToolTips = true;
            this.cnRegistros.Size = new System.Drawing.Size(892, 24);
            this.cnRegistros.TabIndex = 8;
            this.cnRegistros.Text = "controlNavigator1";
            this.cnRegistros.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.cnRegistros.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.cnRegistros_ButtonClick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "export_excel.png");
            // 
            // gDIOT
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gDIOT, 4);
            this.gDIOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gDIOT.Location = new System.Drawing.Point(3, 73);
            this.gDIOT.MainView = this.gvDIOT;
            this.gDIOT.MenuManager = this.RibbonCtrl;
            this.gDIOT.Name = "gDIOT";
            this.gDIOT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luRFC,
            this.luTipoTercero,
            this.luTipoOperacion,
            this.txtImportes,
            this.luPaises});
            this.gDIOT.Size = new System.Drawing.Size(892, 341);
            this.gDIOT.TabIndex = 9;
            this.gDIOT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIOT});
            // 
            // gvDIOT
            // 
            this.gvDIOT.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.B_Identificacion,
            this.B_Extranjeros,
            this.B_Actos16});
            this.gvDIOT.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_TipoTercero,
            this.col_TipoOperacion,
            this.col_RFC,
            this.col_IdFiscal,
            this.col_NombreExtranjero,
            this.col_PaisResidencia,
            this.col_Nacionalidad,
            this.col_ValorActosPagados16,
            this.col_MontoIVAPagadoNoAcreditable16,
            this.col_ValorActosPagados8,
            this.col_MontoIVAPagadoNoAcreditable8,
            this.col_ValorActosPagados11,
            this.col_MontoIVAPagadoNoAcreditable11,
            this.col_ValorActosPagadosImportaciones16,
            this.col_MontoIVAPagadoNoAcreditableImportaciones16,
            this.col_ValorActosPagadosImportacionesExentos,
            this.col_ValorActosPagadosExentos,
            this.col_ValorActosPagados0,
            this.col_ValorActosPagados15,
            this.col_IVARetenido,
            this.col_IVADevoluciones});
            this.gvDIOT.GridControl = this.gDIOT;
            this.gvDIOT.Name = "gvDIOT";
            this.gvDIOT.OptionsView.ColumnAutoWidth = false;
            this.gvDIOT.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDIOT.OptionsView.ShowGroupPanel = false;
            // 
            // col_TipoTercero
            // 
            this.col_TipoTercero.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TipoTercero.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TipoTercero.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_TipoTercero.Caption = "Tipo tercero";
            this.col_TipoTercero.ColumnEdit = this.luTipoTercero;
            this.col_TipoTercero.FieldName = "TipoTercero";
            this.col_TipoTercero.MinWidth = 130;
            this.col_TipoTercero.Name = "col_TipoTercero";
            this.col_TipoTercero.Visible = true;
            this.col_TipoTercero.Width = 130;
            // 
            // luTipoTercero
            // 
            this.luTipoTercero.AutoHeight = false;
            this.luTipoTercero.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.luTipoTercero.Name = "luTipoTercero";
            this.luTipoTercero.NullText = "";
            this.luTipoTercero.PopupView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTT_IdTipoTercero,
            this.colTT_TipoTercero});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTT_IdTipoTercero
            // 
            this.colTT_IdTipoTercero.Caption = "Tipo";
            this.colTT_IdTipoTercero.FieldName = "IdTipoTercedro";
            this.colTT_IdTipoTercero.Name = "colTT_IdTipoTercero";
            this.colTT_IdTipoTercero.Visible = true;
            this.colTT_IdTipoTercero.VisibleIndex = 0;
            // 
            // colTT_TipoTercero
            // 
            this.colTT_TipoTercero.Caption = "Descripción";
            this.colTT_TipoTercero.FieldName = "TipoTercero";
            this.colTT_TipoTercero.Name = "colTT_TipoTercero";
            this.colTT_TipoTercero.Visible = true;
            this.colTT_TipoTercero.VisibleIndex = 1;
            // 
            // col_TipoOperacion
            // 
            this.col_TipoOperacion.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TipoOperacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TipoOperacion.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_TipoOperacion.Caption = "Tipo operación";
            this.col_TipoOperacion.ColumnEdit = this.luTipoOperacion;
            this.col_TipoOperacion.FieldName = "TipoOperacion";
            this.col_TipoOperacion.MinWidth = 200;
            this.col_TipoOperacion.Name = "col_TipoOperacion";
            this.col_TipoOperacion.Visible = true;
            this.col_TipoOperacion.Width = 200;
            // 
            // luTipoOperacion
            // 
            this.luTipoOperacion.AutoHeight = false;
            this.luTipoOperacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.luTipoOperacion.Name = "luTipoOperacion";
            this.luTipoOperacion.NullText = "";
            this.luTipoOperacion.PopupView = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTO_IdTipoOperacion,
            this.colTO_TipoOperacion});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colTO_IdTipoOperacion
            // 
            this.colTO_IdTipoOperacion.Caption = "Tipo";
            this.colTO_IdTipoOperacion.FieldName = "IdTipoOperacion";
            this.colTO_IdTipoOperacion.Name = "colTO_IdTipoOperacion";
            this.colTO_IdTipoOperacion.Visible = true;
            this.colTO_IdTipoOperacion.VisibleIndex = 0;
            // 
            // colTO_TipoOperacion
            // 
            this.colTO_TipoOperacion.Caption = "Descripción";
            this.colTO_TipoOperacion.FieldName = "TipoOperacion";
            this.colTO_TipoOperacion.Name = "colTO_TipoOperacion";
            this.colTO_TipoOperacion.Visible = true;
            this.colTO_TipoOperacion.VisibleIndex = 1;
            // 
            // col_RFC
            // 
            this.col_RFC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_RFC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_RFC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_RFC.Caption = "RFC";
            this.col_RFC.ColumnEdit = this.luRFC;
            this.col_RFC.FieldName = "RFC";
            this.col_RFC.MinWidth = 120;
            this.col_RFC.Name = "col_RFC";
            this.col_RFC.Visible = true;
            this.col_RFC.Width = 120;
            // 
            // luRFC
            // 
            this.luRFC.AutoHeight = false;
            this.luRFC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.luRFC.Name = "luRFC";
            this.luRFC.NullText = "";
            this.luRFC.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRFC_IdRFC,
            this.colRFC_RFC,
            this.colRFC_Nombre,
            this.colRFC_IdFiscal,
            this.colRFC_Pais,
            this.colRFC_Nacionalidad,
            this.colRFC_TipoTercero,
            this.colRFC_TipoOperacion});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colRFC_IdRFC
            // 
            this.colRFC_IdRFC.Caption = "IdRFC";
            this.colRFC_IdRFC.FieldName = "IdRFC";
            this.colRFC_IdRFC.Name = "colRFC_IdRFC";
            // 
            // colRFC_RFC
            // 
            this.colRFC_RFC.Caption = "RFC";
            this.colRFC_RFC.FieldName = "RFC";
            this.colRFC_RFC.Name = "colRFC_RFC";
            this.colRFC_RFC.Visible = true;
            this.colRFC_RFC.VisibleIndex = 0;
            // 
            // colRFC_Nombre
            // 
            this.colRFC_Nombre.Caption = "Nombre";
            this.colRFC_Nombre.FieldName = "Nombre";
            this.colRFC_Nombre.Name = "colRFC_Nombre";
            this.colRFC_Nombre.Visible = true;
            this.colRFC_Nombre.VisibleIndex = 1;
            // 
            // colRFC_IdFiscal
            // 
            this.colRFC_IdFiscal.Caption = "ID Fiscal";
            this.colRFC_IdFiscal.FieldName = "IdFiscal";
            this.colRFC_IdFiscal.Name = "colRFC_IdFiscal";
            this.colRFC_IdFiscal.Visible = true;
            this.colRFC_IdFiscal.VisibleIndex = 2;
            // 
            // colRFC_Pais
            // 
            this.colRFC_Pais.Caption = "Pais";
            this.colRFC_Pais.FieldName = "Pais";
            this.colRFC_Pais.Name = "colRFC_Pais";
            // 
            // colRFC_Nacionalidad
            // 
            this.colRFC_Nacionalidad.Caption = "Nacionalidad";
            this.colRFC_Nacionalidad.FieldName = "Nacionalidad";
            this.colRFC_Nacionalidad.Name = "colRFC_Nacionalidad";
            // 
            // colRFC_TipoTercero
            // 
            this.colRFC_TipoTercero.Caption = "TipoTercero";
            this.colRFC_TipoTercero.FieldName = "TipoTercero";
            this.colRFC_TipoTercero.Name = "colRFC_TipoTercero";
            // 
            // colRFC_TipoOperacion
            // 
            this.colRFC_TipoOperacion.Caption = "TipoOperacion";
            this.colRFC_TipoOperacion.FieldName = "TipoOperacion";
            this.colRFC_TipoOperacion.Name = "colRFC_TipoOperacion";
            // 
            // col_IdFiscal
            // 
            this.col_IdFiscal.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IdFiscal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IdFiscal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_IdFiscal.Caption = "ID Fiscal";
            this.col_IdFiscal.FieldName = "IdFiscal";
            this.col_IdFiscal.MinWidth = 120;
            this.col_IdFiscal.Name = "col_IdFiscal";
            this.col_IdFiscal.Visible = true;
            this.col_IdFiscal.Width = 120;
            // 
            // col_NombreExtranjero
            // 
            this.col_NombreExtranjero.AppearanceHeader.Options.UseTextOptions = true;
            this.col_NombreExtranjero.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NombreExtranjero.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_NombreExtranjero.Caption = "Nombre del extranjero";
            this.col_NombreExtranjero.FieldName = "NombreExtranjero";
            this.col_NombreExtranjero.MinWidth = 150;
            this.col_NombreExtranjero.Name = "col_NombreExtranjero";
            this.col_NombreExtranjero.Visible = true;
            this.col_NombreExtranjero.Width = 150;
            // 
            // col_PaisResidencia
            // 
            this.col_PaisResidencia.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PaisResidencia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PaisResidencia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_PaisResidencia.Caption = "País de residencia";
            this.col_PaisResidencia.ColumnEdit = this.luPaises;
            this.col_PaisResidencia.FieldName = "PaisResidencia";
            this.col_PaisResidencia.MinWidth = 120;
            this.col_PaisResidencia.Name = "col_PaisResidencia";
            this.col_PaisResidencia.Visible = true;
            this.col_PaisResidencia.Width = 120;
            // 
            // luPaises
            // 
            this.luPaises.AutoHeight = false;
            this.luPaises.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPaises.Name = "luPaises";
            this.luPaises.PopupView = this.gridView3;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP_Codigo,
            this.colLP_Descripcion});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colLP_Codigo
            // 
            this.colLP_Codigo.AppearanceHeader.Options.UseTextOptions = true;
            this.colLP_Codigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLP_Codigo.Caption = "Código";
            this.colLP_Codigo.FieldName = "Codigo";
            this.colLP_Codigo.Name = "colLP_Codigo";
            this.colLP_Codigo.Visible = true;
            this.colLP_Codigo.VisibleIndex = 0;
            // 
            // colLP_Descripcion
            // 
            this.colLP_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colLP_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLP_Descripcion.Caption = "Descripción";
            this.colLP_Descripcion.FieldName = "Descripcion";
            this.colLP_Descripcion.Name = "colLP_Descripcion";
            this.colLP_Descripcion.Visible = true;
            this.colLP_Descripcion.VisibleIndex = 1;
            // 
            // col_Nacionalidad
            // 
            this.col_Nacionalidad.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Nacionalidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Nacionalidad.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_Nacionalidad.Caption = "Nacionalidad";
            this.col_Nacionalidad.FieldName = "Nacionalidad";
            this.col_Nacionalidad.MinWidth = 150;
            this.col_Nacionalidad.Name = "col_Nacionalidad";
            this.col_Nacionalidad.Visible = true;
            this.col_Nacionalidad.Width = 150;
            // 
            // col_ValorActosPagados16
            // 
            this.col_ValorActosPagados16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagados16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagados16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagados16.Caption = "Valor de los actos o actividades / Actos o actividades pagados a la tasa del 16% de IVA ";
            this.col_ValorActosPagados16.ColumnEdit = this.txtImportes;
            this.col_ValorActosPagados16.FieldName = "ValorActosPagados16";
            this.col_ValorActosPagados16.MinWidth = 100;
            this.col_ValorActosPagados16.Name = "col_ValorActosPagados16";
            this.col_ValorActosPagados16.Visible = true;
            this.col_ValorActosPagados16.Width = 130;
            // 
            // txtImportes
            // 
            this.txtImportes.AllowMouseWheel = false;
            this.txtImportes.AutoHeight = false;
            this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportes.Mask.EditMask = "c0";
            this.txtImportes.Mask.UseMaskAsDisplayFormat = true;
            this.txtImportes.Name = "txtImportes";
            // 
            // col_MontoIVAPagadoNoAcreditable16
            // 
            this.col_MontoIVAPagadoNoAcreditable16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MontoIVAPagadoNoAcreditable16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MontoIVAPagadoNoAcreditable16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_MontoIVAPagadoNoAcreditable16.Caption = "Monto del IVA pagado no acreditable / Actos o actividades pagados a la tasa del 16% de IVA";
            this.col_MontoIVAPagadoNoAcreditable16.ColumnEdit = this.txtImportes;
            this.col_MontoIVAPagadoNoAcreditable16.FieldName = "MontoIVAPagadoNoAcreditable16";
            this.col_MontoIVAPagadoNoAcreditable16.MinWidth = 100;
            this.col_MontoIVAPagadoNoAcreditable16.Name = "col_MontoIVAPagadoNoAcreditable16";
            this.col_MontoIVAPagadoNoAcreditable16.Visible = true;
            this.col_MontoIVAPagadoNoAcreditable16.Width = 130;
            // 
            // col_ValorActosPagados8
            // 
            this.col_ValorActosPagados8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagados8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagados8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagados8.Caption = "Valor de los actos o actividades / Actos o actividades pagados en la región fronteriza norte";
            this.col_ValorActosPagados8.ColumnEdit = this.txtImportes;
            this.col_ValorActosPagados8.FieldName = "ValorActosPagados8";
            this.col_ValorActosPagados8.MinWidth = 100;
            this.col_ValorActosPagados8.Name = "col_ValorActosPagados8";
            this.col_ValorActosPagados8.Visible = true;
            this.col_ValorActosPagados8.Width = 130;
            // 
            // col_MontoIVAPagadoNoAcreditable8
            // 
            this.col_MontoIVAPagadoNoAcreditable8.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MontoIVAPagadoNoAcreditable8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MontoIVAPagadoNoAcreditable8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_MontoIVAPagadoNoAcreditable8.Caption = "Monto del IVA pagado no acreditable / Actos o actividades pagados en la región fronteriza norte";
            this.col_MontoIVAPagadoNoAcreditable8.ColumnEdit = this.txtImportes;
            this.col_MontoIVAPagadoNoAcreditable8.FieldName = "MontoIVAPagadoNoAcreditable8";
            this.col_MontoIVAPagadoNoAcreditable8.MinWidth = 100;
            this.col_MontoIVAPagadoNoAcreditable8.Name = "col_MontoIVAPagadoNoAcreditable8";
            this.col_MontoIVAPagadoNoAcreditable8.Visible = true;
            this.col_MontoIVAPagadoNoAcreditable8.Width = 130;
            // 
            // col_ValorActosPagados11
            // 
            this.col_ValorActosPagados11.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagados11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagados11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagados11.Caption = "Valor de los actos o actividades / Actos o actividades pagados en la región fronteriza sur  ";
            this.col_ValorActosPagados11.ColumnEdit = this.txtImportes;
            this.col_ValorActosPagados11.FieldName = "ValorActosPagados11";
            this.col_ValorActosPagados11.MinWidth = 100;
            this.col_ValorActosPagados11.Name = "col_ValorActosPagados11";
            this.col_ValorActosPagados11.Visible = true;
            this.col_ValorActosPagados11.Width = 130;
            // 
            // col_MontoIVAPagadoNoAcreditable11
            // 
            this.col_MontoIVAPagadoNoAcreditable11.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MontoIVAPagadoNoAcreditable11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MontoIVAPagadoNoAcreditable11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_MontoIVAPagadoNoAcreditable11.Caption = "Monto del IVA pagado no acreditable / Actos o actividades pagados en la región fronteriza sur";
            this.col_MontoIVAPagadoNoAcreditable11.ColumnEdit = this.txtImportes;
            this.col_MontoIVAPagadoNoAcreditable11.FieldName = "MontoIVAPagadoNoAcreditable11";
            this.col_MontoIVAPagadoNoAcreditable11.MinWidth = 100;
            this.col_MontoIVAPagadoNoAcreditable11.Name = "col_MontoIVAPagadoNoAcreditable11";
            this.col_MontoIVAPagadoNoAcreditable11.Visible = true;
            this.col_MontoIVAPagadoNoAcreditable11.Width = 130;
            // 
            // col_ValorActosPagadosImportaciones16
            // 
            this.col_ValorActosPagadosImportaciones16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagadosImportaciones16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagadosImportaciones16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagadosImportaciones16.Caption = "Valor de los actos o actividades / Actos o actividades pagados en la importación de bienes y servicios a la tasa del 16% de IVA";
            this.col_ValorActosPagadosImportaciones16.ColumnEdit = this.txtImportes;
            this.col_ValorActosPagadosImportaciones16.FieldName = "ValorActosPagadosImportaciones16";
            this.col_ValorActosPagadosImportaciones16.MinWidth = 100;
            this.col_ValorActosPagadosImportaciones16.Name = "col_ValorActosPagadosImportaciones16";
            this.col_ValorActosPagadosImportaciones16.Visible = true;
            this.col_ValorActosPagadosImportaciones16.Width = 130;
            // 
            // col_MontoIVAPagadoNoAcreditableImportaciones16
            // 
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.Caption = "Monto del IVA pagado no acreditable / Actos o actividades pagados en la importación de bienes y servicios a la tasa del 16% de IVA";
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.ColumnEdit = this.txtImportes;
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.FieldName = "MontoIVAPagadoNoAcreditableImportaciones16";
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.MinWidth = 100;
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.Name = "col_MontoIVAPagadoNoAcreditableImportaciones16";
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.Visible = true;
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.Width = 130;
            // 
            // col_ValorActosPagadosImportacionesExentos
            // 
            this.col_ValorActosPagadosImportacionesExentos.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagadosImportacionesExentos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagadosImportacionesExentos.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagadosImportacionesExentos.Caption = "Valor de los actos o actividades / Actos o actividades pagados en la importación de bienes y servicios por los que no se pagará el IVA(Exentos)";
            this.col_ValorActosPagadosImportacionesExentos.ColumnEdit = this.txtImportes;
            this.col_ValorActosPagadosImportacionesExentos.FieldName = "ValorActosPagadosImportacionesExentos";
            this.col_ValorActosPagadosImportacionesExentos.MinWidth = 100;
            this.col_ValorActosPagadosImportacionesExentos.Name = "col_ValorActosPagadosImportacionesExentos";
            this.col_ValorActosPagadosImportacionesExentos.Visible = true;
            this.col_ValorActosPagadosImportacionesExentos.Width = 130;
            // 
            // col_ValorActosPagadosExentos
            // 
            this.col_ValorActosPagadosExentos.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagadosExentos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagadosExentos.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagadosExentos.Caption = "Valor de los actos o actividades / Actos o actividades pagados por los que no se pagará el IVA(Exentos)";
            this.col_ValorActosPagadosExentos.ColumnEdit = this.txtImportes;
            this.col_ValorActosPagadosExentos.FieldName = "ValorActosPagadosExentos";
            this.col_ValorActosPagadosExentos.MinWidth = 100;
            this.col_ValorActosPagadosExentos.Name = "col_ValorActosPagadosExentos";
            this.col_ValorActosPagadosExentos.Visible = true;
            this.col_ValorActosPagadosExentos.Width = 130;
            // 
            // col_ValorActosPagados0
            // 
            this.col_ValorActosPagados0.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagados0.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagados0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagados0.Caption = "Valor de los actos o actividades / Demás actos o actividades pagados a la tasa del 0% de IVA";
            this.col_ValorActosPagados0.ColumnEdit = this.txtImportes;
            this.col_ValorActosPagados0.FieldName = "ValorActosPagados0";
            this.col_ValorActosPagados0.MinWidth = 100;
            this.col_ValorActosPagados0.Name = "col_ValorActosPagados0";
            this.col_ValorActosPagados0.Visible = true;
            this.col_ValorActosPagados0.Width = 130;
            // 
            // col_ValorActosPagados15
            // 
            this.col_ValorActosPagados15.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagados15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagados15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagados15.Caption = "Valor de los actos o actividades / Actos o actividades no objeto del IVA";
            this.col_ValorActosPagados15.ColumnEdit = this.txtImportes;
            this.col_ValorActosPagados15.FieldName = "ValorActosPagados15";
            this.col_ValorActosPagados15.MinWidth = 100;
            this.col_ValorActosPagados15.Name = "col_ValorActosPagados15";
            this.col_ValorActosPagados15.Visible = true;
            this.col_ValorActosPagados15.Width = 130;
            // 
            // col_IVARetenido
            // 
            this.col_IVARetenido.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IVARetenido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IVARetenido.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_IVARetenido.Caption = "IVA pagado / IVA retenido por el contribuyente";
            this.col_IVARetenido.ColumnEdit = this.txtImportes;
            this.col_IVARetenido.FieldName = "IVARetenido";
            this.col_IVARetenido.MinWidth = 100;
            this.col_IVARetenido.Name = "col_IVARetenido";
            this.col_IVARetenido.Visible = true;
            this.col_IVARetenido.Width = 130;
            // 
            // col_IVADevoluciones
            // 
            this.col_IVADevoluciones.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IVADevoluciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IVADevoluciones.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_IVADevoluciones.Caption = "IVA pagado / IVA por devoluciones, descuentos y bonificaciones sobre adquisición de mercancías y gastos en general";
            this.col_IVADevoluciones.ColumnEdit = this.txtImportes;
            this.col_IVADevoluciones.FieldName = "IVADevoluciones";
            this.col_IVADevoluciones.MinWidth = 100;
            this.col_IVADevoluciones.Name = "col_IVADevoluciones";
            this.col_IVADevoluciones.Visible = true;
            this.col_IVADevoluciones.Width = 130;
            // 
            // B_Identificacion
            // 
            this.B_Identificacion.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.B_Identificacion.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Identificacion.AppearanceHeader.Options.UseBackColor = true;
            this.B_Identificacion.AppearanceHeader.Options.UseFont = true;
            this.B_Identificacion.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Identificacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Identificacion.Caption = "IDENTIFICACIÓN";
            this.B_Identificacion.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.B_Campo1,
            this.B_Campo2,
            this.B_Campo3});
            this.B_Identificacion.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.B_Identificacion.Name = "B_Identificacion";
            this.B_Identificacion.VisibleIndex = 0;
            this.B_Identificacion.Width = 450;
            // 
            // B_Campo1
            // 
            this.B_Campo1.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo1.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo1.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo1.AppearanceHeader.Options.UseFont = true;
            this.B_Campo1.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo1.Caption = "Campo 1";
            this.B_Campo1.Columns.Add(this.col_TipoTercero);
            this.B_Campo1.Name = "B_Campo1";
            this.B_Campo1.VisibleIndex = 0;
            this.B_Campo1.Width = 130;
            // 
            // B_Campo2
            // 
            this.B_Campo2.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo2.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo2.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo2.AppearanceHeader.Options.UseFont = true;
            this.B_Campo2.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo2.Caption = "Campo 2";
            this.B_Campo2.Columns.Add(this.col_TipoOperacion);
            this.B_Campo2.Name = "B_Campo2";
            this.B_Campo2.VisibleIndex = 1;
            this.B_Campo2.Width = 200;
            // 
            // B_Campo3
            // 
            this.B_Campo3.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo3.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo3.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo3.AppearanceHeader.Options.UseFont = true;
            this.B_Campo3.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo3.Caption = "Campo 3";
            this.B_Campo3.Columns.Add(this.col_RFC);
            this.B_Campo3.Name = "B_Campo3";
            this.B_Campo3.VisibleIndex = 2;
            this.B_Campo3.Width = 120;
            // 
            // B_Extranjeros
            // 
            this.B_Extranjeros.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            this.B_Extranjeros.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Extranjeros.AppearanceHeader.Options.UseBackColor = true;
            this.B_Extranjeros.AppearanceHeader.Options.UseFont = true;
            this.B_Extranjeros.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Extranjeros.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Extranjeros.Caption = "PARA EXTRANJEROS";
            this.B_Extranjeros.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.B_Campo4,
            this.B_Campo5,
            this.B_Campo6,
            this.B_Campo7});
            this.B_Extranjeros.Name = "B_Extranjeros";
            this.B_Extranjeros.VisibleIndex = 1;
            this.B_Extranjeros.Width = 540;
            // 
            // B_Campo4
            // 
            this.B_Campo4.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo4.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo4.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo4.AppearanceHeader.Options.UseFont = true;
            this.B_Campo4.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo4.Caption = "Campo 4";
            this.B_Campo4.Columns.Add(this.col_IdFiscal);
            this.B_Campo4.Name = "B_Campo4";
            this.B_Campo4.VisibleIndex = 0;
            this.B_Campo4.Width = 120;
            // 
            // B_Campo5
            // 
            this.B_Campo5.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo5.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo5.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo5.AppearanceHeader.Options.UseFont = true;
            this.B_Campo5.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo5.Caption = "Campo 5";
            this.B_Campo5.Columns.Add(this.col_NombreExtranjero);
            this.B_Campo5.Name = "B_Campo5";
            this.B_Campo5.VisibleIndex = 1;
            this.B_Campo5.Width = 150;
            // 
            // B_Campo6
            // 
            this.B_Campo6.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo6.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo6.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo6.AppearanceHeader.Options.UseFont = true;
            this.B_Campo6.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo6.Caption = "Campo 6";
            this.B_Campo6.Columns.Add(this.col_PaisResidencia);
            this.B_Campo6.Name = "B_Campo6";
            this.B_Campo6.VisibleIndex = 2;
            this.B_Campo6.Width = 120;
            // 
            // B_Campo7
            // 
            this.B_Campo7.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo7.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo7.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo7.AppearanceHeader.Options.UseFont = true;
            this.B_Campo7.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo7.Caption = "Campo 7";
            this.B_Campo7.Columns.Add(this.col_Nacionalidad);
            this.B_Campo7.Name = "B_Campo7";
            this.B_Campo7.VisibleIndex = 3;
            this.B_Campo7.Width = 150;
            // 
            // B_Actos16
            // 
            this.B_Actos16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.B_Actos16.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Actos16.AppearanceHeader.Options.UseBackColor = true;
            this.B_Actos16.AppearanceHeader.Options.UseFont = true;
            this.B_Actos16.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Actos16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Actos16.Caption = "IVA A DECLARAR POR TERCERO O PROVEEDOR";
            this.B_Actos16.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.B_Campo8,
            this.B_Campo9,
            this.B_Campo10,
            this.B_Campo11,
            this.B_Campo12,
            this.B_Campo13,
            this.B_Campo14,
            this.B_Campo15,
            this.B_Campo16,
            this.B_Campo17,
            this.B_Campo18,
            this.B_Campo19,
            this.B_Campo20,
            this.B_Campo21});
            this.B_Actos16.Name = "B_Actos16";
            this.B_Actos16.VisibleIndex = 2;
            this.B_Actos16.Width = 1820;
            // 
            // B_Campo8
            // 
            this.B_Campo8.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo8.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo8.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo8.AppearanceHeader.Options.UseFont = true;
            this.B_Campo8.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo8.Caption = "Campo 8";
            this.B_Campo8.Columns.Add(this.col_ValorActosPagados16);
            this.B_Campo8.Name = "B_Campo8";
            this.B_Campo8.VisibleIndex = 0;
            this.B_Campo8.Width = 130;
            // 
            // B_Campo9
            // 
            this.B_Campo9.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo9.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo9.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo9.AppearanceHeader.Options.UseFont = true;
            this.B_Campo9.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo9.Caption = "Campo 9";
            this.B_Campo9.Columns.Add(this.col_MontoIVAPagadoNoAcreditable16);
            this.B_Campo9.Name = "B_Campo9";
            this.B_Campo9.VisibleIndex = 1;
            this.B_Campo9.Width = 130;
            // 
            // B_Campo10
            // 
            this.B_Campo10.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo10.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo10.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo10.AppearanceHeader.Options.UseFont = true;
            this.B_Campo10.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo10.Caption = "Campo 10";
            this.B_Campo10.Columns.Add(this.col_ValorActosPagados8);
            this.B_Campo10.Name = "B_Campo10";
            this.B_Campo10.VisibleIndex = 2;
            this.B_Campo10.Width = 130;
            // 
            // B_Campo11
            // 
            this.B_Campo11.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo11.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo11.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo11.AppearanceHeader.Options.UseFont = true;
            this.B_Campo11.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo11.Caption = "Campo 11";
            this.B_Campo11.Columns.Add(this.col_MontoIVAPagadoNoAcreditable8);
            this.B_Campo11.Name = "B_Campo11";
            this.B_Campo11.VisibleIndex = 3;
            this.B_Campo11.Width = 130;
            // 
            // B_Campo12
            // 
            this.B_Campo12.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo12.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo12.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo12.AppearanceHeader.Options.UseFont = true;
            this.B_Campo12.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo12.Caption = "Campo 12";
            this.B_Campo12.Columns.Add(this.col_ValorActosPagados11);
            this.B_Campo12.Name = "B_Campo12";
            this.B_Campo12.VisibleIndex = 4;
            this.B_Campo12.Width = 130;
            // 
            // B_Campo13
            // 
            this.B_Campo13.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo13.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.B_Campo13.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo13.AppearanceHeader.Options.UseFont = true;
            this.B_Campo13.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo13.Caption = "Campo 13";
            this.B_Campo13.Columns.Add(this.col_MontoIVAPagadoNoAcreditable11);
            this.B_Campo13.Name = "B_Campo13";
            this.B_Campo13.VisibleIndex = 5;
            this.B_Campo13.Width = 130;
            // 
            // B_Campo14
            // 
            this.B_Campo14.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo14.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.B_Campo14.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo14.AppearanceHeader.Options.UseFont = true;
            this.B_Campo14.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo14.Caption = "Campo 14";
            this.B_Campo14.Columns.Add(this.col_ValorActosPagadosImportaciones16);
            this.B_Campo14.Name = "B_Campo14";
            this.B_Campo14.VisibleIndex = 6;
            this.B_Campo14.Width = 130;
            // 
            // B_Campo15
            // 
            this.B_Campo15.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo15.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo15.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo15.AppearanceHeader.Options.UseFont = true;
            this.B_Campo15.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo15.Caption = "Campo 15";
            this.B_Campo15.Columns.Add(this.col_MontoIVAPagadoNoAcreditableImportaciones16);
            this.B_Campo15.Name = "B_Campo15";
            this.B_Campo15.VisibleIndex = 7;
            this.B_Campo15.Width = 130;
            // 
            // B_Campo16
            // 
            this.B_Campo16.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo16.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo16.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo16.AppearanceHeader.Options.UseFont = true;
            this.B_Campo16.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo16.Caption = "Campo 16";
            this.B_Campo16.Columns.Add(this.col_ValorActosPagadosImportacionesExentos);
            this.B_Campo16.Name = "B_Campo16";
            this.B_Campo16.VisibleIndex = 8;
            this.B_Campo16.Width = 130;
            // 
            // B_Campo17
            // 
            this.B_Campo17.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo17.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo17.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo17.AppearanceHeader.Options.UseFont = true;
            this.B_Campo17.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo17.Caption = "Campo 17";
            this.B_Campo17.Columns.Add(this.col_ValorActosPagadosExentos);
            this.B_Campo17.Name = "B_Campo17";
            this.B_Campo17.VisibleIndex = 9;
            this.B_Campo17.Width = 130;
            // 
            // B_Campo18
            // 
            this.B_Campo18.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo18.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo18.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo18.AppearanceHeader.Options.UseFont = true;
            this.B_Campo18.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo18.Caption = "Campo 18";
            this.B_Campo18.Columns.Add(this.col_ValorActosPagados0);
            this.B_Campo18.Name = "B_Campo18";
            this.B_Campo18.VisibleIndex = 10;
            this.B_Campo18.Width = 130;
            // 
            // B_Campo19
            // 
            this.B_Campo19.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo19.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo19.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo19.AppearanceHeader.Options.UseFont = true;
            this.B_Campo19.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo19.Caption = "Campo 19";
            this.B_Campo19.Columns.Add(this.col_ValorActosPagados15);
            this.B_Campo19.Name = "B_Campo19";
            this.B_Campo19.VisibleIndex = 11;
            this.B_Campo19.Width = 130;
            // 
            // B_Campo20
            // 
            this.B_Campo20.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo20.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo20.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo20.AppearanceHeader.Options.UseFont = true;
            this.B_Campo20.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo20.Caption = "Campo 20";
            this.B_Campo20.Columns.Add(this.col_IVARetenido);
            this.B_Campo20.Name = "B_Campo20";
            this.B_Campo20.VisibleIndex = 12;
            this.B_Campo20.Width = 130;
            // 
            // B_Campo21
            // 
            this.B_Campo21.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(179)))));
            this.B_Campo21.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Campo21.AppearanceHeader.Options.UseBackColor = true;
            this.B_Campo21.AppearanceHeader.Options.UseFont = true;
            this.B_Campo21.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Campo21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Campo21.Caption = "Campo 21";
            this.B_Campo21.Columns.Add(this.col_IVADevoluciones);
            this.B_Campo21.Name = "B_Campo21";
            this.B_Campo21.VisibleIndex = 13;
            this.B_Campo21.Width = 130;
            // 
            // VisorDIOT2024
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 599);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "VisorDIOT2024";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Visor DIOT 2024";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.VisorDIOT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPeriodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gDIOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoTercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoOperacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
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
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dtPeriodo;
        private DevExpress.XtraEditors.SimpleButton btnActualizar;
        private DevExpress.XtraEditors.ControlNavigator cnRegistros;
        private DevExpress.XtraGrid.GridControl gDIOT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvDIOT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_TipoTercero;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_TipoOperacion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_RFC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_IdFiscal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_NombreExtranjero;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_PaisResidencia;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_Nacionalidad;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ValorActosPagados16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ValorActosPagados15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_MontoIVAPagadoNoAcreditable16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ValorActosPagados11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ValorActosPagados8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_MontoIVAPagadoNoAcreditable11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_MontoIVAPagadoNoAcreditable8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ValorActosPagadosImportaciones16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_MontoIVAPagadoNoAcreditableImportaciones16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ValorActosPagadosImportacionesExentos;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ValorActosPagados0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_ValorActosPagadosExentos;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_IVARetenido;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_IVADevoluciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luRFC;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luTipoTercero;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTT_IdTipoTercero;
        private DevExpress.XtraGrid.Columns.GridColumn colTT_TipoTercero;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luTipoOperacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colTO_IdTipoOperacion;
        private DevExpress.XtraGrid.Columns.GridColumn colTO_TipoOperacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_IdRFC;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_RFC;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_IdFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_Pais;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_Nacionalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_TipoTercero;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_TipoOperacion;
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.ImageList imgList;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luPaises;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colLP_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colLP_Descripcion;
        private DevExpress.XtraBars.BarButtonItem rbtnGeneraArchivo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Identificacion;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Extranjeros;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Actos16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo19;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Campo21;
    }
}
