    partial class ucDIOT2025
    {
        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDIOT2025));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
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
            this.fPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gbCFDI = new DevExpress.XtraEditors.GroupControl();
            this.gCFDI = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCFDI_Impuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFDI_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCFDIImporte = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gDIOT = new DevExpress.XtraGrid.GridControl();
            this.gvDIOT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.B_Identificacion = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_RFC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luRFC = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRFC_IdRFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_RFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_IdFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Pais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Jurisdiccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_TipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_TipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TipoTercero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luTipoTercero = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTT_IdTipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTT_TipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TipoOperacion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luTipoOperacion = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTO_IdTipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTO_TipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.B_Extranjeros = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_IdFiscal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_NombreExtranjero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtJurisdiccion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_PaisExtranjero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luPaises = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colP_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colP_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Jurisdiccion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_ValorActos = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_ValorActosPagadosNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.col_DevolucionesNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_DevolucionesSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_Devoluciones16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_DevolucionesImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_DevolucionesImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_IVAAcreditable = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_ValorActosGravadosNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ProprocionPagadosNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosGravadosSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ProprocionPagadosSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosGravados16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ProprocionPagados16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosGravadosImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ProprocionPagadosImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosGravadosImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ProprocionPagadosImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_IVANoAcreditable = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_ValorNoAcreditableNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoCumpleNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorExentoNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoObjetoNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoAcreditableSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoCumpleSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorExentoSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoObjetoSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoAcreditable16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoCumple16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorExento16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoObjeto16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoAcreditableImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoCumpleImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorExentoImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoObjetoImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoAcreditableImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoCumpleImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorExentoImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoObjetoImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_DatosAdicionales = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_IVARetenido = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_IVAExentoImportacionTangibles = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_IVAExento = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_IVA0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoObjeto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorNoObjetoEstablecimiento = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_EfectosFiscales = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmbEfectosFiscales = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbIrA = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbCFDI)).BeginInit();
            this.gbCFDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCFDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCFDIImporte)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDIOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoTercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoOperacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJurisdiccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEfectosFiscales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIrA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fPanel
            // 
            this.fPanel.Controls.Add(this.flyoutPanelControl1);
            this.fPanel.Location = new System.Drawing.Point(3, 3);
            this.fPanel.Name = "fPanel";
            this.fPanel.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Confirmar datos DIOT";
            superToolTip1.Items.Add(toolTipTitleItem4);
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Eliminar datos DIOT";
            superToolTip2.Items.Add(toolTipTitleItem5);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Salir sin cambios";
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Eliminar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "Eliminar", -1, false),
            new DevExpress.Utils.PeekFormButton("Salir", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, true, "Salir", -1, false)});
            this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
            this.fPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.fPanel.Size = new System.Drawing.Size(894, 594);
            this.fPanel.TabIndex = 6;
            this.fPanel.Shown += new DevExpress.Utils.FlyoutPanelEventHandler(this.fPanel_Shown);
            this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
            this.fPanel.Load += new System.EventHandler(this.fPanel_Load);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.splitContainerControl1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(894, 564);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel1.Controls.Add(this.gbCFDI);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(890, 560);
            this.splitContainerControl1.SplitterPosition = 237;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // gbCFDI
            // 
            this.gbCFDI.Controls.Add(this.gCFDI);
            this.gbCFDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCFDI.Location = new System.Drawing.Point(0, 0);
            this.gbCFDI.Name = "gbCFDI";
            this.gbCFDI.Size = new System.Drawing.Size(233, 556);
            this.gbCFDI.TabIndex = 0;
            this.gbCFDI.Text = "Impuestos CFDI";
            // 
            // gCFDI
            // 
            this.gCFDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCFDI.Location = new System.Drawing.Point(2, 23);
            this.gCFDI.MainView = this.gridView4;
            this.gCFDI.Name = "gCFDI";
            this.gCFDI.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtCFDIImporte});
            this.gCFDI.Size = new System.Drawing.Size(229, 531);
            this.gCFDI.TabIndex = 0;
            this.gCFDI.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCFDI_Impuesto,
            this.colCFDI_Importe});
            this.gridView4.GridControl = this.gCFDI;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colCFDI_Impuesto
            // 
            this.colCFDI_Impuesto.AppearanceHeader.Options.UseTextOptions = true;
            this.colCFDI_Impuesto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCFDI_Impuesto.Caption = "Impuesto";
            this.colCFDI_Impuesto.FieldName = "Impuesto";
            this.colCFDI_Impuesto.Name = "colCFDI_Impuesto";
            this.colCFDI_Impuesto.Visible = true;
            this.colCFDI_Impuesto.VisibleIndex = 0;
            this.colCFDI_Impuesto.Width = 180;
            // 
            // colCFDI_Importe
            // 
            this.colCFDI_Importe.AppearanceHeader.Options.UseTextOptions = true;
            this.colCFDI_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCFDI_Importe.Caption = "Importe";
            this.colCFDI_Importe.ColumnEdit = this.txtCFDIImporte;
            this.colCFDI_Importe.FieldName = "Importe";
            this.colCFDI_Importe.Name = "colCFDI_Importe";
            this.colCFDI_Importe.Visible = true;
            this.colCFDI_Importe.VisibleIndex = 1;
            this.colCFDI_Importe.Width = 95;
            // 
            // txtCFDIImporte
            // 
            this.txtCFDIImporte.AllowMouseWheel = false;
            this.txtCFDIImporte.AutoHeight = false;
            this.txtCFDIImporte.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCFDIImporte.MaskSettings.Set("mask", "c0");
            this.txtCFDIImporte.Name = "txtCFDIImporte";
            this.txtCFDIImporte.UseMaskAsDisplayFormat = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gDIOT, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbIrA, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(639, 556);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gDIOT
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gDIOT, 2);
            this.gDIOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gDIOT.Location = new System.Drawing.Point(3, 29);
            this.gDIOT.MainView = this.gvDIOT;
            this.gDIOT.Name = "gDIOT";
            this.gDIOT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luTipoTercero,
            this.luTipoOperacion,
            this.luRFC,
            this.txtJurisdiccion,
            this.luPaises,
            this.cmbEfectosFiscales,
            this.txtImporte});
            this.gDIOT.Size = new System.Drawing.Size(633, 524);
            this.gDIOT.TabIndex = 11;
            this.gDIOT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIOT});
            // 
            // gvDIOT
            // 
            this.gvDIOT.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.B_Identificacion,
            this.B_Extranjeros,
            this.B_ValorActos,
            this.B_IVAAcreditable,
            this.B_IVANoAcreditable,
            this.B_DatosAdicionales});
            this.gvDIOT.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_TipoTercero,
            this.col_TipoOperacion,
            this.col_RFC,
            this.col_IdFiscal,
            this.col_NombreExtranjero,
            this.col_PaisExtranjero,
            this.col_Jurisdiccion,
            this.col_ValorActosPagadosNorte,
            this.col_DevolucionesNorte,
            this.col_ValorActosPagadosSur,
            this.col_DevolucionesSur,
            this.col_ValorActosPagados16,
            this.col_Devoluciones16,
            this.col_ValorActosPagadosImportacionTangibles16,
            this.col_DevolucionesImportacionTangibles16,
            this.col_ValorActosPagadosImportacionIntangibles16,
            this.col_DevolucionesImportacionIntangibles16,
            this.col_ValorActosGravadosNorte,
            this.col_ProprocionPagadosNorte,
            this.col_ValorActosGravadosSur,
            this.col_ProprocionPagadosSur,
            this.col_ValorActosGravados16,
            this.col_ProprocionPagados16,
            this.col_ValorActosGravadosImportacionTangibles16,
            this.col_ProprocionPagadosImportacionTangibles16,
            this.col_ValorActosGravadosImportacionIntangibles16,
            this.col_ProprocionPagadosImportacionIntangibles16,
            this.col_ValorNoAcreditableNorte,
            this.col_ValorNoCumpleNorte,
            this.col_ValorExentoNorte,
            this.col_ValorNoObjetoNorte,
            this.col_ValorNoAcreditableSur,
            this.col_ValorNoCumpleSur,
            this.col_ValorExentoSur,
            this.col_ValorNoObjetoSur,
            this.col_ValorNoAcreditable16,
            this.col_ValorNoCumple16,
            this.col_ValorExento16,
            this.col_ValorNoObjeto16,
            this.col_ValorNoAcreditableImportacionTangibles16,
            this.col_ValorNoCumpleImportacionTangibles16,
            this.col_ValorExentoImportacionTangibles16,
            this.col_ValorNoObjetoImportacionTangibles16,
            this.col_ValorNoAcreditableImportacionIntangibles16,
            this.col_ValorNoCumpleImportacionIntangibles16,
            this.col_ValorExentoImportacionIntangibles16,
            this.col_ValorNoObjetoImportacionIntangibles16,
            this.col_IVARetenido,
            this.col_IVAExentoImportacionTangibles,
            this.col_IVAExento,
            this.col_IVA0,
            this.col_ValorNoObjeto,
            this.col_ValorNoObjetoEstablecimiento,
            this.col_EfectosFiscales});
            this.gvDIOT.GridControl = this.gDIOT;
            this.gvDIOT.Name = "gvDIOT";
            this.gvDIOT.OptionsView.ColumnAutoWidth = false;
            this.gvDIOT.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvDIOT.OptionsView.ShowGroupPanel = false;
            this.gvDIOT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDIOT_CellValueChanged);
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
            this.B_Identificacion.Columns.Add(this.col_RFC);
            this.B_Identificacion.Columns.Add(this.col_TipoTercero);
            this.B_Identificacion.Columns.Add(this.col_TipoOperacion);
            this.B_Identificacion.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.B_Identificacion.Name = "B_Identificacion";
            this.B_Identificacion.VisibleIndex = 0;
            this.B_Identificacion.Width = 470;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRFC.Name = "luRFC";
            this.luRFC.NullText = "";
            this.luRFC.PopupView = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRFC_IdRFC,
            this.colRFC_RFC,
            this.colRFC_Nombre,
            this.colRFC_IdFiscal,
            this.colRFC_Pais,
            this.colRFC_Jurisdiccion,
            this.colRFC_TipoTercero,
            this.colRFC_TipoOperacion});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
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
            this.colRFC_IdFiscal.Caption = "Id Fiscal";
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
            // colRFC_Jurisdiccion
            // 
            this.colRFC_Jurisdiccion.Caption = "Jurisdiccion";
            this.colRFC_Jurisdiccion.FieldName = "Jurisdiccion";
            this.colRFC_Jurisdiccion.Name = "colRFC_Jurisdiccion";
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
            // col_TipoTercero
            // 
            this.col_TipoTercero.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TipoTercero.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TipoTercero.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_TipoTercero.Caption = "Tipo tercero";
            this.col_TipoTercero.ColumnEdit = this.luTipoTercero;
            this.col_TipoTercero.FieldName = "TipoTercero";
            this.col_TipoTercero.MinWidth = 150;
            this.col_TipoTercero.Name = "col_TipoTercero";
            this.col_TipoTercero.Visible = true;
            this.col_TipoTercero.Width = 150;
            // 
            // luTipoTercero
            // 
            this.luTipoTercero.AutoHeight = false;
            this.luTipoTercero.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luTipoTercero.Name = "luTipoTercero";
            this.luTipoTercero.NullText = "";
            this.luTipoTercero.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTT_IdTipoTercero,
            this.colTT_TipoTercero});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colTT_IdTipoTercero
            // 
            this.colTT_IdTipoTercero.Caption = "Tipo";
            this.colTT_IdTipoTercero.FieldName = "IdTipoTercero";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luTipoOperacion.Name = "luTipoOperacion";
            this.luTipoOperacion.NullText = "";
            this.luTipoOperacion.PopupView = this.gridView1;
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
            // B_Extranjeros
            // 
            this.B_Extranjeros.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            this.B_Extranjeros.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Extranjeros.AppearanceHeader.Options.UseBackColor = true;
            this.B_Extranjeros.AppearanceHeader.Options.UseFont = true;
            this.B_Extranjeros.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Extranjeros.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Extranjeros.Caption = "PROVEEDORES EXTRANJEROS";
            this.B_Extranjeros.Columns.Add(this.col_IdFiscal);
            this.B_Extranjeros.Columns.Add(this.col_NombreExtranjero);
            this.B_Extranjeros.Columns.Add(this.col_PaisExtranjero);
            this.B_Extranjeros.Columns.Add(this.col_Jurisdiccion);
            this.B_Extranjeros.Name = "B_Extranjeros";
            this.B_Extranjeros.VisibleIndex = 1;
            this.B_Extranjeros.Width = 540;
            // 
            // col_IdFiscal
            // 
            this.col_IdFiscal.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            this.col_IdFiscal.AppearanceHeader.Options.UseBackColor = true;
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
            this.col_NombreExtranjero.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            this.col_NombreExtranjero.AppearanceHeader.Options.UseBackColor = true;
            this.col_NombreExtranjero.AppearanceHeader.Options.UseTextOptions = true;
            this.col_NombreExtranjero.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_NombreExtranjero.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_NombreExtranjero.Caption = "Nombre del extranjero";
            this.col_NombreExtranjero.ColumnEdit = this.txtJurisdiccion;
            this.col_NombreExtranjero.FieldName = "NombreExtranjero";
            this.col_NombreExtranjero.MinWidth = 150;
            this.col_NombreExtranjero.Name = "col_NombreExtranjero";
            this.col_NombreExtranjero.Visible = true;
            this.col_NombreExtranjero.Width = 150;
            // 
            // txtJurisdiccion
            // 
            this.txtJurisdiccion.AutoHeight = false;
            this.txtJurisdiccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtJurisdiccion.MaxLength = 300;
            this.txtJurisdiccion.Name = "txtJurisdiccion";
            // 
            // col_PaisExtranjero
            // 
            this.col_PaisExtranjero.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            this.col_PaisExtranjero.AppearanceHeader.Options.UseBackColor = true;
            this.col_PaisExtranjero.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PaisExtranjero.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PaisExtranjero.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_PaisExtranjero.Caption = "País de residencia";
            this.col_PaisExtranjero.ColumnEdit = this.luPaises;
            this.col_PaisExtranjero.FieldName = "PaisExtranjero";
            this.col_PaisExtranjero.MinWidth = 120;
            this.col_PaisExtranjero.Name = "col_PaisExtranjero";
            this.col_PaisExtranjero.Visible = true;
            this.col_PaisExtranjero.Width = 120;
            // 
            // luPaises
            // 
            this.luPaises.AutoHeight = false;
            this.luPaises.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPaises.Name = "luPaises";
            this.luPaises.NullText = "";
            this.luPaises.PopupView = this.gridView3;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colP_Codigo,
            this.colP_Descripcion});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colP_Codigo
            // 
            this.colP_Codigo.Caption = "Código";
            this.colP_Codigo.FieldName = "Codigo";
            this.colP_Codigo.Name = "colP_Codigo";
            this.colP_Codigo.Visible = true;
            this.colP_Codigo.VisibleIndex = 0;
            // 
            // colP_Descripcion
            // 
            this.colP_Descripcion.Caption = "Descripción";
            this.colP_Descripcion.FieldName = "Descripcion";
            this.colP_Descripcion.Name = "colP_Descripcion";
            this.colP_Descripcion.Visible = true;
            this.colP_Descripcion.VisibleIndex = 1;
            // 
            // col_Jurisdiccion
            // 
            this.col_Jurisdiccion.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            this.col_Jurisdiccion.AppearanceHeader.Options.UseBackColor = true;
            this.col_Jurisdiccion.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Jurisdiccion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Jurisdiccion.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_Jurisdiccion.Caption = "Jurisdicción";
            this.col_Jurisdiccion.ColumnEdit = this.txtJurisdiccion;
            this.col_Jurisdiccion.FieldName = "Jurisdiccion";
            this.col_Jurisdiccion.MinWidth = 150;
            this.col_Jurisdiccion.Name = "col_Jurisdiccion";
            this.col_Jurisdiccion.Visible = true;
            this.col_Jurisdiccion.Width = 150;
            // 
            // B_ValorActos
            // 
            this.B_ValorActos.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.B_ValorActos.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_ValorActos.AppearanceHeader.Options.UseBackColor = true;
            this.B_ValorActos.AppearanceHeader.Options.UseFont = true;
            this.B_ValorActos.AppearanceHeader.Options.UseTextOptions = true;
            this.B_ValorActos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_ValorActos.Caption = "VALOR DE LOS ACTOS O ACTIVIDADES";
            this.B_ValorActos.Columns.Add(this.col_ValorActosPagadosNorte);
            this.B_ValorActos.Columns.Add(this.col_DevolucionesNorte);
            this.B_ValorActos.Columns.Add(this.col_ValorActosPagadosSur);
            this.B_ValorActos.Columns.Add(this.col_DevolucionesSur);
            this.B_ValorActos.Columns.Add(this.col_ValorActosPagados16);
            this.B_ValorActos.Columns.Add(this.col_Devoluciones16);
            this.B_ValorActos.Columns.Add(this.col_ValorActosPagadosImportacionTangibles16);
            this.B_ValorActos.Columns.Add(this.col_DevolucionesImportacionTangibles16);
            this.B_ValorActos.Columns.Add(this.col_ValorActosPagadosImportacionIntangibles16);
            this.B_ValorActos.Columns.Add(this.col_DevolucionesImportacionIntangibles16);
            this.B_ValorActos.Name = "B_ValorActos";
            this.B_ValorActos.VisibleIndex = 2;
            this.B_ValorActos.Width = 1300;
            // 
            // col_ValorActosPagadosNorte
            // 
            this.col_ValorActosPagadosNorte.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_ValorActosPagadosNorte.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosPagadosNorte.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagadosNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagadosNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagadosNorte.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados en la re" +
    "gión fronteriza norte";
            this.col_ValorActosPagadosNorte.ColumnEdit = this.txtImporte;
            this.col_ValorActosPagadosNorte.FieldName = "ValorActosPagadosNorte";
            this.col_ValorActosPagadosNorte.MinWidth = 120;
            this.col_ValorActosPagadosNorte.Name = "col_ValorActosPagadosNorte";
            this.col_ValorActosPagadosNorte.Visible = true;
            this.col_ValorActosPagadosNorte.Width = 130;
            // 
            // txtImporte
            // 
            this.txtImporte.AllowMouseWheel = false;
            this.txtImporte.AutoHeight = false;
            this.txtImporte.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImporte.MaskSettings.Set("mask", "c0");
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.UseMaskAsDisplayFormat = true;
            // 
            // col_DevolucionesNorte
            // 
            this.col_DevolucionesNorte.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_DevolucionesNorte.AppearanceHeader.Options.UseBackColor = true;
            this.col_DevolucionesNorte.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DevolucionesNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DevolucionesNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_DevolucionesNorte.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados en la regi" +
    "ón fronteriza norte";
            this.col_DevolucionesNorte.ColumnEdit = this.txtImporte;
            this.col_DevolucionesNorte.FieldName = "DevolucionesNorte";
            this.col_DevolucionesNorte.MinWidth = 120;
            this.col_DevolucionesNorte.Name = "col_DevolucionesNorte";
            this.col_DevolucionesNorte.Visible = true;
            this.col_DevolucionesNorte.Width = 130;
            // 
            // col_ValorActosPagadosSur
            // 
            this.col_ValorActosPagadosSur.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_ValorActosPagadosSur.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosPagadosSur.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagadosSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagadosSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagadosSur.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados en la r" +
    "egión fronteriza sur";
            this.col_ValorActosPagadosSur.ColumnEdit = this.txtImporte;
            this.col_ValorActosPagadosSur.FieldName = "ValorActosPagadosSur";
            this.col_ValorActosPagadosSur.MinWidth = 120;
            this.col_ValorActosPagadosSur.Name = "col_ValorActosPagadosSur";
            this.col_ValorActosPagadosSur.Visible = true;
            this.col_ValorActosPagadosSur.Width = 130;
            // 
            // col_DevolucionesSur
            // 
            this.col_DevolucionesSur.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_DevolucionesSur.AppearanceHeader.Options.UseBackColor = true;
            this.col_DevolucionesSur.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DevolucionesSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DevolucionesSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_DevolucionesSur.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados en la regi" +
    "ón fronteriza sur";
            this.col_DevolucionesSur.ColumnEdit = this.txtImporte;
            this.col_DevolucionesSur.FieldName = "DevolucionesSur";
            this.col_DevolucionesSur.MinWidth = 120;
            this.col_DevolucionesSur.Name = "col_DevolucionesSur";
            this.col_DevolucionesSur.Visible = true;
            this.col_DevolucionesSur.Width = 130;
            // 
            // col_ValorActosPagados16
            // 
            this.col_ValorActosPagados16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_ValorActosPagados16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosPagados16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagados16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagados16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagados16.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados a la ta" +
    "sa del 16% de IVA";
            this.col_ValorActosPagados16.ColumnEdit = this.txtImporte;
            this.col_ValorActosPagados16.FieldName = "ValorActosPagados16";
            this.col_ValorActosPagados16.MinWidth = 120;
            this.col_ValorActosPagados16.Name = "col_ValorActosPagados16";
            this.col_ValorActosPagados16.Visible = true;
            this.col_ValorActosPagados16.Width = 130;
            // 
            // col_Devoluciones16
            // 
            this.col_Devoluciones16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_Devoluciones16.AppearanceHeader.Options.UseBackColor = true;
            this.col_Devoluciones16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Devoluciones16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Devoluciones16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_Devoluciones16.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados a la tasa " +
    "del 16% del IVA";
            this.col_Devoluciones16.ColumnEdit = this.txtImporte;
            this.col_Devoluciones16.FieldName = "Devoluciones16";
            this.col_Devoluciones16.MinWidth = 120;
            this.col_Devoluciones16.Name = "col_Devoluciones16";
            this.col_Devoluciones16.Visible = true;
            this.col_Devoluciones16.Width = 130;
            // 
            // col_ValorActosPagadosImportacionTangibles16
            // 
            this.col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagadosImportacionTangibles16.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados en la i" +
    "mportación por aduana de bienes tangibles a la tasa del 16% de IVA";
            this.col_ValorActosPagadosImportacionTangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorActosPagadosImportacionTangibles16.FieldName = "ValorActosPagadosImportacionTangibles16";
            this.col_ValorActosPagadosImportacionTangibles16.MinWidth = 120;
            this.col_ValorActosPagadosImportacionTangibles16.Name = "col_ValorActosPagadosImportacionTangibles16";
            this.col_ValorActosPagadosImportacionTangibles16.Visible = true;
            this.col_ValorActosPagadosImportacionTangibles16.Width = 130;
            // 
            // col_DevolucionesImportacionTangibles16
            // 
            this.col_DevolucionesImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_DevolucionesImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_DevolucionesImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DevolucionesImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DevolucionesImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_DevolucionesImportacionTangibles16.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados en la impor" +
    "tación por aduana de bienes tangibles a la tasa del 16% de IVA";
            this.col_DevolucionesImportacionTangibles16.ColumnEdit = this.txtImporte;
            this.col_DevolucionesImportacionTangibles16.FieldName = "DevolucionesImportacionTangibles16";
            this.col_DevolucionesImportacionTangibles16.MinWidth = 120;
            this.col_DevolucionesImportacionTangibles16.Name = "col_DevolucionesImportacionTangibles16";
            this.col_DevolucionesImportacionTangibles16.Visible = true;
            this.col_DevolucionesImportacionTangibles16.Width = 130;
            // 
            // col_ValorActosPagadosImportacionIntangibles16
            // 
            this.col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosPagadosImportacionIntangibles16.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados en la i" +
    "mportación de bienes intangibles y servicios a la tasa del 16% de IVA";
            this.col_ValorActosPagadosImportacionIntangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorActosPagadosImportacionIntangibles16.FieldName = "ValorActosPagadosImportacionIntangibles16";
            this.col_ValorActosPagadosImportacionIntangibles16.MinWidth = 120;
            this.col_ValorActosPagadosImportacionIntangibles16.Name = "col_ValorActosPagadosImportacionIntangibles16";
            this.col_ValorActosPagadosImportacionIntangibles16.Visible = true;
            this.col_ValorActosPagadosImportacionIntangibles16.Width = 130;
            // 
            // col_DevolucionesImportacionIntangibles16
            // 
            this.col_DevolucionesImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.col_DevolucionesImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_DevolucionesImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DevolucionesImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DevolucionesImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_DevolucionesImportacionIntangibles16.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados en la impor" +
    "tación de bienes intangibles y servicios a la tasa del 16% de IVA";
            this.col_DevolucionesImportacionIntangibles16.ColumnEdit = this.txtImporte;
            this.col_DevolucionesImportacionIntangibles16.FieldName = "DevolucionesImportacionIntangibles16";
            this.col_DevolucionesImportacionIntangibles16.MinWidth = 120;
            this.col_DevolucionesImportacionIntangibles16.Name = "col_DevolucionesImportacionIntangibles16";
            this.col_DevolucionesImportacionIntangibles16.Visible = true;
            this.col_DevolucionesImportacionIntangibles16.Width = 130;
            // 
            // B_IVAAcreditable
            // 
            this.B_IVAAcreditable.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.B_IVAAcreditable.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_IVAAcreditable.AppearanceHeader.Options.UseBackColor = true;
            this.B_IVAAcreditable.AppearanceHeader.Options.UseFont = true;
            this.B_IVAAcreditable.AppearanceHeader.Options.UseTextOptions = true;
            this.B_IVAAcreditable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_IVAAcreditable.Caption = "IVA ACREDITABLE";
            this.B_IVAAcreditable.Columns.Add(this.col_ValorActosGravadosNorte);
            this.B_IVAAcreditable.Columns.Add(this.col_ProprocionPagadosNorte);
            this.B_IVAAcreditable.Columns.Add(this.col_ValorActosGravadosSur);
            this.B_IVAAcreditable.Columns.Add(this.col_ProprocionPagadosSur);
            this.B_IVAAcreditable.Columns.Add(this.col_ValorActosGravados16);
            this.B_IVAAcreditable.Columns.Add(this.col_ProprocionPagados16);
            this.B_IVAAcreditable.Columns.Add(this.col_ValorActosGravadosImportacionTangibles16);
            this.B_IVAAcreditable.Columns.Add(this.col_ProprocionPagadosImportacionTangibles16);
            this.B_IVAAcreditable.Columns.Add(this.col_ValorActosGravadosImportacionIntangibles16);
            this.B_IVAAcreditable.Columns.Add(this.col_ProprocionPagadosImportacionIntangibles16);
            this.B_IVAAcreditable.Name = "B_IVAAcreditable";
            this.B_IVAAcreditable.VisibleIndex = 3;
            this.B_IVAAcreditable.Width = 1300;
            // 
            // col_ValorActosGravadosNorte
            // 
            this.col_ValorActosGravadosNorte.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ValorActosGravadosNorte.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosGravadosNorte.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosGravadosNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosGravadosNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosGravadosNorte.Caption = "Exclusivamente de actividades gravadas / Actos o actividades pagados en la regió" +
    "n fronteriza norte";
            this.col_ValorActosGravadosNorte.ColumnEdit = this.txtImporte;
            this.col_ValorActosGravadosNorte.FieldName = "ValorActosGravadosNorte";
            this.col_ValorActosGravadosNorte.MinWidth = 120;
            this.col_ValorActosGravadosNorte.Name = "col_ValorActosGravadosNorte";
            this.col_ValorActosGravadosNorte.Visible = true;
            this.col_ValorActosGravadosNorte.Width = 130;
            // 
            // col_ProprocionPagadosNorte
            // 
            this.col_ProprocionPagadosNorte.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ProprocionPagadosNorte.AppearanceHeader.Options.UseBackColor = true;
            this.col_ProprocionPagadosNorte.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ProprocionPagadosNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ProprocionPagadosNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ProprocionPagadosNorte.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activid" +
    "ades pagados en la región fronteriza norte";
            this.col_ProprocionPagadosNorte.ColumnEdit = this.txtImporte;
            this.col_ProprocionPagadosNorte.FieldName = "ProprocionPagadosNorte";
            this.col_ProprocionPagadosNorte.MinWidth = 120;
            this.col_ProprocionPagadosNorte.Name = "col_ProprocionPagadosNorte";
            this.col_ProprocionPagadosNorte.Visible = true;
            this.col_ProprocionPagadosNorte.Width = 130;
            // 
            // col_ValorActosGravadosSur
            // 
            this.col_ValorActosGravadosSur.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ValorActosGravadosSur.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosGravadosSur.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosGravadosSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosGravadosSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosGravadosSur.Caption = "Exclusivamente de actividades gravadas / Actos o actividades pagados en la regió" +
    "n fronteriza sur";
            this.col_ValorActosGravadosSur.ColumnEdit = this.txtImporte;
            this.col_ValorActosGravadosSur.FieldName = "ValorActosGravadosSur";
            this.col_ValorActosGravadosSur.MinWidth = 120;
            this.col_ValorActosGravadosSur.Name = "col_ValorActosGravadosSur";
            this.col_ValorActosGravadosSur.Visible = true;
            this.col_ValorActosGravadosSur.Width = 130;
            // 
            // col_ProprocionPagadosSur
            // 
            this.col_ProprocionPagadosSur.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ProprocionPagadosSur.AppearanceHeader.Options.UseBackColor = true;
            this.col_ProprocionPagadosSur.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ProprocionPagadosSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ProprocionPagadosSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ProprocionPagadosSur.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activid" +
    "ades pagados en la región fronteriza sur";
            this.col_ProprocionPagadosSur.ColumnEdit = this.txtImporte;
            this.col_ProprocionPagadosSur.FieldName = "ProprocionPagadosSur";
            this.col_ProprocionPagadosSur.MinWidth = 120;
            this.col_ProprocionPagadosSur.Name = "col_ProprocionPagadosSur";
            this.col_ProprocionPagadosSur.Visible = true;
            this.col_ProprocionPagadosSur.Width = 130;
            // 
            // col_ValorActosGravados16
            // 
            this.col_ValorActosGravados16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ValorActosGravados16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosGravados16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosGravados16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosGravados16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosGravados16.Caption = "Exclusivamente de actividades gravadas / Actos o actividades totales pagados a l" +
    "a tasa del 16% de IVA";
            this.col_ValorActosGravados16.ColumnEdit = this.txtImporte;
            this.col_ValorActosGravados16.FieldName = "ValorActosGravados16";
            this.col_ValorActosGravados16.MinWidth = 120;
            this.col_ValorActosGravados16.Name = "col_ValorActosGravados16";
            this.col_ValorActosGravados16.Visible = true;
            this.col_ValorActosGravados16.Width = 130;
            // 
            // col_ProprocionPagados16
            // 
            this.col_ProprocionPagados16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ProprocionPagados16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ProprocionPagados16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ProprocionPagados16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ProprocionPagados16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ProprocionPagados16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activid" +
    "ades pagados  a la tasa del 16% de IVA";
            this.col_ProprocionPagados16.ColumnEdit = this.txtImporte;
            this.col_ProprocionPagados16.FieldName = "ProprocionPagados16";
            this.col_ProprocionPagados16.MinWidth = 120;
            this.col_ProprocionPagados16.Name = "col_ProprocionPagados16";
            this.col_ProprocionPagados16.Visible = true;
            this.col_ProprocionPagados16.Width = 130;
            // 
            // col_ValorActosGravadosImportacionTangibles16
            // 
            this.col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosGravadosImportacionTangibles16.Caption = "Exclusivamente de actividades gravadas / Actos o actividades totales pagados en " +
    "la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            this.col_ValorActosGravadosImportacionTangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorActosGravadosImportacionTangibles16.FieldName = "ValorActosGravadosImportacionTangibles16";
            this.col_ValorActosGravadosImportacionTangibles16.MinWidth = 120;
            this.col_ValorActosGravadosImportacionTangibles16.Name = "col_ValorActosGravadosImportacionTangibles16";
            this.col_ValorActosGravadosImportacionTangibles16.Visible = true;
            this.col_ValorActosGravadosImportacionTangibles16.Width = 130;
            // 
            // col_ProprocionPagadosImportacionTangibles16
            // 
            this.col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ProprocionPagadosImportacionTangibles16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activid" +
    "ades pagados en la importación por aduana de bienes tangibles a la tasa del 16%" +
    " de IVA";
            this.col_ProprocionPagadosImportacionTangibles16.ColumnEdit = this.txtImporte;
            this.col_ProprocionPagadosImportacionTangibles16.FieldName = "ProprocionPagadosImportacionTangibles16";
            this.col_ProprocionPagadosImportacionTangibles16.MinWidth = 120;
            this.col_ProprocionPagadosImportacionTangibles16.Name = "col_ProprocionPagadosImportacionTangibles16";
            this.col_ProprocionPagadosImportacionTangibles16.Visible = true;
            this.col_ProprocionPagadosImportacionTangibles16.Width = 130;
            // 
            // col_ValorActosGravadosImportacionIntangibles16
            // 
            this.col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorActosGravadosImportacionIntangibles16.Caption = "Exclusivamente de actividades gravadas / Actos o actividades totales pagados en " +
    "la importación de bienes intangibles y servicios a la tasa del 16% de IVA";
            this.col_ValorActosGravadosImportacionIntangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorActosGravadosImportacionIntangibles16.FieldName = "ValorActosGravadosImportacionIntangibles16";
            this.col_ValorActosGravadosImportacionIntangibles16.MinWidth = 120;
            this.col_ValorActosGravadosImportacionIntangibles16.Name = "col_ValorActosGravadosImportacionIntangibles16";
            this.col_ValorActosGravadosImportacionIntangibles16.Visible = true;
            this.col_ValorActosGravadosImportacionIntangibles16.Width = 130;
            // 
            // col_ProprocionPagadosImportacionIntangibles16
            // 
            this.col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            this.col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ProprocionPagadosImportacionIntangibles16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activid" +
    "ades pagados en la importación de bienes intangibles y servicios a la tasa del 1" +
    "6% de IVA";
            this.col_ProprocionPagadosImportacionIntangibles16.ColumnEdit = this.txtImporte;
            this.col_ProprocionPagadosImportacionIntangibles16.FieldName = "ProprocionPagadosImportacionIntangibles16";
            this.col_ProprocionPagadosImportacionIntangibles16.MinWidth = 120;
            this.col_ProprocionPagadosImportacionIntangibles16.Name = "col_ProprocionPagadosImportacionIntangibles16";
            this.col_ProprocionPagadosImportacionIntangibles16.Visible = true;
            this.col_ProprocionPagadosImportacionIntangibles16.Width = 130;
            // 
            // B_IVANoAcreditable
            // 
            this.B_IVANoAcreditable.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.B_IVANoAcreditable.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_IVANoAcreditable.AppearanceHeader.Options.UseBackColor = true;
            this.B_IVANoAcreditable.AppearanceHeader.Options.UseFont = true;
            this.B_IVANoAcreditable.AppearanceHeader.Options.UseTextOptions = true;
            this.B_IVANoAcreditable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_IVANoAcreditable.Caption = "IVA NO ACREDITABLE";
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoAcreditableNorte);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoCumpleNorte);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorExentoNorte);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoObjetoNorte);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoAcreditableSur);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoCumpleSur);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorExentoSur);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoObjetoSur);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoAcreditable16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoCumple16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorExento16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoObjeto16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoAcreditableImportacionTangibles16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoCumpleImportacionTangibles16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorExentoImportacionTangibles16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoObjetoImportacionTangibles16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoAcreditableImportacionIntangibles16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoCumpleImportacionIntangibles16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorExentoImportacionIntangibles16);
            this.B_IVANoAcreditable.Columns.Add(this.col_ValorNoObjetoImportacionIntangibles16);
            this.B_IVANoAcreditable.Name = "B_IVANoAcreditable";
            this.B_IVANoAcreditable.VisibleIndex = 4;
            this.B_IVANoAcreditable.Width = 2600;
            // 
            // col_ValorNoAcreditableNorte
            // 
            this.col_ValorNoAcreditableNorte.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoAcreditableNorte.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoAcreditableNorte.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoAcreditableNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoAcreditableNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoAcreditableNorte.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activid" +
    "ades pagados en la región fronteriza norte";
            this.col_ValorNoAcreditableNorte.ColumnEdit = this.txtImporte;
            this.col_ValorNoAcreditableNorte.FieldName = "ValorNoAcreditableNorte";
            this.col_ValorNoAcreditableNorte.MinWidth = 120;
            this.col_ValorNoAcreditableNorte.Name = "col_ValorNoAcreditableNorte";
            this.col_ValorNoAcreditableNorte.Visible = true;
            this.col_ValorNoAcreditableNorte.Width = 130;
            // 
            // col_ValorNoCumpleNorte
            // 
            this.col_ValorNoCumpleNorte.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoCumpleNorte.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoCumpleNorte.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoCumpleNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoCumpleNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoCumpleNorte.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades pagad" +
    "os en la región fronteriza norte";
            this.col_ValorNoCumpleNorte.ColumnEdit = this.txtImporte;
            this.col_ValorNoCumpleNorte.FieldName = "ValorNoCumpleNorte";
            this.col_ValorNoCumpleNorte.MinWidth = 120;
            this.col_ValorNoCumpleNorte.Name = "col_ValorNoCumpleNorte";
            this.col_ValorNoCumpleNorte.Visible = true;
            this.col_ValorNoCumpleNorte.Width = 130;
            // 
            // col_ValorExentoNorte
            // 
            this.col_ValorExentoNorte.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorExentoNorte.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorExentoNorte.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorExentoNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorExentoNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorExentoNorte.Caption = "Asociado a actividades exentas / Actos o actividades pagados en la región fronte" +
    "riza norte";
            this.col_ValorExentoNorte.ColumnEdit = this.txtImporte;
            this.col_ValorExentoNorte.FieldName = "ValorExentoNorte";
            this.col_ValorExentoNorte.MinWidth = 120;
            this.col_ValorExentoNorte.Name = "col_ValorExentoNorte";
            this.col_ValorExentoNorte.Visible = true;
            this.col_ValorExentoNorte.Width = 130;
            // 
            // col_ValorNoObjetoNorte
            // 
            this.col_ValorNoObjetoNorte.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoObjetoNorte.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoObjetoNorte.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoObjetoNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoObjetoNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoObjetoNorte.Caption = "Asociado a actividades no objeto / Actos o actividades pagados en la región fron" +
    "teriza norte";
            this.col_ValorNoObjetoNorte.ColumnEdit = this.txtImporte;
            this.col_ValorNoObjetoNorte.FieldName = "ValorNoObjetoNorte";
            this.col_ValorNoObjetoNorte.MinWidth = 120;
            this.col_ValorNoObjetoNorte.Name = "col_ValorNoObjetoNorte";
            this.col_ValorNoObjetoNorte.Visible = true;
            this.col_ValorNoObjetoNorte.Width = 130;
            // 
            // col_ValorNoAcreditableSur
            // 
            this.col_ValorNoAcreditableSur.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoAcreditableSur.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoAcreditableSur.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoAcreditableSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoAcreditableSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoAcreditableSur.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activid" +
    "ades pagados en la región fronteriza sur";
            this.col_ValorNoAcreditableSur.ColumnEdit = this.txtImporte;
            this.col_ValorNoAcreditableSur.FieldName = "ValorNoAcreditableSur";
            this.col_ValorNoAcreditableSur.MinWidth = 120;
            this.col_ValorNoAcreditableSur.Name = "col_ValorNoAcreditableSur";
            this.col_ValorNoAcreditableSur.Visible = true;
            this.col_ValorNoAcreditableSur.Width = 130;
            // 
            // col_ValorNoCumpleSur
            // 
            this.col_ValorNoCumpleSur.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoCumpleSur.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoCumpleSur.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoCumpleSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoCumpleSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoCumpleSur.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades pagado" +
    "s en la región fronteriza sur";
            this.col_ValorNoCumpleSur.ColumnEdit = this.txtImporte;
            this.col_ValorNoCumpleSur.FieldName = "ValorNoCumpleSur";
            this.col_ValorNoCumpleSur.MinWidth = 120;
            this.col_ValorNoCumpleSur.Name = "col_ValorNoCumpleSur";
            this.col_ValorNoCumpleSur.Visible = true;
            this.col_ValorNoCumpleSur.Width = 130;
            // 
            // col_ValorExentoSur
            // 
            this.col_ValorExentoSur.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorExentoSur.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorExentoSur.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorExentoSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorExentoSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorExentoSur.Caption = "Asociado a actividades exentas / Actos o actividades pagados en la región fronte" +
    "riza sur";
            this.col_ValorExentoSur.ColumnEdit = this.txtImporte;
            this.col_ValorExentoSur.FieldName = "ValorExentoSur";
            this.col_ValorExentoSur.MinWidth = 120;
            this.col_ValorExentoSur.Name = "col_ValorExentoSur";
            this.col_ValorExentoSur.Visible = true;
            this.col_ValorExentoSur.Width = 130;
            // 
            // col_ValorNoObjetoSur
            // 
            this.col_ValorNoObjetoSur.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoObjetoSur.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoObjetoSur.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoObjetoSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoObjetoSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoObjetoSur.Caption = "Asociado a actividades no objeto / Actos o actividades pagados en la región fron" +
    "teriza sur";
            this.col_ValorNoObjetoSur.ColumnEdit = this.txtImporte;
            this.col_ValorNoObjetoSur.FieldName = "ValorNoObjetoSur";
            this.col_ValorNoObjetoSur.MinWidth = 120;
            this.col_ValorNoObjetoSur.Name = "col_ValorNoObjetoSur";
            this.col_ValorNoObjetoSur.Visible = true;
            this.col_ValorNoObjetoSur.Width = 130;
            // 
            // col_ValorNoAcreditable16
            // 
            this.col_ValorNoAcreditable16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoAcreditable16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoAcreditable16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoAcreditable16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoAcreditable16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoAcreditable16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activid" +
    "ades totales pagados a la tasa del 16% de IVA";
            this.col_ValorNoAcreditable16.ColumnEdit = this.txtImporte;
            this.col_ValorNoAcreditable16.FieldName = "ValorNoAcreditable16";
            this.col_ValorNoAcreditable16.MinWidth = 120;
            this.col_ValorNoAcreditable16.Name = "col_ValorNoAcreditable16";
            this.col_ValorNoAcreditable16.Visible = true;
            this.col_ValorNoAcreditable16.Width = 130;
            // 
            // col_ValorNoCumple16
            // 
            this.col_ValorNoCumple16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoCumple16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoCumple16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoCumple16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoCumple16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoCumple16.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades totale" +
    "s pagados a la tasa del 16% de IVA";
            this.col_ValorNoCumple16.ColumnEdit = this.txtImporte;
            this.col_ValorNoCumple16.FieldName = "ValorNoCumple16";
            this.col_ValorNoCumple16.MinWidth = 120;
            this.col_ValorNoCumple16.Name = "col_ValorNoCumple16";
            this.col_ValorNoCumple16.Visible = true;
            this.col_ValorNoCumple16.Width = 130;
            // 
            // col_ValorExento16
            // 
            this.col_ValorExento16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorExento16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorExento16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorExento16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorExento16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorExento16.Caption = "Asociado a actividades exentas / Actos o actividades totales pagados a la tasa " +
    "del 16% de IVA";
            this.col_ValorExento16.ColumnEdit = this.txtImporte;
            this.col_ValorExento16.FieldName = "ValorExento16";
            this.col_ValorExento16.MinWidth = 120;
            this.col_ValorExento16.Name = "col_ValorExento16";
            this.col_ValorExento16.Visible = true;
            this.col_ValorExento16.Width = 130;
            // 
            // col_ValorNoObjeto16
            // 
            this.col_ValorNoObjeto16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoObjeto16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoObjeto16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoObjeto16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoObjeto16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoObjeto16.Caption = "Asociado a actividades no objeto / Actos o actividades totales pagados a la tasa" +
    " del 16% de IVA";
            this.col_ValorNoObjeto16.ColumnEdit = this.txtImporte;
            this.col_ValorNoObjeto16.FieldName = "ValorNoObjeto16";
            this.col_ValorNoObjeto16.MinWidth = 120;
            this.col_ValorNoObjeto16.Name = "col_ValorNoObjeto16";
            this.col_ValorNoObjeto16.Visible = true;
            this.col_ValorNoObjeto16.Width = 130;
            // 
            // col_ValorNoAcreditableImportacionTangibles16
            // 
            this.col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoAcreditableImportacionTangibles16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activi" +
    "dades pagados en la importación por aduana de bienes tangibles a la tasa del 16" +
    "% de IVA";
            this.col_ValorNoAcreditableImportacionTangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorNoAcreditableImportacionTangibles16.FieldName = "ValorNoAcreditableImportacionTangibles16";
            this.col_ValorNoAcreditableImportacionTangibles16.MinWidth = 120;
            this.col_ValorNoAcreditableImportacionTangibles16.Name = "col_ValorNoAcreditableImportacionTangibles16";
            this.col_ValorNoAcreditableImportacionTangibles16.Visible = true;
            this.col_ValorNoAcreditableImportacionTangibles16.Width = 130;
            // 
            // col_ValorNoCumpleImportacionTangibles16
            // 
            this.col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoCumpleImportacionTangibles16.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades pagado" +
    "s en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            this.col_ValorNoCumpleImportacionTangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorNoCumpleImportacionTangibles16.FieldName = "ValorNoCumpleImportacionTangibles16";
            this.col_ValorNoCumpleImportacionTangibles16.MinWidth = 120;
            this.col_ValorNoCumpleImportacionTangibles16.Name = "col_ValorNoCumpleImportacionTangibles16";
            this.col_ValorNoCumpleImportacionTangibles16.Visible = true;
            this.col_ValorNoCumpleImportacionTangibles16.Width = 130;
            // 
            // col_ValorExentoImportacionTangibles16
            // 
            this.col_ValorExentoImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorExentoImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorExentoImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorExentoImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorExentoImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorExentoImportacionTangibles16.Caption = "Asociado a actividades exentas / Actos o actividades pagados en la importación p" +
    "or aduana de bienes tangibles a la tasa del 16% de IVA";
            this.col_ValorExentoImportacionTangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorExentoImportacionTangibles16.FieldName = "ValorExentoImportacionTangibles16";
            this.col_ValorExentoImportacionTangibles16.MinWidth = 120;
            this.col_ValorExentoImportacionTangibles16.Name = "col_ValorExentoImportacionTangibles16";
            this.col_ValorExentoImportacionTangibles16.Visible = true;
            this.col_ValorExentoImportacionTangibles16.Width = 130;
            // 
            // col_ValorNoObjetoImportacionTangibles16
            // 
            this.col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoObjetoImportacionTangibles16.Caption = "Asociado a actividades no objeto / Actos o actividades pagados en la importación" +
    " por aduana de bienes tangibles a la tasa del 16% de IVA";
            this.col_ValorNoObjetoImportacionTangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorNoObjetoImportacionTangibles16.FieldName = "ValorNoObjetoImportacionTangibles16";
            this.col_ValorNoObjetoImportacionTangibles16.MinWidth = 120;
            this.col_ValorNoObjetoImportacionTangibles16.Name = "col_ValorNoObjetoImportacionTangibles16";
            this.col_ValorNoObjetoImportacionTangibles16.Visible = true;
            this.col_ValorNoObjetoImportacionTangibles16.Width = 130;
            // 
            // col_ValorNoAcreditableImportacionIntangibles16
            // 
            this.col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoAcreditableImportacionIntangibles16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o activi" +
    "dades pagados en la importación de bienes intangibles y servicios a la tasa del" +
    " 16% del IVA";
            this.col_ValorNoAcreditableImportacionIntangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorNoAcreditableImportacionIntangibles16.FieldName = "ValorNoAcreditableImportacionIntangibles16";
            this.col_ValorNoAcreditableImportacionIntangibles16.MinWidth = 120;
            this.col_ValorNoAcreditableImportacionIntangibles16.Name = "col_ValorNoAcreditableImportacionIntangibles16";
            this.col_ValorNoAcreditableImportacionIntangibles16.Visible = true;
            this.col_ValorNoAcreditableImportacionIntangibles16.Width = 130;
            // 
            // col_ValorNoCumpleImportacionIntangibles16
            // 
            this.col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoCumpleImportacionIntangibles16.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades pagad" +
    "os en la importación de bienes intangibles y servicios a la tasa del 16% del IV" +
    "A";
            this.col_ValorNoCumpleImportacionIntangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorNoCumpleImportacionIntangibles16.FieldName = "ValorNoCumpleImportacionIntangibles16";
            this.col_ValorNoCumpleImportacionIntangibles16.MinWidth = 120;
            this.col_ValorNoCumpleImportacionIntangibles16.Name = "col_ValorNoCumpleImportacionIntangibles16";
            this.col_ValorNoCumpleImportacionIntangibles16.Visible = true;
            this.col_ValorNoCumpleImportacionIntangibles16.Width = 130;
            // 
            // col_ValorExentoImportacionIntangibles16
            // 
            this.col_ValorExentoImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorExentoImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorExentoImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorExentoImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorExentoImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorExentoImportacionIntangibles16.Caption = "Asociado a actividades exentas / Actos o actividades pagados en la importación " +
    "de bienes intangibles y servicios a la tasa del 16% del IVA";
            this.col_ValorExentoImportacionIntangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorExentoImportacionIntangibles16.FieldName = "ValorExentoImportacionIntangibles16";
            this.col_ValorExentoImportacionIntangibles16.MinWidth = 120;
            this.col_ValorExentoImportacionIntangibles16.Name = "col_ValorExentoImportacionIntangibles16";
            this.col_ValorExentoImportacionIntangibles16.Visible = true;
            this.col_ValorExentoImportacionIntangibles16.Width = 130;
            // 
            // col_ValorNoObjetoImportacionIntangibles16
            // 
            this.col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            this.col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoObjetoImportacionIntangibles16.Caption = "Asociado a actividades no objeto / Actos o actividades pagados en la importación" +
    " de bienes intangibles y servicios a la tasa del 16% del IVA";
            this.col_ValorNoObjetoImportacionIntangibles16.ColumnEdit = this.txtImporte;
            this.col_ValorNoObjetoImportacionIntangibles16.FieldName = "ValorNoObjetoImportacionIntangibles16";
            this.col_ValorNoObjetoImportacionIntangibles16.MinWidth = 120;
            this.col_ValorNoObjetoImportacionIntangibles16.Name = "col_ValorNoObjetoImportacionIntangibles16";
            this.col_ValorNoObjetoImportacionIntangibles16.Visible = true;
            this.col_ValorNoObjetoImportacionIntangibles16.Width = 130;
            // 
            // B_DatosAdicionales
            // 
            this.B_DatosAdicionales.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            this.B_DatosAdicionales.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_DatosAdicionales.AppearanceHeader.Options.UseBackColor = true;
            this.B_DatosAdicionales.AppearanceHeader.Options.UseFont = true;
            this.B_DatosAdicionales.AppearanceHeader.Options.UseTextOptions = true;
            this.B_DatosAdicionales.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_DatosAdicionales.Caption = "DATOS ADICIONALES";
            this.B_DatosAdicionales.Columns.Add(this.col_IVARetenido);
            this.B_DatosAdicionales.Columns.Add(this.col_IVAExentoImportacionTangibles);
            this.B_DatosAdicionales.Columns.Add(this.col_IVAExento);
            this.B_DatosAdicionales.Columns.Add(this.col_IVA0);
            this.B_DatosAdicionales.Columns.Add(this.col_ValorNoObjeto);
            this.B_DatosAdicionales.Columns.Add(this.col_ValorNoObjetoEstablecimiento);
            this.B_DatosAdicionales.Columns.Add(this.col_EfectosFiscales);
            this.B_DatosAdicionales.Name = "B_DatosAdicionales";
            this.B_DatosAdicionales.VisibleIndex = 5;
            this.B_DatosAdicionales.Width = 900;
            // 
            // col_IVARetenido
            // 
            this.col_IVARetenido.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            this.col_IVARetenido.AppearanceHeader.Options.UseBackColor = true;
            this.col_IVARetenido.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IVARetenido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IVARetenido.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_IVARetenido.Caption = "IVA retenido por el contribuyente";
            this.col_IVARetenido.ColumnEdit = this.txtImporte;
            this.col_IVARetenido.FieldName = "IVARetenido";
            this.col_IVARetenido.MinWidth = 120;
            this.col_IVARetenido.Name = "col_IVARetenido";
            this.col_IVARetenido.Visible = true;
            this.col_IVARetenido.Width = 130;
            // 
            // col_IVAExentoImportacionTangibles
            // 
            this.col_IVAExentoImportacionTangibles.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            this.col_IVAExentoImportacionTangibles.AppearanceHeader.Options.UseBackColor = true;
            this.col_IVAExentoImportacionTangibles.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IVAExentoImportacionTangibles.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IVAExentoImportacionTangibles.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_IVAExentoImportacionTangibles.Caption = "Actos o actividades pagados en la importación de bienes y servicios por los que " +
    "no se pagara el IVA (Exentos)";
            this.col_IVAExentoImportacionTangibles.ColumnEdit = this.txtImporte;
            this.col_IVAExentoImportacionTangibles.FieldName = "IVAExentoImportacionTangibles";
            this.col_IVAExentoImportacionTangibles.MinWidth = 120;
            this.col_IVAExentoImportacionTangibles.Name = "col_IVAExentoImportacionTangibles";
            this.col_IVAExentoImportacionTangibles.Visible = true;
            this.col_IVAExentoImportacionTangibles.Width = 130;
            // 
            // col_IVAExento
            // 
            this.col_IVAExento.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            this.col_IVAExento.AppearanceHeader.Options.UseBackColor = true;
            this.col_IVAExento.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IVAExento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IVAExento.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_IVAExento.Caption = "Actos o actividades pagados por los que no se pagará el IVA (Exentos)";
            this.col_IVAExento.ColumnEdit = this.txtImporte;
            this.col_IVAExento.FieldName = "IVAExento";
            this.col_IVAExento.MinWidth = 120;
            this.col_IVAExento.Name = "col_IVAExento";
            this.col_IVAExento.Visible = true;
            this.col_IVAExento.Width = 130;
            // 
            // col_IVA0
            // 
            this.col_IVA0.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            this.col_IVA0.AppearanceHeader.Options.UseBackColor = true;
            this.col_IVA0.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IVA0.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IVA0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_IVA0.Caption = "Demás actos o actividades pagados a la tasa del 0% de IVA";
            this.col_IVA0.ColumnEdit = this.txtImporte;
            this.col_IVA0.FieldName = "IVA0";
            this.col_IVA0.MinWidth = 120;
            this.col_IVA0.Name = "col_IVA0";
            this.col_IVA0.Visible = true;
            this.col_IVA0.Width = 130;
            // 
            // col_ValorNoObjeto
            // 
            this.col_ValorNoObjeto.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            this.col_ValorNoObjeto.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoObjeto.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoObjeto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoObjeto.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoObjeto.Caption = "Actos o actividades no objeto del IVA realizados en territorio nacional";
            this.col_ValorNoObjeto.ColumnEdit = this.txtImporte;
            this.col_ValorNoObjeto.FieldName = "ValorNoObjeto";
            this.col_ValorNoObjeto.MinWidth = 120;
            this.col_ValorNoObjeto.Name = "col_ValorNoObjeto";
            this.col_ValorNoObjeto.Visible = true;
            this.col_ValorNoObjeto.Width = 130;
            // 
            // col_ValorNoObjetoEstablecimiento
            // 
            this.col_ValorNoObjetoEstablecimiento.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            this.col_ValorNoObjetoEstablecimiento.AppearanceHeader.Options.UseBackColor = true;
            this.col_ValorNoObjetoEstablecimiento.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ValorNoObjetoEstablecimiento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ValorNoObjetoEstablecimiento.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ValorNoObjetoEstablecimiento.Caption = "Actos o actividades no objeto del IVA por no contar con establecimiento en territ" +
    "orio nacional";
            this.col_ValorNoObjetoEstablecimiento.ColumnEdit = this.txtImporte;
            this.col_ValorNoObjetoEstablecimiento.FieldName = "ValorNoObjetoEstablecimiento";
            this.col_ValorNoObjetoEstablecimiento.MinWidth = 120;
            this.col_ValorNoObjetoEstablecimiento.Name = "col_ValorNoObjetoEstablecimiento";
            this.col_ValorNoObjetoEstablecimiento.Visible = true;
            this.col_ValorNoObjetoEstablecimiento.Width = 130;
            // 
            // col_EfectosFiscales
            // 
            this.col_EfectosFiscales.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            this.col_EfectosFiscales.AppearanceHeader.Options.UseBackColor = true;
            this.col_EfectosFiscales.AppearanceHeader.Options.UseTextOptions = true;
            this.col_EfectosFiscales.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_EfectosFiscales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_EfectosFiscales.Caption = "Manifiesto que se dio efectos fiscales a los comprobantes que amparan las operac" +
    "iones realizadas con el proveedor";
            this.col_EfectosFiscales.ColumnEdit = this.cmbEfectosFiscales;
            this.col_EfectosFiscales.FieldName = "EfectosFiscales";
            this.col_EfectosFiscales.MinWidth = 120;
            this.col_EfectosFiscales.Name = "col_EfectosFiscales";
            this.col_EfectosFiscales.Visible = true;
            this.col_EfectosFiscales.Width = 120;
            // 
            // cmbEfectosFiscales
            // 
            this.cmbEfectosFiscales.AutoHeight = false;
            this.cmbEfectosFiscales.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEfectosFiscales.Items.AddRange(new object[] {
            "01 - SI",
            "02 - NO"});
            this.cmbEfectosFiscales.Name = "cmbEfectosFiscales";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Location = new System.Drawing.Point(11, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(17, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Ir a";
            // 
            // cmbIrA
            // 
            this.cmbIrA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbIrA.Location = new System.Drawing.Point(43, 3);
            this.cmbIrA.Name = "cmbIrA";
            this.cmbIrA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIrA.Properties.Items.AddRange(new object[] {
            "PROVEEDOR EXTRANJERO",
            "VALOR DE LOS ACTOS",
            "IVA ACREDITABLE",
            "IVA NO ACREDITABLE",
            "DATOS ADICIONALES"});
            this.cmbIrA.Size = new System.Drawing.Size(314, 20);
            this.cmbIrA.TabIndex = 13;
            this.cmbIrA.SelectedIndexChanged += new System.EventHandler(this.cmbIrA_SelectedIndexChanged);
            // 
            // ucDIOT2025
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fPanel);
            this.Name = "ucDIOT2025";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbCFDI)).EndInit();
            this.gbCFDI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCFDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCFDIImporte)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDIOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoTercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoOperacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJurisdiccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEfectosFiscales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIrA.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
