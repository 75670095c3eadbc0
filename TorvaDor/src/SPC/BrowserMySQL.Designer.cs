namespace SPC
{
    partial class BrowserMySQL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.gcBrowser = new DevExpress.XtraGrid.GridControl();
            this.gvBrowser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAltas = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBrowser)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(800, 30);
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gcBrowser
            // 
            this.gcBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBrowser.MainView = this.gvBrowser;
            this.gcBrowser.Name = "gcBrowser";
            this.gcBrowser.TabIndex = 0;
            // 
            // gvBrowser
            // 
            this.gvBrowser.GridControl = this.gcBrowser;
            this.gvBrowser.Name = "gvBrowser";
            this.gvBrowser.OptionsBehavior.Editable = false;
            this.gvBrowser.OptionsView.ShowGroupPanel = false;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.btnSalir);
            this.pnlBotones.Controls.Add(this.btnEditar);
            this.pnlBotones.Controls.Add(this.btnAltas);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(800, 36);
            // 
            // btnSalir
            // 
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 26);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(110, 26);
            this.btnEditar.TabIndex = 2;
            this.btnEditar.Text = "Editar";
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnAltas
            // 
            this.btnAltas.Name = "btnAltas";
            this.btnAltas.Size = new System.Drawing.Size(110, 26);
            this.btnAltas.TabIndex = 1;
            this.btnAltas.Text = "Altas";
            this.btnAltas.Click += new System.EventHandler(this.btnAltas_Click);
            // 
            // BrowserMySQL
            // 
            this.CancelButton = this.btnSalir;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcBrowser);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.lblCaption);
            this.Name = "BrowserMySQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.gcBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBrowser)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraGrid.GridControl gcBrowser;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBrowser;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraEditors.SimpleButton btnAltas;
    }
}
