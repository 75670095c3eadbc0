namespace SPC
{
    partial class EditorMySQLDevex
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
            this.pnlTabla = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTabla = new DevExpress.XtraEditors.LabelControl();
            this.cbTablas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcTabla = new DevExpress.XtraGrid.GridControl();
            this.gvTabla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cbTablas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTabla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTabla)).BeginInit();
            this.pnlTabla.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTabla
            // 
            this.pnlTabla.Controls.Add(this.lblTabla);
            this.pnlTabla.Controls.Add(this.cbTablas);
            this.pnlTabla.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTabla.Name = "pnlTabla";
            this.pnlTabla.Size = new System.Drawing.Size(900, 32);
            // 
            // lblTabla
            // 
            this.lblTabla.Name = "lblTabla";
            this.lblTabla.Size = new System.Drawing.Size(50, 24);
            this.lblTabla.Text = "Tabla";
            this.lblTabla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTablas
            // 
            this.cbTablas.Name = "cbTablas";
            this.cbTablas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTablas.Size = new System.Drawing.Size(300, 24);
            this.cbTablas.TabIndex = 0;
            this.cbTablas.SelectedIndexChanged += new System.EventHandler(this.cbTablas_SelectedIndexChanged);
            // 
            // gcTabla
            // 
            this.gcTabla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTabla.MainView = this.gvTabla;
            this.gcTabla.Name = "gcTabla";
            this.gcTabla.TabIndex = 1;
            // 
            // gvTabla
            // 
            this.gvTabla.GridControl = this.gcTabla;
            this.gvTabla.Name = "gvTabla";
            this.gvTabla.OptionsView.ColumnAutoWidth = false;
            this.gvTabla.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvTabla.OptionsView.ShowGroupPanel = false;
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.btnSalir);
            this.pnlBotones.Controls.Add(this.btnGuardar);
            this.pnlBotones.Controls.Add(this.btnEliminar);
            this.pnlBotones.Controls.Add(this.lblEstado);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // btnSalir
            // 
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(110, 26);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(110, 26);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(110, 26);
            this.btnEliminar.TabIndex = 2;
            this.btnEliminar.Text = "Eliminar fila";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // lblEstado
            // 
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(520, 26);
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EditorMySQLDevex
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gcTabla);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.pnlTabla);
            this.Name = "EditorMySQLDevex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editor de tablas";
            ((System.ComponentModel.ISupportInitialize)(this.cbTablas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTabla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTabla)).EndInit();
            this.pnlTabla.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTabla;
        private DevExpress.XtraEditors.LabelControl lblTabla;
        private DevExpress.XtraEditors.ComboBoxEdit cbTablas;
        private DevExpress.XtraGrid.GridControl gcTabla;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTabla;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.LabelControl lblEstado;
    }
}
