namespace TorvaDor.Capturas
{
    partial class ucDescargaMasiva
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
            this.rgTipoComprobante = new DevExpress.XtraEditors.RadioGroup();
            this.lblFechaInicial = new DevExpress.XtraEditors.LabelControl();
            this.dtFechaInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblFechaFinal = new DevExpress.XtraEditors.LabelControl();
            this.dtFechaFinal = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fPanel
            // 
            this.fPanel.Controls.Add(this.dtFechaFinal);
            this.fPanel.Controls.Add(this.lblFechaFinal);
            this.fPanel.Controls.Add(this.dtFechaInicial);
            this.fPanel.Controls.Add(this.lblFechaInicial);
            this.fPanel.Controls.Add(this.rgTipoComprobante);
            this.fPanel.Location = new System.Drawing.Point(3, 3);
            this.fPanel.Name = "fPanel";
            this.fPanel.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Cancelar", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Cancelar", -1, false)});
            this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
            this.fPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.fPanel.Size = new System.Drawing.Size(320, 170);
            this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
            this.fPanel.Load += new System.EventHandler(this.fPanel_Load);
            // 
            // rgTipoComprobante
            // 
            this.rgTipoComprobante.Location = new System.Drawing.Point(12, 12);
            this.rgTipoComprobante.Name = "rgTipoComprobante";
            this.rgTipoComprobante.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Emitidos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Recibidos")});
            this.rgTipoComprobante.Size = new System.Drawing.Size(290, 30);
            // 
            // lblFechaInicial
            // 
            this.lblFechaInicial.Location = new System.Drawing.Point(12, 58);
            this.lblFechaInicial.Name = "lblFechaInicial";
            this.lblFechaInicial.Text = "Fecha inicial";
            // 
            // dtFechaInicial
            // 
            this.dtFechaInicial.Location = new System.Drawing.Point(110, 55);
            this.dtFechaInicial.Name = "dtFechaInicial";
            this.dtFechaInicial.Size = new System.Drawing.Size(190, 20);
            // 
            // lblFechaFinal
            // 
            this.lblFechaFinal.Location = new System.Drawing.Point(12, 92);
            this.lblFechaFinal.Name = "lblFechaFinal";
            this.lblFechaFinal.Text = "Fecha final";
            // 
            // dtFechaFinal
            // 
            this.dtFechaFinal.Location = new System.Drawing.Point(110, 89);
            this.dtFechaFinal.Name = "dtFechaFinal";
            this.dtFechaFinal.Size = new System.Drawing.Size(190, 20);
            // 
            // ucDescargaMasiva
            // 
            this.Controls.Add(this.fPanel);
            this.Name = "ucDescargaMasiva";
            this.Size = new System.Drawing.Size(330, 180);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.FlyoutPanel fPanel;
        private DevExpress.XtraEditors.RadioGroup rgTipoComprobante;
        private DevExpress.XtraEditors.LabelControl lblFechaInicial;
        private DevExpress.XtraEditors.DateEdit dtFechaInicial;
        private DevExpress.XtraEditors.LabelControl lblFechaFinal;
        private DevExpress.XtraEditors.DateEdit dtFechaFinal;
    }
}
