namespace TorvaDor
{
    partial class ucDIOT2024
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

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDIOT2024));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.fPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gDIOT = new DevExpress.XtraGrid.GridControl();
            this.bvDIOT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.col_RFC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.luRFC = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRFC_IdRFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_RFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_IdFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Pais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFC_Nacionalidad = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.col_IdFiscal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_NombreExtranjero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_PaisResidencia = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cmbPaises = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.col_Nacionalidad = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtNacionalidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_ValorActosPagados16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_ValorActosPagados15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_MontoIVAPagadoNoAcreditable16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_MontoIVAPagadoNoAcreditable11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_MontoIVAPagadoNoAcreditable8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosImportaciones16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_MontoIVAPagadoNoAcreditableImportaciones16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosImportacionesExentos = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagados0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_ValorActosPagadosExentos = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_IVARetenido = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_IVADevoluciones = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lblImporte = new System.Windows.Forms.Label();
            this.B_Identificacion = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Extranjeros = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_Actos16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDIOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvDIOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoTercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoOperacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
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
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Cancelar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Cancelar", -1, false)});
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
            this.flyoutPanelControl1.Controls.Add(this.tableLayoutPanel1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(894, 564);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gDIOT, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblImporte, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(890, 560);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // gDIOT
            // 
            this.gDIOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gDIOT.Location = new System.Drawing.Point(3, 33);
            this.gDIOT.MainView = this.bvDIOT;
            this.gDIOT.Name = "gDIOT";
            this.gDIOT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luTipoTercero,
            this.luTipoOperacion,
            this.luRFC,
            this.txtNacionalidad,
            this.cmbPaises,
            this.txtImportes});
            this.gDIOT.Size = new System.Drawing.Size(884, 524);
            this.gDIOT.TabIndex = 9;
            this.gDIOT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bvDIOT});
            // 
            // bvDIOT
            // 
            this.bvDIOT.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.B_Identificacion,
            this.B_Extranjeros,
            this.B_Actos16});
            this.bvDIOT.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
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
            this.bvDIOT.GridControl = this.gDIOT;
            this.bvDIOT.Name = "bvDIOT";
            this.bvDIOT.OptionsView.ColumnAutoWidth = false;
            this.bvDIOT.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.bvDIOT.OptionsView.ShowGroupPanel = false;
            this.bvDIOT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bvDIOT_CellValueChanged);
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
            this.colRFC_Nacionalidad,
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
            this.col_PaisResidencia.ColumnEdit = this.cmbPaises;
            this.col_PaisResidencia.FieldName = "PaisResidencia";
            this.col_PaisResidencia.MinWidth = 120;
            this.col_PaisResidencia.Name = "col_PaisResidencia";
            this.col_PaisResidencia.Visible = true;
            this.col_PaisResidencia.Width = 120;
            // 
            // cmbPaises
            // 
            this.cmbPaises.AutoHeight = false;
            this.cmbPaises.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaises.Items.AddRange(new object[] {
            "AD - Principado de Andorra",
            "AE - Emiratos Arabes Unidos",
            "AF - Afganistán",
            "AG - Antigua y Bermuda",
            "AI - Isla Anguilla",
            "AL - República de Albania",
            "AN - Antillas Neerlandesas",
            "AO - República de Angola",
            "AQ - Antártica",
            "AR - Argentina",
            "AS - Samoa Americana",
            "AT - Austria",
            "AU - Australia",
            "AW - Aruba",
            "AX - Ascensión",
            "AZ - Islas Azores",
            "BB - Barbados",
            "BD - Bangladesh",
            "BE - Bélgica",
            "BF - Burkina Faso",
            "BG - Bulgaria",
            "BH - Estado de Bahrein",
            "BI - Burundi",
            "BJ - Benin",
            "BL - Belice",
            "BM - Bermudas",
            "BN - Brunei Darussalam",
            "BO - Bolivia",
            "BR - Brasil",
            "BS - Commonwealth de las Bahamas",
            "BT - Buthan",
            "BU - Burma",
            "BV - Isla Bouvet",
            "BW - Botswana",
            "BY - Bielorrusia",
            "CA - Canadá",
            "CC - Isla de Cocos o Kelling",
            "CD - Islas Canarias",
            "CE - Isla de Christmas",
            "CF - República Centro Africana",
            "CG - Congo",
            "CH - Suiza",
            "CI - Costa de Marfil",
            "CK - Islas Cook",
            "CL - Chile",
            "CM - Camerún",
            "CN - China",
            "CO - Colombia",
            "CP - Campione D'Italia",
            "CR - República de Costa Rica",
            "CS - República Checa y República Eslovaca",
            "CU - Cuba",
            "CV - República de Cabo Verde",
            "CX - Isla de Navidad",
            "CY - República de Chipre",
            "DD - Alemania",
            "DJ - República de Djibouti",
            "DK - Dinamarca",
            "DM - República Dominicana",
            "DN - Commonwealth de Dominica",
            "DZ - Argelia",
            "EC - Ecuador",
            "EG - Egipto",
            "EH - Sahara del Oeste",
            "EO - Estado Independiente de Samoa Occidental",
            "ES - España",
            "ET - Etiopía",
            "FI - Finlandia",
            "FJ - Fiji",
            "FK - Islas Malvinas",
            "FM - Micronesia",
            "FO - Islas Faroe",
            "FR - Francia",
            "GA - Gabón",
            "GB - Gran Bretaña (Reino Unido)",
            "GD - Granada",
            "GF - Guyana Francesa",
            "GH - Ghana",
            "GI - Gibraltar",
            "GJ - Groenlandia",
            "GM - Gambia",
            "GN - Guinea",
            "GP - Guadalupe",
            "GQ - Guinea Ecuatorial",
            "GR - Grecia",
            "GT - Guatemala",
            "GU - Guam",
            "GW - Guinea Bissau",
            "GY - República de Guyana",
            "GZ - Islas de Guernesey, Jersey, Alderney, Isla Great Sark, Herm, Little Sark, Berchou, Jethou, Lihou (Islas del Canal)",
            "HK - Hong Kong",
            "HM - Islas Heard and Mc Donald",
            "HN - República de Honduras",
            "HT - Haití",
            "HU - Hungría",
            "ID - Indonesia",
            "IE - Irlanda",
            "IH - Isla del Hombre",
            "IL - Israel",
            "IN - India",
            "IO - Territorio Británico en el Océano Indico",
            "IP - Islas Pacífico",
            "IQ - Iraq",
            "IR - Irán",
            "IS - Islandia",
            "IT - Italia",
            "JM - Jamaica",
            "JO - Reino Hachemita de Jordania",
            "JP - Japón",
            "KE - Kenia",
            "KH - Campuchea Democrática",
            "KI - Kiribati",
            "KM - Comoros",
            "KN - San Kitts",
            "KP - República Democrática de Corea",
            "KR - República de Corea",
            "KW - Estado de Kuwait",
            "KY - Islas Caimán",
            "LA - República Democrática de Laos",
            "LB - Líbano",
            "LC - Santa Lucía",
            "LI - Principado de Liechtenstein",
            "LK - República Socialista Democrática de Sri Lanka",
            "LN - Labuán",
            "LR - República de Liberia",
            "LS - Lesotho",
            "LU - Gran Ducado de Luxemburgo",
            "LY - Libia",
            "MA - Marruecos",
            "MC - Principado de Mónaco",
            "MD - Madeira",
            "MG - Madagascar",
            "MH - República de las Islas Marshall",
            "ML - Malí",
            "MN - Mongolia",
            "MO - Macao",
            "MP - Islas Marianas del Noreste",
            "MQ - Martinica",
            "MR - Mauritania",
            "MS - Monserrat",
            "MT - Malta",
            "MU - República de Mauricio",
            "MV - República de Maldivas",
            "MW - Malawi",
            "MY - Malasia ",
            "MZ - Mozambique",
            "NA - República de Namibia",
            "NC - Nueva Caledonia",
            "NE - Níger",
            "NF - Isla de Norfolk",
            "NG - Nigeria",
            "NI - Nicaragua",
            "NL - Holanda",
            "NO - Noruega",
            "NP - Nepal",
            "NR - República de Nauru",
            "NT - Zona Neutral",
            "NU - Niue",
            "NV - Nevis",
            "NZ - Nueva Zelandia",
            "OM - Sultanía de Omán",
            "PA - República de Panamá",
            "PE - Perú",
            "PF - Polinesia Francesa",
            "PG - Papúa Nueva Guinea",
            "PH - Filipinas",
            "PK - Pakistán",
            "PL - Polonia",
            "PM - Isla de San Pedro y Miguelón",
            "PN - Pitcairn",
            "PR - Estado Libre Asociado de Puerto Rico",
            "PT - Portugal",
            "PU - Patau",
            "PW - Palau",
            "PY - Paraguay",
            "QA - Estado de Quatar",
            "QB - Isla Qeshm",
            "RE - Reunión",
            "RO - Rumania",
            "RW - Rhuanda",
            "SA - Arabia Saudita",
            "SB - Islas Salomón",
            "SC - Seychelles Islas",
            "SD - Sudán",
            "SE - Suecia",
            "SG - Singapur",
            "SH - Santa Elena",
            "SI - Archipiélago de Svalbard",
            "SJ - Islas Svalbard and Jan Mayen",
            "SK - Sark",
            "SL - Sierra Leona",
            "SM - Serenísima República de San Marino",
            "SN - Senegal",
            "SO - Somalia",
            "SR - Surinam",
            "ST - Sao Tome and Príncipe",
            "SU - Países de la Ex-U.R.S.S., excepto Ucrania y Bielorusia",
            "SV - El Salvador",
            "SW - República de Seychelles",
            "SY - Siria",
            "SZ - Reino de Swazilandia",
            "TC - Islas Turcas y Caicos",
            "TD - Chad",
            "TF - Territorios Franceses del Sureste",
            "TG - Togo",
            "TH - Thailandia",
            "TK - Tokelau",
            "TN - República de Túnez",
            "TO - Reino de Tonga",
            "TP - Timor Este",
            "TR - Trieste",
            "TS - Tristán Da Cunha",
            "TT - República de Trinidad y Tobago",
            "TU - Turquía",
            "TV - Tuvalu",
            "TW - Taiwán",
            "TZ - Tanzania",
            "UA - Ucrania",
            "UG - Uganda",
            "UM - Islas menores alejadas de los Estados Unidos",
            "US - Estados Unidos de América",
            "UY - República Oriental del Uruguay",
            "VA - El Vaticano",
            "VC - San Vicente y Las Granadinas",
            "VE - Venezuela",
            "VG - Islas Vírgenes Británicas",
            "VI - Islas Vírgenes de Estados Unidos de América",
            "VN - Vietnam",
            "VU - República de Vanuatu",
            "WF - Islas Wallis y Funtuna",
            "XX - Otro",
            "YD - Yemen Democrática",
            "YE - República del Yemen",
            "YU - Países de la Ex-Yugoslavia",
            "ZA - Sudáfrica",
            "ZC - Zona Especial Canaria",
            "ZM - Zambia",
            "ZO - Zona Libre Ostrava",
            "ZR - Zaire",
            "ZW - Zimbawe"});
            this.cmbPaises.Name = "cmbPaises";
            // 
            // col_Nacionalidad
            // 
            this.col_Nacionalidad.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Nacionalidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Nacionalidad.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_Nacionalidad.Caption = "Jurisdicción";
            this.col_Nacionalidad.ColumnEdit = this.txtNacionalidad;
            this.col_Nacionalidad.FieldName = "Nacionalidad";
            this.col_Nacionalidad.MinWidth = 150;
            this.col_Nacionalidad.Name = "col_Nacionalidad";
            this.col_Nacionalidad.Visible = true;
            this.col_Nacionalidad.Width = 150;
            // 
            // txtNacionalidad
            // 
            this.txtNacionalidad.AutoHeight = false;
            this.txtNacionalidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNacionalidad.MaxLength = 45;
            this.txtNacionalidad.Name = "txtNacionalidad";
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
            this.col_ValorActosPagados16.Width = 120;
            // 
            // txtImportes
            // 
            this.txtImportes.AutoHeight = false;
            this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportes.Mask.EditMask = "c0";
            this.txtImportes.Mask.UseMaskAsDisplayFormat = true;
            this.txtImportes.Name = "txtImportes";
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
            this.col_ValorActosPagados15.Width = 120;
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
            this.col_MontoIVAPagadoNoAcreditable16.Width = 120;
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
            this.col_ValorActosPagados11.Width = 120;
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
            this.col_ValorActosPagados8.Width = 120;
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
            this.col_MontoIVAPagadoNoAcreditable11.Width = 120;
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
            this.col_MontoIVAPagadoNoAcreditable8.Width = 120;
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
            this.col_ValorActosPagadosImportaciones16.Width = 120;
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
            this.col_MontoIVAPagadoNoAcreditableImportaciones16.Width = 120;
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
            this.col_ValorActosPagadosImportacionesExentos.Width = 120;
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
            this.col_ValorActosPagados0.Width = 120;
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
            this.col_ValorActosPagadosExentos.Width = 120;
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
            this.col_IVARetenido.Width = 120;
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
            this.col_IVADevoluciones.Width = 120;
            // 
            // lblImporte
            // 
            this.lblImporte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblImporte.AutoSize = true;
            this.lblImporte.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporte.Location = new System.Drawing.Point(3, 4);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(165, 21);
            this.lblImporte.TabIndex = 10;
            this.lblImporte.Text = "Monto seleccionado";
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
            // B_Extranjeros
            // 
            this.B_Extranjeros.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.B_Extranjeros.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Extranjeros.AppearanceHeader.Options.UseBackColor = true;
            this.B_Extranjeros.AppearanceHeader.Options.UseFont = true;
            this.B_Extranjeros.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Extranjeros.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Extranjeros.Caption = "PARA EXTRANJEROS";
            this.B_Extranjeros.Columns.Add(this.col_IdFiscal);
            this.B_Extranjeros.Columns.Add(this.col_NombreExtranjero);
            this.B_Extranjeros.Columns.Add(this.col_PaisResidencia);
            this.B_Extranjeros.Columns.Add(this.col_Nacionalidad);
            this.B_Extranjeros.Name = "B_Extranjeros";
            this.B_Extranjeros.VisibleIndex = 1;
            this.B_Extranjeros.Width = 540;
            // 
            // B_Actos16
            // 
            this.B_Actos16.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.B_Actos16.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Actos16.AppearanceHeader.Options.UseBackColor = true;
            this.B_Actos16.AppearanceHeader.Options.UseFont = true;
            this.B_Actos16.AppearanceHeader.Options.UseTextOptions = true;
            this.B_Actos16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_Actos16.Caption = "IVA A DECLARAR POR TERCERO O PROVEEDOR";
            this.B_Actos16.Columns.Add(this.col_ValorActosPagados16);
            this.B_Actos16.Columns.Add(this.col_MontoIVAPagadoNoAcreditable16);
            this.B_Actos16.Columns.Add(this.col_ValorActosPagados8);
            this.B_Actos16.Columns.Add(this.col_MontoIVAPagadoNoAcreditable8);
            this.B_Actos16.Columns.Add(this.col_ValorActosPagados11);
            this.B_Actos16.Columns.Add(this.col_MontoIVAPagadoNoAcreditable11);
            this.B_Actos16.Columns.Add(this.col_ValorActosPagadosImportaciones16);
            this.B_Actos16.Columns.Add(this.col_MontoIVAPagadoNoAcreditableImportaciones16);
            this.B_Actos16.Columns.Add(this.col_ValorActosPagadosImportacionesExentos);
            this.B_Actos16.Columns.Add(this.col_ValorActosPagadosExentos);
            this.B_Actos16.Columns.Add(this.col_ValorActosPagados0);
            this.B_Actos16.Columns.Add(this.col_ValorActosPagados15);
            this.B_Actos16.Columns.Add(this.col_IVARetenido);
            this.B_Actos16.Columns.Add(this.col_IVADevoluciones);
            this.B_Actos16.Name = "B_Actos16";
            this.B_Actos16.VisibleIndex = 2;
            this.B_Actos16.Width = 1680;
            // 
            // ucDIOT2024
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fPanel);
            this.Name = "ucDIOT2024";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gDIOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvDIOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoTercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoOperacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.FlyoutPanel fPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gDIOT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bvDIOT;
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
        private System.Windows.Forms.Label lblImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luTipoTercero;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colTT_IdTipoTercero;
        private DevExpress.XtraGrid.Columns.GridColumn colTT_TipoTercero;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luRFC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_IdRFC;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_RFC;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_IdFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_Pais;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_Nacionalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_TipoTercero;
        private DevExpress.XtraGrid.Columns.GridColumn colRFC_TipoOperacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luTipoOperacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTO_IdTipoOperacion;
        private DevExpress.XtraGrid.Columns.GridColumn colTO_TipoOperacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNacionalidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbPaises;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Identificacion;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Extranjeros;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand B_Actos16;
    }
}
