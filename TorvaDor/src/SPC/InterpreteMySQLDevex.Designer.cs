namespace SPC
{
    partial class InterpreteMySQLDevex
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
            this.txtSQL = new DevExpress.XtraEditors.MemoEdit();
            this.gcResultado = new DevExpress.XtraGrid.GridControl();
            this.gvResultado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnEjecutar = new DevExpress.XtraEditors.SimpleButton();
            this.lblMensaje = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultado)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSQL
            // 
            this.txtSQL.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSQL.Font = new System.Drawing.Font("Courier New", 10F);
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.Size = new System.Drawing.Size(900, 150);
            this.txtSQL.TabIndex = 0;
            // 
            // gcResultado
            // 
            this.gcResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultado.MainView = this.gvResultado;
            this.gcResultado.Name = "gcResultado";
            this.gcResultado.TabIndex = 1;
            // 
            // gvResultado
            // 
            this.gvResultado.GridControl = this.gcResultado;
            this.gvResultado.Name = "gvResultado";
            this.gvResultado.OptionsBehavior.Editable = false;
            this.gvResultado.OptionsView.ColumnAutoWidth = false;
            this.gvResultado.OptionsView.ShowGroupPanel = false;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.btnSalir);
            this.pnlBotones.Controls.Add(this.btnEjecutar);
            this.pnlBotones.Controls.Add(this.lblMensaje);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // btnSalir
            // 
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 26);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.Size = new System.Drawing.Size(110, 26);
            this.btnEjecutar.TabIndex = 2;
            this.btnEjecutar.Text = "Ejecutar";
            this.btnEjecutar.Click += new System.EventHandler(this.btnEjecutar_Click);
            // 
            // lblMensaje
            // 
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(640, 26);
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InterpreteMySQLDevex
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gcResultado);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.txtSQL);
            this.Name = "InterpreteMySQLDevex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Intérprete SQL";
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultado)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit txtSQL;
        private DevExpress.XtraGrid.GridControl gcResultado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultado;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnEjecutar;
        private DevExpress.XtraEditors.LabelControl lblMensaje;
    }
}
