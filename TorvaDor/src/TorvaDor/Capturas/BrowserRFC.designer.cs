namespace TorvaDor.Capturas {
    partial class BrowserRFC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserRFC));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.gvComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colC_Tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_ConfiguraComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_ConfiguraCancelacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdRFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IdUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FechaCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FechaActualizacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Configuraciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtConfiguraciones = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.luCuentas = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.luImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colI_IdImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI_Tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvPartidasComprobante = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPC_IdCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Cargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Abono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvPartidasCancelacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCan_IdCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCan_Cargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCan_Abono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAltas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnEditar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnExportar = new DevExpress.XtraBars.BarButtonItem();
            this.rpBrowser = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            this.lstImages = new System.Windows.Forms.ImageList(this.components);
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gvComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguraciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidasComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidasCancelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // gvComprobantes
            // 
            this.gvComprobantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colC_Tipo,
            this.colC_Descripcion,
            this.colC_ConfiguraComprobante,
            this.colC_ConfiguraCancelacion});
            this.gvComprobantes.GridControl = this.grid;
            this.gvComprobantes.Name = "gvComprobantes";
            this.gvComprobantes.OptionsBehavior.Editable = false;
            this.gvComprobantes.OptionsBehavior.ReadOnly = true;
            this.gvComprobantes.OptionsPrint.ExpandAllDetails = true;
            this.gvComprobantes.OptionsPrint.PrintDetails = true;
            this.gvComprobantes.ViewCaption = "Comprobantes";
            // 
            // colC_Tipo
            // 
            this.colC_Tipo.Caption = "Tipo";
            this.colC_Tipo.FieldName = "Tipo";
            this.colC_Tipo.Name = "colC_Tipo";
            // 
            // colC_Descripcion
            // 
            this.colC_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colC_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colC_Descripcion.Caption = "Descripción";
            this.colC_Descripcion.FieldName = "Descripcion";
            this.colC_Descripcion.Name = "colC_Descripcion";
            this.colC_Descripcion.Visible = true;
            this.colC_Descripcion.VisibleIndex = 0;
            // 
            // colC_ConfiguraComprobante
            // 
            this.colC_ConfiguraComprobante.AppearanceHeader.Options.UseTextOptions = true;
            this.colC_ConfiguraComprobante.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colC_ConfiguraComprobante.Caption = "Configuración comprobante";
            this.colC_ConfiguraComprobante.FieldName = "ConfiguraComprobante";
            this.colC_ConfiguraComprobante.Name = "colC_ConfiguraComprobante";
            this.colC_ConfiguraComprobante.Visible = true;
            this.colC_ConfiguraComprobante.VisibleIndex = 1;
            // 
            // colC_ConfiguraCancelacion
            // 
            this.colC_ConfiguraCancelacion.AppearanceHeader.Options.UseTextOptions = true;
            this.colC_ConfiguraCancelacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colC_ConfiguraCancelacion.Caption = "Configuración cancelación";
            this.colC_ConfiguraCancelacion.FieldName = "ConfiguraCancelacion";
            this.colC_ConfiguraCancelacion.Name = "colC_ConfiguraCancelacion";
            this.colC_ConfiguraCancelacion.Visible = true;
            this.colC_ConfiguraCancelacion.VisibleIndex = 2;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grid.EmbeddedNavigator
            // 
            this.grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.LevelTemplate = this.gvComprobantes;
            gridLevelNode2.LevelTemplate = this.gvPartidasComprobante;
            gridLevelNode2.RelationName = "LstPartidasComprobante";
            gridLevelNode3.LevelTemplate = this.gvPartidasCancelacion;
            gridLevelNode3.RelationName = "LstPartidasCancelacion";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2,
            gridLevelNode3});
            gridLevelNode1.RelationName = "LstComprobantes";
            this.grid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grid.Location = new System.Drawing.Point(0, 158);
            this.grid.MainView = this.gvGrid;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtConfiguraciones,
            this.luCuentas,
            this.luImportes});
            this.grid.ShowOnlyPredefinedDetails = true;
            this.grid.Size = new System.Drawing.Size(798, 417);
            this.grid.TabIndex = 5;
            this.grid.UseEmbeddedNavigator = true;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGrid,
            this.gvPartidasComprobante,
            this.gvPartidasCancelacion,
            this.gvComprobantes});
            this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            // 
            // gvGrid
            // 
            this.gvGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdRFC,
            this.col_RFC,
            this.col_Nombre,
            this.col_IdUsuario,
            this.col_FechaCreacion,
            this.col_FechaActualizacion,
            this.col_Configuraciones});
            this.gvGrid.GridControl = this.grid;
            this.gvGrid.Name = "gvGrid";
            this.gvGrid.OptionsBehavior.Editable = false;
            this.gvGrid.OptionsBehavior.ReadOnly = true;
            this.gvGrid.OptionsFind.AlwaysVisible = true;
            this.gvGrid.OptionsPrint.AutoWidth = false;
            this.gvGrid.OptionsPrint.ExpandAllDetails = true;
            this.gvGrid.OptionsPrint.PrintDetails = true;
            this.gvGrid.OptionsView.ShowFooter = true;
            this.gvGrid.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvGrid_CustomDrawCell);
            // 
            // col_IdRFC
            // 
            this.col_IdRFC.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.col_IdRFC.Caption = "IdRFC";
            this.col_IdRFC.Name = "col_IdRFC";
            // 
            // col_RFC
            // 
            this.col_RFC.AppearanceHeader.Options.UseTextOptions = true;
            this.col_RFC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_RFC.Caption = "RFC";
            this.col_RFC.FieldName = "RFC";
            this.col_RFC.Name = "col_RFC";
            this.col_RFC.Visible = true;
            this.col_RFC.VisibleIndex = 0;
            this.col_RFC.Width = 128;
            // 
            // col_Nombre
            // 
            this.col_Nombre.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Nombre.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Nombre.Caption = "Nombre";
            this.col_Nombre.FieldName = "RazonSocial";
            this.col_Nombre.Name = "col_Nombre";
            this.col_Nombre.Visible = true;
            this.col_Nombre.VisibleIndex = 1;
            this.col_Nombre.Width = 253;
            // 
            // col_IdUsuario
            // 
            this.col_IdUsuario.AppearanceCell.Options.UseTextOptions = true;
            this.col_IdUsuario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IdUsuario.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IdUsuario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IdUsuario.Caption = "Id usuario";
            this.col_IdUsuario.FieldName = "IdUsuario";
            this.col_IdUsuario.Name = "col_IdUsuario";
            this.col_IdUsuario.Visible = true;
            this.col_IdUsuario.VisibleIndex = 2;
            this.col_IdUsuario.Width = 66;
            // 
            // col_FechaCreacion
            // 
            this.col_FechaCreacion.AppearanceCell.Options.UseTextOptions = true;
            this.col_FechaCreacion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FechaCreacion.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FechaCreacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FechaCreacion.Caption = "Fecha creación";
            this.col_FechaCreacion.FieldName = "FechaCreacion";
            this.col_FechaCreacion.Name = "col_FechaCreacion";
            this.col_FechaCreacion.Visible = true;
            this.col_FechaCreacion.VisibleIndex = 3;
            this.col_FechaCreacion.Width = 105;
            // 
            // col_FechaActualizacion
            // 
            this.col_FechaActualizacion.AppearanceCell.Options.UseTextOptions = true;
            this.col_FechaActualizacion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FechaActualizacion.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FechaActualizacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FechaActualizacion.Caption = "Fecha actualización";
            this.col_FechaActualizacion.FieldName = "FechaActualizacion";
            this.col_FechaActualizacion.Name = "col_FechaActualizacion";
            this.col_FechaActualizacion.Visible = true;
            this.col_FechaActualizacion.VisibleIndex = 4;
            this.col_FechaActualizacion.Width = 112;
            // 
            // col_Configuraciones
            // 
            this.col_Configuraciones.AppearanceCell.Options.UseTextOptions = true;
            this.col_Configuraciones.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Configuraciones.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Configuraciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Configuraciones.Caption = "Configuraciones";
            this.col_Configuraciones.ColumnEdit = this.txtConfiguraciones;
            this.col_Configuraciones.FieldName = "NumConfig";
            this.col_Configuraciones.Name = "col_Configuraciones";
            this.col_Configuraciones.Visible = true;
            this.col_Configuraciones.VisibleIndex = 5;
            this.col_Configuraciones.Width = 70;
            // 
            // txtConfiguraciones
            // 
            this.txtConfiguraciones.Appearance.Options.UseTextOptions = true;
            this.txtConfiguraciones.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtConfiguraciones.AutoHeight = false;
            this.txtConfiguraciones.Name = "txtConfiguraciones";
            // 
            // luCuentas
            // 
            this.luCuentas.AutoHeight = false;
            this.luCuentas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCuentas.Name = "luCuentas";
            this.luCuentas.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // luImportes
            // 
            this.luImportes.AutoHeight = false;
            this.luImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luImportes.Name = "luImportes";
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
            // gvPartidasComprobante
            // 
            this.gvPartidasComprobante.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPC_IdCuenta,
            this.colPC_Cargo,
            this.colPC_Abono});
            this.gvPartidasComprobante.GridControl = this.grid;
            this.gvPartidasComprobante.Name = "gvPartidasComprobante";
            this.gvPartidasComprobante.OptionsBehavior.Editable = false;
            this.gvPartidasComprobante.OptionsBehavior.ReadOnly = true;
            this.gvPartidasComprobante.ViewCaption = "Configuración comprobante";
            // 
            // colPC_IdCuenta
            // 
            this.colPC_IdCuenta.AppearanceHeader.Options.UseTextOptions = true;
            this.colPC_IdCuenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPC_IdCuenta.Caption = "Cuenta";
            this.colPC_IdCuenta.ColumnEdit = this.luCuentas;
            this.colPC_IdCuenta.FieldName = "IdCuenta";
            this.colPC_IdCuenta.Name = "colPC_IdCuenta";
            this.colPC_IdCuenta.Visible = true;
            this.colPC_IdCuenta.VisibleIndex = 0;
            // 
            // colPC_Cargo
            // 
            this.colPC_Cargo.AppearanceCell.Options.UseTextOptions = true;
            this.colPC_Cargo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPC_Cargo.AppearanceHeader.Options.UseTextOptions = true;
            this.colPC_Cargo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPC_Cargo.Caption = "Cargo";
            this.colPC_Cargo.ColumnEdit = this.luImportes;
            this.colPC_Cargo.FieldName = "Cargo";
            this.colPC_Cargo.Name = "colPC_Cargo";
            this.colPC_Cargo.Visible = true;
            this.colPC_Cargo.VisibleIndex = 1;
            // 
            // colPC_Abono
            // 
            this.colPC_Abono.AppearanceCell.Options.UseTextOptions = true;
            this.colPC_Abono.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPC_Abono.AppearanceHeader.Options.UseTextOptions = true;
            this.colPC_Abono.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPC_Abono.Caption = "Abono";
            this.colPC_Abono.ColumnEdit = this.luImportes;
            this.colPC_Abono.FieldName = "Abono";
            this.colPC_Abono.Name = "colPC_Abono";
            this.colPC_Abono.Visible = true;
            this.colPC_Abono.VisibleIndex = 2;
            // 
            // gvPartidasCancelacion
            // 
            this.gvPartidasCancelacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCan_IdCuenta,
            this.colCan_Cargo,
            this.colCan_Abono});
            this.gvPartidasCancelacion.GridControl = this.grid;
            this.gvPartidasCancelacion.Name = "gvPartidasCancelacion";
            this.gvPartidasCancelacion.OptionsBehavior.Editable = false;
            this.gvPartidasCancelacion.OptionsBehavior.ReadOnly = true;
            this.gvPartidasCancelacion.ViewCaption = "Configuración cancelación";
            // 
            // colCan_IdCuenta
            // 
            this.colCan_IdCuenta.AppearanceHeader.Options.UseTextOptions = true;
            this.colCan_IdCuenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCan_IdCuenta.Caption = "Cuenta";
            this.colCan_IdCuenta.ColumnEdit = this.luCuentas;
            this.colCan_IdCuenta.FieldName = "IdCuenta";
            this.colCan_IdCuenta.Name = "colCan_IdCuenta";
            this.colCan_IdCuenta.Visible = true;
            this.colCan_IdCuenta.VisibleIndex = 0;
            // 
            // colCan_Cargo
            // 
            this.colCan_Cargo.AppearanceCell.Options.UseTextOptions = true;
            this.colCan_Cargo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCan_Cargo.AppearanceHeader.Options.UseTextOptions = true;
            this.colCan_Cargo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCan_Cargo.Caption = "Cargo";
            this.colCan_Cargo.ColumnEdit = this.luImportes;
            this.colCan_Cargo.FieldName = "Cargo";
            this.colCan_Cargo.Name = "colCan_Cargo";
            this.colCan_Cargo.Visible = true;
            this.colCan_Cargo.VisibleIndex = 1;
            // 
            // colCan_Abono
            // 
            this.colCan_Abono.AppearanceCell.Options.UseTextOptions = true;
            this.colCan_Abono.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCan_Abono.AppearanceHeader.Options.UseTextOptions = true;
            this.colCan_Abono.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCan_Abono.Caption = "Abono";
            this.colCan_Abono.ColumnEdit = this.luImportes;
            this.colCan_Abono.FieldName = "Abono";
            this.colCan_Abono.Name = "colCan_Abono";
            this.colCan_Abono.Visible = true;
            this.colCan_Abono.VisibleIndex = 2;
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnSalir,
            this.rbtnAltas,
            this.rbtnEditar,
            this.rbtnExportar});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 7;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpBrowser});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(798, 158);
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
            // rbtnAltas
            // 
            this.rbtnAltas.Caption = "Alta registro";
            this.rbtnAltas.Id = 4;
            this.rbtnAltas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAltas.ImageOptions.SvgImage")));
            this.rbtnAltas.Name = "rbtnAltas";
            this.rbtnAltas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAltas_ItemClick);
            // 
            // rbtnEditar
            // 
            this.rbtnEditar.Caption = "Editar registro";
            this.rbtnEditar.Id = 5;
            this.rbtnEditar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnEditar.ImageOptions.SvgImage")));
            this.rbtnEditar.Name = "rbtnEditar";
            this.rbtnEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnEditar_ItemClick);
            // 
            // rbtnExportar
            // 
            this.rbtnExportar.Caption = "Exportar";
            this.rbtnExportar.Id = 6;
            this.rbtnExportar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnExportar.ImageOptions.SvgImage")));
            this.rbtnExportar.Name = "rbtnExportar";
            this.rbtnExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnExportar_ItemClick);
            // 
            // rpBrowser
            // 
            this.rpBrowser.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rpBrowser.Name = "rpBrowser";
            this.rpBrowser.Text = "Inicio";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAltas, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnEditar, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnExportar, true);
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
            this.nvgTablasSAT.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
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
            // lstImages
            // 
            this.lstImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("lstImages.ImageStream")));
            this.lstImages.TransparentColor = System.Drawing.Color.Transparent;
            this.lstImages.Images.SetKeyName(0, "exclamation.png");
            this.lstImages.Images.SetKeyName(1, "error.png");
            this.lstImages.Images.SetKeyName(2, "accept.png");
            // 
            // saveDialog
            // 
            this.saveDialog.DefaultExt = "xlsx";
            this.saveDialog.Filter = "Libro de Excel|*.xlsx";
            // 
            // BrowserRFC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "BrowserRFC";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Maestra";
            this.Activated += new System.EventHandler(this.BrowserRFC_Activated);
            this.Load += new System.EventHandler(this.BrowserRFC_Load);
            this.Shown += new System.EventHandler(this.BrowserRFC_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gvComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguraciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidasComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidasCancelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpBrowser;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
        private DevExpress.XtraNavBar.NavBarItem nbiISR;
        private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;
        private DevExpress.XtraBars.BarButtonItem rbtnAltas;
        private DevExpress.XtraBars.BarButtonItem rbtnEditar;
        private DevExpress.XtraBars.BarButtonItem rbtnExportar;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrid;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdRFC;
        private DevExpress.XtraGrid.Columns.GridColumn col_RFC;
        private DevExpress.XtraGrid.Columns.GridColumn col_Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn col_FechaCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn col_FechaActualizacion;
        private DevExpress.XtraGrid.Columns.GridColumn col_Configuraciones;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdUsuario;
        private System.Windows.Forms.ImageList lstImages;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtConfiguraciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComprobantes;
        private DevExpress.XtraGrid.Columns.GridColumn colC_Tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colC_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colC_ConfiguraComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colC_ConfiguraCancelacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidasComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_IdCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Cargo;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Abono;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luCuentas;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luImportes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colI_IdImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colI_Tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colI_Descripcion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidasCancelacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCan_IdCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colCan_Cargo;
        private DevExpress.XtraGrid.Columns.GridColumn colCan_Abono;
        private System.Windows.Forms.SaveFileDialog saveDialog;
    }
}
