namespace TorvaDor.Procesos
{
    partial class prCFDI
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
            this.lblArchivo = new DevExpress.XtraEditors.LabelControl();
            this.pbCarga = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblArchivo
            // 
            this.lblArchivo.Location = new System.Drawing.Point(12, 12);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.Size = new System.Drawing.Size(420, 13);
            this.lblArchivo.Text = "Cargando comprobantes...";
            // 
            // pbCarga
            // 
            this.pbCarga.Location = new System.Drawing.Point(12, 36);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Step = 1;
            this.pbCarga.Size = new System.Drawing.Size(420, 20);
            // 
            // prCFDI
            // 
            this.ClientSize = new System.Drawing.Size(444, 70);
            this.ControlBox = false;
            this.Controls.Add(this.pbCarga);
            this.Controls.Add(this.lblArchivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "prCFDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carga de comprobantes";
            this.Shown += new System.EventHandler(this.prCFDI_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblArchivo;
        private DevExpress.XtraEditors.ProgressBarControl pbCarga;
    }
}
