namespace TorvaDor
{
    partial class ucConfiguraComprobante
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfiguraComprobante));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.fPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gPartidas = new DevExpress.XtraGrid.GridControl();
            this.gvPartidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colP_IdCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlCuentas = new DevExpress.XtraEditors.RepositoryItemTreeListLookUpEditCuentas();
            this.repositoryItemCustomTreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colC_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_DisplayCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colP_Cargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colI_IdImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI_Tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colP_Abono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.luPlantilla = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdPlantillaContable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnPartidas = new DevExpress.XtraEditors.ControlNavigator();
            this.lblComprobante = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPlantilla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // fPanel
            // 
            this.fPanel.Controls.Add(this.flyoutPanelControl1);
            this.fPanel.Location = new System.Drawing.Point(3, 3);
            this.fPanel.Name = "fPanel";
            this.fPanel.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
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
            this.fPanel.Size = new System.Drawing.Size(594, 394);
            this.fPanel.TabIndex = 6;
            this.fPanel.Shown += new DevExpress.Utils.FlyoutPanelEventHandler(this.fPanel_Shown);
            this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
            this.fPanel.Load += new System.EventHandler(this.fPanel_Load);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.tableLayoutPanel2);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(594, 364);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.78201F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.21799F));
            this.tableLayoutPanel2.Controls.Add(this.gPartidas, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.luPlantilla, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cnPartidas, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblComprobante, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(590, 360);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // gPartidas
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.gPartidas, 5);
            this.gPartidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPartidas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gPartidas.Location = new System.Drawing.Point(3, 79);
            this.gPartidas.MainView = this.gvPartidas;
            this.gPartidas.Name = "gPartidas";
            this.gPartidas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luImportes,
            this.tlCuentas});
            this.gPartidas.Size = new System.Drawing.Size(584, 278);
            this.gPartidas.TabIndex = 3;
            this.gPartidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartidas});
            // 
            // gvPartidas
            // 
            this.gvPartidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colP_IdCuenta,
            this.colP_Cargo,
            this.colP_Abono});
            this.gvPartidas.GridControl = this.gPartidas;
            this.gvPartidas.Name = "gvPartidas";
            this.gvPartidas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvPartidas.OptionsView.ShowGroupPanel = false;
            this.gvPartidas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPartidas_CellValueChanged);
            this.gvPartidas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvPartidas_InvalidRowException);
            this.gvPartidas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvPartidas_ValidateRow);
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
            this.colP_IdCuenta.Width = 260;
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
            // colP_Cargo
            // 
            this.colP_Cargo.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_Cargo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_Cargo.Caption = "Cargo";
            this.colP_Cargo.ColumnEdit = this.luImportes;
            this.colP_Cargo.FieldName = "Cargo";
            this.colP_Cargo.Name = "colP_Cargo";
            this.colP_Cargo.Visible = true;
            this.colP_Cargo.VisibleIndex = 1;
            this.colP_Cargo.Width = 260;
            // 
            // luImportes
            // 
            this.luImportes.AutoHeight = false;
            this.luImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luImportes.Name = "luImportes";
            this.luImportes.NullText = "";
            this.luImportes.PopupView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colI_IdImporte,
            this.colI_Tipo,
            this.colI_Descripcion});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colI_IdImporte
            // 
            this.colI_IdImporte.Caption = "IdImporte";
            this.colI_IdImporte.FieldName = "IdImporte";
            this.colI_IdImporte.Name = "colI_IdImporte";
            // 
            // colI_Tipo
            // 
            this.colI_Tipo.Caption = "Tipo";
            this.colI_Tipo.FieldName = "Tipo";
            this.colI_Tipo.Name = "colI_Tipo";
            this.colI_Tipo.Visible = true;
            this.colI_Tipo.VisibleIndex = 0;
            // 
            // colI_Descripcion
            // 
            this.colI_Descripcion.Caption = "Descripción";
            this.colI_Descripcion.FieldName = "Descripcion";
            this.colI_Descripcion.Name = "colI_Descripcion";
            this.colI_Descripcion.Visible = true;
            this.colI_Descripcion.VisibleIndex = 1;
            // 
            // colP_Abono
            // 
            this.colP_Abono.AppearanceHeader.Options.UseTextOptions = true;
            this.colP_Abono.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colP_Abono.Caption = "Abono";
            this.colP_Abono.ColumnEdit = this.luImportes;
            this.colP_Abono.FieldName = "Abono";
            this.colP_Abono.Name = "colP_Abono";
            this.colP_Abono.Visible = true;
            this.colP_Abono.VisibleIndex = 2;
            this.colP_Abono.Width = 260;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Plantilla contable";
            // 
            // luPlantilla
            // 
            this.luPlantilla.Location = new System.Drawing.Point(102, 33);
            this.luPlantilla.Name = "luPlantilla";
            this.luPlantilla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPlantilla.Properties.NullText = "";
            this.luPlantilla.Properties.PopupView = this.searchLookUpEdit1View;
            this.luPlantilla.Size = new System.Drawing.Size(475, 20);
            this.luPlantilla.TabIndex = 1;
            this.luPlantilla.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luPlantillaComprobante_QueryPopUp);
            this.luPlantilla.EditValueChanged += new System.EventHandler(this.luPlantilla_EditValueChanged);
            this.luPlantilla.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luPlantillaComprobante_CustomDisplayText);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdPlantillaContable,
            this.col_Codigo,
            this.col_Descripcion});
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
            // col_Codigo
            // 
            this.col_Codigo.Caption = "Código";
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
            // cnPartidas
            // 
            this.cnPartidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cnPartidas.Buttons.Append.Visible = false;
            this.cnPartidas.Buttons.CancelEdit.Visible = false;
            this.cnPartidas.Buttons.Edit.Visible = false;
            this.cnPartidas.Buttons.EndEdit.Visible = false;
            this.cnPartidas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.tableLayoutPanel2.SetColumnSpan(this.cnPartidas, 2);
            this.cnPartidas.Location = new System.Drawing.Point(3, 59);
            this.cnPartidas.Name = "cnPartidas";
            this.cnPartidas.NavigatableControl = this.gPartidas;
            this.cnPartidas.Size = new System.Drawing.Size(584, 16);
            this.cnPartidas.TabIndex = 4;
            this.cnPartidas.Text = "controlNavigator1";
            // 
            // lblComprobante
            // 
            this.lblComprobante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComprobante.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblComprobante, 2);
            this.lblComprobante.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComprobante.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblComprobante.Location = new System.Drawing.Point(3, 4);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(584, 21);
            this.lblComprobante.TabIndex = 5;
            this.lblComprobante.Text = "label2";
            this.lblComprobante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucConfiguraComprobante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fPanel);
            this.Name = "ucConfiguraComprobante";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPlantilla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.FlyoutPanel fPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraGrid.GridControl gPartidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Cargo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luImportes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colI_IdImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colI_Tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colI_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Abono;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SearchLookUpEdit luPlantilla;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdPlantillaContable;
        private DevExpress.XtraGrid.Columns.GridColumn col_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Descripcion;
        private DevExpress.XtraEditors.ControlNavigator cnPartidas;
        private System.Windows.Forms.Label lblComprobante;
        private DevExpress.XtraEditors.RepositoryItemTreeListLookUpEditCuentas tlCuentas;
        private DevExpress.XtraTreeList.TreeList repositoryItemCustomTreeListLookUpEdit1TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_Nombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_DisplayCuenta;
    }
}
