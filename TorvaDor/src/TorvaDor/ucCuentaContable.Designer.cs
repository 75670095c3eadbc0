namespace TorvaDor
{
    partial class ucCuentaContable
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
            this.fPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCuenta = new DevExpress.XtraEditors.LabelControl();
            this.txtCuenta = new DevExpress.XtraEditors.TextEdit();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.txtNombre = new DevExpress.XtraEditors.TextEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.luTipo = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNaturaleza = new DevExpress.XtraEditors.LabelControl();
            this.rgNaturaleza = new DevExpress.XtraEditors.RadioGroup();
            this.lblCuentaSAT = new DevExpress.XtraEditors.LabelControl();
            this.luCuentaSAT = new DevExpress.XtraEditors.SearchLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fPanel
            // 
            this.fPanel.Controls.Add(this.flyoutPanelControl1);
            this.fPanel.Location = new System.Drawing.Point(3, 3);
            this.fPanel.Name = "fPanel";
            this.fPanel.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Cancelar", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Cancelar", -1, false)});
            this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
            this.fPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.fPanel.Size = new System.Drawing.Size(520, 210);
            this.fPanel.TabIndex = 0;
            this.fPanel.Load += new System.EventHandler(this.fPanel_Load);
            this.fPanel.Shown += new DevExpress.Utils.FlyoutPanelEventHandler(this.fPanel_Shown);
            this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.tableLayoutPanel1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCuenta, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCuenta, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNombre, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtNombre, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTipo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luTipo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblNaturaleza, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.rgNaturaleza, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCuentaSAT, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.luCuentaSAT, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCuenta
            // 
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Text = "Cuenta";
            // 
            // txtCuenta
            // 
            this.txtCuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCuenta.Name = "txtCuenta";
            this.txtCuenta.TabIndex = 0;
            // 
            // lblNombre
            // 
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.TabIndex = 1;
            // 
            // lblTipo
            // 
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Text = "Tipo";
            // 
            // luTipo
            // 
            this.luTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.luTipo.Name = "luTipo";
            this.luTipo.Properties.DisplayMember = "Descripcion";
            this.luTipo.Properties.ValueMember = "Tipo";
            this.luTipo.TabIndex = 2;
            // 
            // lblNaturaleza
            // 
            this.lblNaturaleza.Name = "lblNaturaleza";
            this.lblNaturaleza.Text = "Naturaleza";
            // 
            // rgNaturaleza
            // 
            this.rgNaturaleza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgNaturaleza.Name = "rgNaturaleza";
            this.rgNaturaleza.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "Deudora"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Acreedora")});
            this.rgNaturaleza.TabIndex = 3;
            // 
            // lblCuentaSAT
            // 
            this.lblCuentaSAT.Name = "lblCuentaSAT";
            this.lblCuentaSAT.Text = "Cuenta SAT";
            // 
            // luCuentaSAT
            // 
            this.luCuentaSAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.luCuentaSAT.Name = "luCuentaSAT";
            this.luCuentaSAT.Properties.DisplayMember = "DisplayCuenta";
            this.luCuentaSAT.Properties.ValueMember = "Cuenta";
            this.luCuentaSAT.TabIndex = 4;
            // 
            // ucCuentaContable
            // 
            this.Controls.Add(this.fPanel);
            this.Name = "ucCuentaContable";
            this.Size = new System.Drawing.Size(526, 216);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.FlyoutPanel fPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblCuenta;
        private DevExpress.XtraEditors.TextEdit txtCuenta;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.LookUpEdit luTipo;
        private DevExpress.XtraEditors.LabelControl lblNaturaleza;
        private DevExpress.XtraEditors.RadioGroup rgNaturaleza;
        private DevExpress.XtraEditors.LabelControl lblCuentaSAT;
        private DevExpress.XtraEditors.SearchLookUpEdit luCuentaSAT;
    }
}
