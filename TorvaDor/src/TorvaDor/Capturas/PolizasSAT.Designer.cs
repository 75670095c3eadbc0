namespace TorvaDor.Capturas
{
    partial class PolizasSAT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolizasSAT));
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
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.gbTipoSolicitud = new System.Windows.Forms.GroupBox();
            this.rgTipoSolicitud = new DevExpress.XtraEditors.RadioGroup();
            this.lblRFC = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumeroOrden = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroTramite = new DevExpress.XtraEditors.TextEdit();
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
            this.gbTipoSolicitud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoSolicitud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroOrden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTramite.Properties)).BeginInit();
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
            this.RibbonCtrl.Size = new System.Drawing.Size(493, 158);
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
            this.rPageInicio.Text = "Pólizas SAT";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 335);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(493, 24);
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.6998F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.31237F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.98783F));
            this.tableLayoutPanel1.Controls.Add(this.lblPeriodo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbTipoSolicitud, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRFC, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtNumeroOrden, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtNumeroTramite, 2, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.77273F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.22727F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(493, 177);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPeriodo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblPeriodo, 2);
            this.lblPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeriodo.Location = new System.Drawing.Point(179, 16);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(50, 13);
            this.lblPeriodo.TabIndex = 18;
            this.lblPeriodo.Text = "Periodo";
            // 
            // gbTipoSolicitud
            // 
            this.gbTipoSolicitud.Controls.Add(this.rgTipoSolicitud);
            this.gbTipoSolicitud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTipoSolicitud.Location = new System.Drawing.Point(3, 49);
            this.gbTipoSolicitud.Name = "gbTipoSolicitud";
            this.tableLayoutPanel1.SetRowSpan(this.gbTipoSolicitud, 3);
            this.gbTipoSolicitud.Size = new System.Drawing.Size(170, 125);
            this.gbTipoSolicitud.TabIndex = 15;
            this.gbTipoSolicitud.TabStop = false;
            this.gbTipoSolicitud.Text = "Tipo de solicitud";
            // 
            // rgTipoSolicitud
            // 
            this.rgTipoSolicitud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgTipoSolicitud.Location = new System.Drawing.Point(3, 17);
            this.rgTipoSolicitud.MenuManager = this.RibbonCtrl;
            this.rgTipoSolicitud.Name = "rgTipoSolicitud";
            this.rgTipoSolicitud.Properties.Columns = 1;
            this.rgTipoSolicitud.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("AF", "Acto de fiscalización"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("FC", "Fiscalización compulsa"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DE", "Devolución"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CO", "Compensación")});
            this.rgTipoSolicitud.Size = new System.Drawing.Size(164, 105);
            this.rgTipoSolicitud.TabIndex = 0;
            this.rgTipoSolicitud.SelectedIndexChanged += new System.EventHandler(this.rgTipoSolicitud_SelectedIndexChanged);
            // 
            // lblRFC
            // 
            this.lblRFC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRFC.AutoSize = true;
            this.lblRFC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRFC.Location = new System.Drawing.Point(3, 16);
            this.lblRFC.Name = "lblRFC";
            this.lblRFC.Size = new System.Drawing.Size(28, 13);
            this.lblRFC.TabIndex = 14;
            this.lblRFC.Text = "RFC";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(192, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Número de orden";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(186, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Número de trámite";
            // 
            // txtNumeroOrden
            // 
            this.txtNumeroOrden.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNumeroOrden.Location = new System.Drawing.Point(288, 50);
            this.txtNumeroOrden.MenuManager = this.RibbonCtrl;
            this.txtNumeroOrden.Name = "txtNumeroOrden";
            this.txtNumeroOrden.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroOrden.Properties.Mask.EditMask = "[A-Z]{3}[0-6][0-9][0-9]{5}(/)[0-9]{2}";
            this.txtNumeroOrden.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroOrden.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtNumeroOrden.Size = new System.Drawing.Size(192, 20);
            this.txtNumeroOrden.TabIndex = 21;
            this.txtNumeroOrden.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumeroOrden_Validating);
            // 
            // txtNumeroTramite
            // 
            this.txtNumeroTramite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNumeroTramite.Location = new System.Drawing.Point(288, 80);
            this.txtNumeroTramite.MenuManager = this.RibbonCtrl;
            this.txtNumeroTramite.Name = "txtNumeroTramite";
            this.txtNumeroTramite.Properties.Mask.EditMask = "[A-Z]{2}[0-9]{12}";
            this.txtNumeroTramite.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroTramite.Size = new System.Drawing.Size(192, 20);
            this.txtNumeroTramite.TabIndex = 22;
            this.txtNumeroTramite.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumeroTramite_Validating);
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
            // PolizasSAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 359);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "PolizasSAT";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Conatbilidad electrónica";
            this.Load += new System.EventHandler(this.PolizasSAT_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PolizasSAT_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbTipoSolicitud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoSolicitud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroOrden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTramite.Properties)).EndInit();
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
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.GroupBox gbTipoSolicitud;
        private DevExpress.XtraEditors.RadioGroup rgTipoSolicitud;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtNumeroOrden;
        private DevExpress.XtraEditors.TextEdit txtNumeroTramite;
    }
}
