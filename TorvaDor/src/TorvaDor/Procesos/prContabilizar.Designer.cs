namespace TorvaDor.Procesos
{
    partial class prContabilizar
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
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.pbContabiliza = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbContabiliza.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(12, 12);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(420, 13);
            this.lblComprobante.Text = "Contabilizando comprobantes...";
            // 
            // pbContabiliza
            // 
            this.pbContabiliza.Location = new System.Drawing.Point(12, 36);
            this.pbContabiliza.Name = "pbContabiliza";
            this.pbContabiliza.Properties.Step = 1;
            this.pbContabiliza.Size = new System.Drawing.Size(420, 20);
            // 
            // prContabilizar
            // 
            this.ClientSize = new System.Drawing.Size(444, 70);
            this.ControlBox = false;
            this.Controls.Add(this.pbContabiliza);
            this.Controls.Add(this.lblComprobante);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "prContabilizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contabilización de comprobantes";
            this.Shown += new System.EventHandler(this.prContabilizar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbContabiliza.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.ProgressBarControl pbContabiliza;
    }
}
