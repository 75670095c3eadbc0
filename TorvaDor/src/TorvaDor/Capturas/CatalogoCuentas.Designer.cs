namespace TorvaDor.Capturas
{
    partial class CatalogoCuentas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogoCuentas));
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCargaCatalogo = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlCuentas = new DevExpress.XtraTreeList.TreeList();
            this.col_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Tipo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Naturaleza = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CuentaSAT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.navControl = new DevExpress.XtraEditors.ControlNavigator();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.colT_Tipo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colT_Descripcion = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colT_Naturaleza = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ofdArchivos = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnSalir,
            this.rbtnLayout,
            this.rbtnCargaCatalogo,
            this.rbtnImprimir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 7;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(919, 158);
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
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rbtnLayout
            // 
            this.rbtnLayout.Caption = "Descargar Layout";
            this.rbtnLayout.Id = 4;
            this.rbtnLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rbtnLayout.ImageOptions.Image")));
            this.rbtnLayout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnLayout.ImageOptions.SvgImage")));
            this.rbtnLayout.Name = "rbtnLayout";
            this.rbtnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnLayout_ItemClick);
            // 
            // rbtnCargaCatalogo
            // 
            this.rbtnCargaCatalogo.Caption = "Cargar layout";
            this.rbtnCargaCatalogo.Id = 5;
            this.rbtnCargaCatalogo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCargaCatalogo.ImageOptions.SvgImage")));
            this.rbtnCargaCatalogo.Name = "rbtnCargaCatalogo";
            this.rbtnCargaCatalogo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCargaCatalogo_ItemClick);
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 6;
            this.rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Cuentas";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAceptar);
            this.rpgInicio.ItemLinks.Add(this.rbtnLayout, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnCargaCatalogo, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnImprimir, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 485);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(919, 24);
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tlCuentas, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.navControl, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(919, 327);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tlCuentas
            // 
            this.tlCuentas.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.col_IdCuenta,
            this.col_ParentId,
            this.col_Cuenta,
            this.col_Nombre,
            this.col_Tipo,
            this.col_Naturaleza,
            this.col_CuentaSAT});
            this.tlCuentas.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlCuentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCuentas.KeyFieldName = "IdCuenta";
            this.tlCuentas.Location = new System.Drawing.Point(3, 35);
            this.tlCuentas.Name = "tlCuentas";
            this.tlCuentas.OptionsBehavior.AllowExpandOnDblClick = false;
            this.tlCuentas.OptionsBehavior.Editable = false;
            this.tlCuentas.OptionsCustomization.AllowBandMoving = false;
            this.tlCuentas.OptionsCustomization.AllowColumnMoving = false;
            this.tlCuentas.OptionsFilter.ExpandNodesOnFiltering = true;
            this.tlCuentas.OptionsFind.AlwaysVisible = true;
            this.tlCuentas.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.tlCuentas.ParentFieldName = "ParentId";
            this.tlCuentas.Size = new System.Drawing.Size(913, 289);
            this.tlCuentas.TabIndex = 2;
            this.tlCuentas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tlCuentas_MouseDown);
            // 
            // col_IdCuenta
            // 
            this.col_IdCuenta.Caption = "IdCuenta";
            this.col_IdCuenta.FieldName = "IdCuenta";
            this.col_IdCuenta.Name = "col_IdCuenta";
            // 
            // col_ParentId
            // 
            this.col_ParentId.Caption = "ParentId";
            this.col_ParentId.FieldName = "ParentId";
            this.col_ParentId.Name = "col_ParentId";
            // 
            // col_Cuenta
            // 
            this.col_Cuenta.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Cuenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Cuenta.Caption = "Cuenta";
            this.col_Cuenta.FieldName = "Cuenta";
            this.col_Cuenta.Name = "col_Cuenta";
            this.col_Cuenta.Visible = true;
            this.col_Cuenta.VisibleIndex = 0;
            this.col_Cuenta.Width = 202;
            // 
            // col_Nombre
            // 
            this.col_Nombre.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Nombre.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Nombre.Caption = "Nombre";
            this.col_Nombre.FieldName = "Nombre";
            this.col_Nombre.Name = "col_Nombre";
            this.col_Nombre.Visible = true;
            this.col_Nombre.VisibleIndex = 1;
            this.col_Nombre.Width = 469;
            // 
            // col_Tipo
            // 
            this.col_Tipo.AppearanceCell.Options.UseTextOptions = true;
            this.col_Tipo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Tipo.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Tipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Tipo.Caption = "Tipo";
            this.col_Tipo.FieldName = "Tipo";
            this.col_Tipo.Name = "col_Tipo";
            this.col_Tipo.Visible = true;
            this.col_Tipo.VisibleIndex = 2;
            this.col_Tipo.Width = 56;
            // 
            // col_Naturaleza
            // 
            this.col_Naturaleza.AppearanceCell.Options.UseTextOptions = true;
            this.col_Naturaleza.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Naturaleza.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Naturaleza.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Naturaleza.Caption = "Naturaleza";
            this.col_Naturaleza.FieldName = "Naturaleza";
            this.col_Naturaleza.Name = "col_Naturaleza";
            this.col_Naturaleza.Visible = true;
            this.col_Naturaleza.VisibleIndex = 3;
            this.col_Naturaleza.Width = 64;
            // 
            // col_CuentaSAT
            // 
            this.col_CuentaSAT.AppearanceCell.Options.UseTextOptions = true;
            this.col_CuentaSAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CuentaSAT.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CuentaSAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CuentaSAT.Caption = "Cuenta SAT";
            this.col_CuentaSAT.FieldName = "CuentaSAT";
            this.col_CuentaSAT.Name = "col_CuentaSAT";
            this.col_CuentaSAT.Visible = true;
            this.col_CuentaSAT.VisibleIndex = 4;
            this.col_CuentaSAT.Width = 97;
            // 
            // navControl
            // 
            this.navControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.navControl.Buttons.Append.Hint = "Agregar cuenta";
            this.navControl.Buttons.Append.Visible = false;
            this.navControl.Buttons.CancelEdit.Visible = false;
            this.navControl.Buttons.Edit.Visible = false;
            this.navControl.Buttons.EndEdit.Visible = false;
            this.navControl.Buttons.ImageList = this.imgList;
            this.navControl.Buttons.Remove.Visible = false;
            this.navControl.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.navControl.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "Agrega cuenta de mayor", "Mayor"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "Agrega subcuenta", "Subcuenta"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 2, true, true, "Eliminar cuenta", "Eliminar")});
            this.navControl.Location = new System.Drawing.Point(3, 5);
            this.navControl.Name = "navControl";
            this.navControl.NavigatableControl = this.tlCuentas;
            this.navControl.ShowToolTips = true;
            this.navControl.Size = new System.Drawing.Size(913, 22);
            this.navControl.TabIndex = 3;
            this.navControl.Text = "controlNavigator1";
            this.navControl.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.navControl.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.navControl_ButtonClick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "text_horizontalrule.png");
            this.imgList.Images.SetKeyName(1, "text_indent.png");
            this.imgList.Images.SetKeyName(2, "textfield_delete.png");
            // 
            // colT_Tipo
            // 
            this.colT_Tipo.Caption = "Tipo";
            this.colT_Tipo.FieldName = "Tipo";
            this.colT_Tipo.Name = "colT_Tipo";
            this.colT_Tipo.Visible = true;
            this.colT_Tipo.VisibleIndex = 0;
            // 
            // colT_Descripcion
            // 
            this.colT_Descripcion.Caption = "Descripción";
            this.colT_Descripcion.FieldName = "Descripcion";
            this.colT_Descripcion.Name = "colT_Descripcion";
            this.colT_Descripcion.Visible = true;
            this.colT_Descripcion.VisibleIndex = 1;
            // 
            // colT_Naturaleza
            // 
            this.colT_Naturaleza.Caption = "Naturaleza";
            this.colT_Naturaleza.FieldName = "Naturaleza";
            this.colT_Naturaleza.Name = "colT_Naturaleza";
            this.colT_Naturaleza.Visible = true;
            this.colT_Naturaleza.VisibleIndex = 2;
            // 
            // CatalogoCuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 509);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "CatalogoCuentas";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Catálogo contable";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CatalogoCuentas_FormClosing);
            this.Load += new System.EventHandler(this.CatalogoCuentas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTreeList.TreeList tlCuentas;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Nombre;
        private DevExpress.XtraEditors.ControlNavigator navControl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Tipo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Naturaleza;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_CuentaSAT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colT_Tipo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colT_Descripcion;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colT_Naturaleza;
        private System.Windows.Forms.ImageList imgList;
        private DevExpress.XtraBars.BarButtonItem rbtnLayout;
        private DevExpress.XtraBars.BarButtonItem rbtnCargaCatalogo;
        private System.Windows.Forms.OpenFileDialog ofdArchivos;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
    }
}
