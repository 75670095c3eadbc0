namespace TorvaDor.Capturas
{
    partial class RPTMultiReporte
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RPTMultiReporte));
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPeriodoIni = new System.Windows.Forms.Label();
            this.lkePeriodoIni = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPeriodoFin = new System.Windows.Forms.Label();
            this.lkePeriodoFin = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCuentaIni = new System.Windows.Forms.Label();
            this.lkeCuentaIni = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCuentaFin = new System.Windows.Forms.Label();
            this.lkeCuentaFin = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNivel = new System.Windows.Forms.Label();
            this.spnNivel = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkePeriodoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkePeriodoFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeCuentaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeCuentaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnNivel.Properties)).BeginInit();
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
            this.RibbonCtrl.Size = new System.Drawing.Size(438, 158);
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
            this.rPageInicio.Text = "Reportes";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 338);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(438, 24);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.lblPeriodoIni, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lkePeriodoIni, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPeriodoFin, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lkePeriodoFin, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCuentaIni, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lkeCuentaIni, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCuentaFin, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lkeCuentaFin, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblNivel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.spnNivel, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(438, 180);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPeriodoIni
            // 
            this.lblPeriodoIni.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPeriodoIni.AutoSize = true;
            this.lblPeriodoIni.Location = new System.Drawing.Point(20, 18);
            this.lblPeriodoIni.Name = "lblPeriodoIni";
            this.lblPeriodoIni.Size = new System.Drawing.Size(108, 13);
            this.lblPeriodoIni.TabIndex = 1;
            this.lblPeriodoIni.Text = "Del periodo";
            // 
            // lkePeriodoIni
            // 
            this.lkePeriodoIni.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lkePeriodoIni.EditValue = null;
            this.lkePeriodoIni.Location = new System.Drawing.Point(134, 15);
            this.lkePeriodoIni.MenuManager = this.RibbonCtrl;
            this.lkePeriodoIni.Name = "lkePeriodoIni";
            this.lkePeriodoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkePeriodoIni.Properties.NullText = "";
            this.lkePeriodoIni.Size = new System.Drawing.Size(260, 20);
            this.lkePeriodoIni.TabIndex = 2;
            // 
            // lblPeriodoFin
            // 
            this.lblPeriodoFin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPeriodoFin.AutoSize = true;
            this.lblPeriodoFin.Location = new System.Drawing.Point(20, 48);
            this.lblPeriodoFin.Name = "lblPeriodoFin";
            this.lblPeriodoFin.Size = new System.Drawing.Size(108, 13);
            this.lblPeriodoFin.TabIndex = 3;
            this.lblPeriodoFin.Text = "Al periodo";
            // 
            // lkePeriodoFin
            // 
            this.lkePeriodoFin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lkePeriodoFin.EditValue = null;
            this.lkePeriodoFin.Location = new System.Drawing.Point(134, 45);
            this.lkePeriodoFin.MenuManager = this.RibbonCtrl;
            this.lkePeriodoFin.Name = "lkePeriodoFin";
            this.lkePeriodoFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkePeriodoFin.Properties.NullText = "";
            this.lkePeriodoFin.Size = new System.Drawing.Size(260, 20);
            this.lkePeriodoFin.TabIndex = 4;
            // 
            // lblCuentaIni
            // 
            this.lblCuentaIni.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCuentaIni.AutoSize = true;
            this.lblCuentaIni.Location = new System.Drawing.Point(20, 78);
            this.lblCuentaIni.Name = "lblCuentaIni";
            this.lblCuentaIni.Size = new System.Drawing.Size(108, 13);
            this.lblCuentaIni.TabIndex = 5;
            this.lblCuentaIni.Text = "De la cuenta";
            // 
            // lkeCuentaIni
            // 
            this.lkeCuentaIni.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lkeCuentaIni.EditValue = null;
            this.lkeCuentaIni.Location = new System.Drawing.Point(134, 75);
            this.lkeCuentaIni.MenuManager = this.RibbonCtrl;
            this.lkeCuentaIni.Name = "lkeCuentaIni";
            this.lkeCuentaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeCuentaIni.Properties.NullText = "";
            this.lkeCuentaIni.Size = new System.Drawing.Size(260, 20);
            this.lkeCuentaIni.TabIndex = 6;
            // 
            // lblCuentaFin
            // 
            this.lblCuentaFin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCuentaFin.AutoSize = true;
            this.lblCuentaFin.Location = new System.Drawing.Point(20, 108);
            this.lblCuentaFin.Name = "lblCuentaFin";
            this.lblCuentaFin.Size = new System.Drawing.Size(108, 13);
            this.lblCuentaFin.TabIndex = 7;
            this.lblCuentaFin.Text = "A la cuenta";
            // 
            // lkeCuentaFin
            // 
            this.lkeCuentaFin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lkeCuentaFin.EditValue = null;
            this.lkeCuentaFin.Location = new System.Drawing.Point(134, 105);
            this.lkeCuentaFin.MenuManager = this.RibbonCtrl;
            this.lkeCuentaFin.Name = "lkeCuentaFin";
            this.lkeCuentaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeCuentaFin.Properties.NullText = "";
            this.lkeCuentaFin.Size = new System.Drawing.Size(260, 20);
            this.lkeCuentaFin.TabIndex = 8;
            // 
            // lblNivel
            // 
            this.lblNivel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNivel.AutoSize = true;
            this.lblNivel.Location = new System.Drawing.Point(20, 138);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.Size = new System.Drawing.Size(108, 13);
            this.lblNivel.TabIndex = 9;
            this.lblNivel.Text = "Hasta el nivel";
            // 
            // spnNivel
            // 
            this.spnNivel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.spnNivel.Location = new System.Drawing.Point(134, 135);
            this.spnNivel.MenuManager = this.RibbonCtrl;
            this.spnNivel.Name = "spnNivel";
            this.spnNivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnNivel.Properties.IsFloatValue = false;
            this.spnNivel.Properties.MaxValue = new decimal(new int[] {99, 0, 0, 0});
            this.spnNivel.Size = new System.Drawing.Size(118, 20);
            this.spnNivel.TabIndex = 10;
            // 
            // RPTMultiReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 362);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "RPTMultiReporte";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Reportes";
            this.Load += new System.EventHandler(this.RPTMultiReporte_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkePeriodoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkePeriodoFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeCuentaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeCuentaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnNivel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPeriodoIni;
        private DevExpress.XtraEditors.LookUpEdit lkePeriodoIni;
        private System.Windows.Forms.Label lblPeriodoFin;
        private DevExpress.XtraEditors.LookUpEdit lkePeriodoFin;
        private System.Windows.Forms.Label lblCuentaIni;
        private DevExpress.XtraEditors.LookUpEdit lkeCuentaIni;
        private System.Windows.Forms.Label lblCuentaFin;
        private DevExpress.XtraEditors.LookUpEdit lkeCuentaFin;
        private System.Windows.Forms.Label lblNivel;
        private DevExpress.XtraEditors.SpinEdit spnNivel;
    }
}
