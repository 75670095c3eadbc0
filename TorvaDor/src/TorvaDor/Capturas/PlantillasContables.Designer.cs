namespace TorvaDor.Capturas
{
    partial class PlantillasContables
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlantillasContables));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCopiar = new DevExpress.XtraBars.BarButtonItem();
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
            this.cnCuentas = new DevExpress.XtraEditors.ControlNavigator();
            this.gPartidas = new DevExpress.XtraGrid.GridControl();
            this.gvPartidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colP_IdPartPlantillaContable = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.txtCodigo = new SPC.txtBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescripcion = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).BeginInit();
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
            this.rbtnCopiar});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 6;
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
            // rbtnCopiar
            // 
            this.rbtnCopiar.Caption = "Copiar plantilla";
            this.rbtnCopiar.Id = 5;
            this.rbtnCopiar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCopiar.ImageOptions.SvgImage")));
            this.rbtnCopiar.Name = "rbtnCopiar";
            this.rbtnCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCopiar_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Plantilla contable";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAceptar, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnCopiar, true);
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
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.158323F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00132F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.86894F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.87131F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.10011F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cnCuentas, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gPartidas, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCodigo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDescripcion, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(798, 417);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // cnCuentas
            // 
            this.cnCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cnCuentas.Buttons.Append.Visible = false;
            this.cnCuentas.Buttons.CancelEdit.Visible = false;
            this.cnCuentas.Buttons.Edit.Visible = false;
            this.cnCuentas.Buttons.EndEdit.Visible = false;
            this.cnCuentas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.tableLayoutPanel1.SetColumnSpan(this.cnCuentas, 5);
            this.cnCuentas.Location = new System.Drawing.Point(3, 29);
            this.cnCuentas.Name = "cnCuentas";
            this.cnCuentas.NavigatableControl = this.gPartidas;
            this.cnCuentas.Size = new System.Drawing.Size(792, 20);
            this.cnCuentas.TabIndex = 7;
            this.cnCuentas.Text = "controlNavigator1";
            this.cnCuentas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gPartidas
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gPartidas, 5);
            this.gPartidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPartidas.Location = new System.Drawing.Point(3, 55);
            this.gPartidas.MainView = this.gvPartidas;
            this.gPartidas.MenuManager = this.RibbonCtrl;
            this.gPartidas.Name = "gPartidas";
            this.gPartidas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luImportes,
            this.tlCuentas});
            this.gPartidas.Size = new System.Drawing.Size(792, 359);
            this.gPartidas.TabIndex = 2;
            this.gPartidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartidas});
            // 
            // gvPartidas
            // 
            this.gvPartidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colP_IdPartPlantillaContable,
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
            // colP_IdPartPlantillaContable
            // 
            this.colP_IdPartPlantillaContable.Caption = "IdPartPlantillaContable";
            this.colP_IdPartPlantillaContable.FieldName = "IdPartPlantillaContable";
            this.colP_IdPartPlantillaContable.Name = "colP_IdPartPlantillaContable";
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
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.KeyFieldName = "IDCuenta";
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
            // txtCodigo
            // 
            this.txtCodigo.Decimales = 0;
            this.txtCodigo.Location = new System.Drawing.Point(68, 3);
            this.txtCodigo.MaxLength = 25;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(188, 21);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.TipoDato = "S";
            this.txtCodigo.Valor = "txtBox1";
            this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(278, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Descripción";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescripcion.Location = new System.Drawing.Point(345, 3);
            this.txtDescripcion.MenuManager = this.RibbonCtrl;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Size = new System.Drawing.Size(431, 20);
            this.txtDescripcion.TabIndex = 1;
            this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating);
            // 
            // PlantillasContables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "PlantillasContables";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Plantillas contables";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlantillasContables_FormClosing);
            this.Load += new System.EventHandler(this.PlantillasContables_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).EndInit();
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
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtDescripcion;
        private DevExpress.XtraEditors.ControlNavigator cnCuentas;
        private DevExpress.XtraGrid.GridControl gPartidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdPartPlantillaContable;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Cargo;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Abono;
        private SPC.txtBox txtCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luImportes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colI_IdImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colI_Tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colI_Descripcion;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiar;
        private DevExpress.XtraEditors.RepositoryItemTreeListLookUpEditCuentas tlCuentas;
        private DevExpress.XtraTreeList.TreeList repositoryItemCustomTreeListLookUpEdit1TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_Nombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colC_DisplayCuenta;
    }
}
