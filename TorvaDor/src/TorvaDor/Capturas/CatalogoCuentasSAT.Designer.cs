namespace TorvaDor.Capturas
{
    partial class CatalogoCuentasSAT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogoCuentasSAT));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRFC = new System.Windows.Forms.Label();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.colDC_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDC_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDC_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDC_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDC_DisplayCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHC_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHC_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHC_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHC_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_DisplayCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 4;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(362, 158);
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
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Catálogo de cuentas SAT";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAceptar);
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 243);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(362, 24);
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 268F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblRFC, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPeriodo, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(362, 85);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblRFC
            // 
            this.lblRFC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRFC.AutoSize = true;
            this.lblRFC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRFC.Location = new System.Drawing.Point(50, 25);
            this.lblRFC.Name = "lblRFC";
            this.lblRFC.Size = new System.Drawing.Size(28, 13);
            this.lblRFC.TabIndex = 14;
            this.lblRFC.Text = "RFC";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeriodo.Location = new System.Drawing.Point(50, 46);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(50, 13);
            this.lblPeriodo.TabIndex = 13;
            this.lblPeriodo.Text = "Periodo";
            // 
            // colDC_IdCuenta
            // 
            this.colDC_IdCuenta.Caption = "IdCuenta";
            this.colDC_IdCuenta.FieldName = "IdCuenta";
            this.colDC_IdCuenta.Name = "colDC_IdCuenta";
            // 
            // colDC_ParentId
            // 
            this.colDC_ParentId.Caption = "ParentId";
            this.colDC_ParentId.FieldName = "ParentId";
            this.colDC_ParentId.Name = "colDC_ParentId";
            // 
            // colDC_Cuenta
            // 
            this.colDC_Cuenta.Caption = "Cuenta";
            this.colDC_Cuenta.FieldName = "Cuenta";
            this.colDC_Cuenta.Name = "colDC_Cuenta";
            this.colDC_Cuenta.Visible = true;
            this.colDC_Cuenta.VisibleIndex = 0;
            // 
            // colDC_Nombre
            // 
            this.colDC_Nombre.Caption = "Nombre";
            this.colDC_Nombre.FieldName = "Nombre";
            this.colDC_Nombre.Name = "colDC_Nombre";
            this.colDC_Nombre.Visible = true;
            this.colDC_Nombre.VisibleIndex = 1;
            // 
            // colDC_DisplayCuenta
            // 
            this.colDC_DisplayCuenta.Caption = "DisplayCuenta";
            this.colDC_DisplayCuenta.FieldName = "DisplayCuenta";
            this.colDC_DisplayCuenta.Name = "colDC_DisplayCuenta";
            // 
            // colHC_IdCuenta
            // 
            this.colHC_IdCuenta.Caption = "IdCuenta";
            this.colHC_IdCuenta.FieldName = "IdCuenta";
            this.colHC_IdCuenta.Name = "colHC_IdCuenta";
            // 
            // colHC_ParentId
            // 
            this.colHC_ParentId.Caption = "ParentId";
            this.colHC_ParentId.FieldName = "ParentId";
            this.colHC_ParentId.Name = "colHC_ParentId";
            // 
            // colHC_Cuenta
            // 
            this.colHC_Cuenta.Caption = "Cuenta";
            this.colHC_Cuenta.FieldName = "Cuenta";
            this.colHC_Cuenta.Name = "colHC_Cuenta";
            this.colHC_Cuenta.Visible = true;
            this.colHC_Cuenta.VisibleIndex = 0;
            // 
            // colHC_Nombre
            // 
            this.colHC_Nombre.Caption = "Nombre";
            this.colHC_Nombre.FieldName = "Nombre";
            this.colHC_Nombre.Name = "colHC_Nombre";
            this.colHC_Nombre.Visible = true;
            this.colHC_Nombre.VisibleIndex = 1;
            // 
            // col_DisplayCuenta
            // 
            this.col_DisplayCuenta.Caption = "DisplayCuenta";
            this.col_DisplayCuenta.FieldName = "DisplayCuenta";
            this.col_DisplayCuenta.Name = "col_DisplayCuenta";
            // 
            // CatalogoCuentasSAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 267);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "CatalogoCuentasSAT";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Contabilidad electrónica";
            this.Load += new System.EventHandler(this.CatalogoCuentasSAT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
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
        private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
        private DevExpress.XtraNavBar.NavBarItem nbiISR;
        private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_Nombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_DisplayCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHC_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHC_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHC_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHC_Nombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_DisplayCuenta;
        private System.Windows.Forms.Label lblRFC;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
    }
}
