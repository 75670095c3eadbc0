namespace TorvaDor
{
    partial class SplashForm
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
            this.lblProducto = new System.Windows.Forms.Label();
            this.lblCargando = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lblProducto
            //
            this.lblProducto.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblProducto.Location = new System.Drawing.Point(12, 20);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(376, 32);
            this.lblProducto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblCargando
            //
            this.lblCargando.Location = new System.Drawing.Point(12, 70);
            this.lblCargando.Name = "lblCargando";
            this.lblCargando.Size = new System.Drawing.Size(376, 20);
            this.lblCargando.Text = "Cargando...";
            this.lblCargando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // SplashForm
            //
            this.ClientSize = new System.Drawing.Size(400, 110);
            this.Controls.Add(this.lblCargando);
            this.Controls.Add(this.lblProducto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.SplashForm_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.Label lblCargando;
    }
}
