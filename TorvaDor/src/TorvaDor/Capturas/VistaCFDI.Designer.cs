namespace TorvaDor.Capturas
{
    partial class VistaCFDI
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
            this.tlpEncabezado = new System.Windows.Forms.TableLayoutPanel();
            this.txtEmisor = new DevExpress.XtraEditors.TextEdit();
            this.txtReceptor = new DevExpress.XtraEditors.TextEdit();
            this.txtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.txtTimbre = new DevExpress.XtraEditors.TextEdit();
            this.txtSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtDescuento = new DevExpress.XtraEditors.TextEdit();
            this.txtTraslados = new DevExpress.XtraEditors.TextEdit();
            this.txtRetenciones = new DevExpress.XtraEditors.TextEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.gDetalle = new DevExpress.XtraGrid.GridControl();
            this.gvDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlDetalle = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalle)).BeginInit();
            this.tlpEncabezado.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpEncabezado: etiqueta y valor de cada dato del comprobante, sólo lectura
            // 
            this.tlpEncabezado.ColumnCount = 2;
            this.tlpEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpEncabezado.Height = 250;
            this.tlpEncabezado.Name = "tlpEncabezado";
            string[] etiquetas = { "Emisor", "Receptor", "Comprobante", "Timbre fiscal", "Subtotal", "Descuento", "Impuestos trasladados", "Impuestos retenidos", "Total" };
            DevExpress.XtraEditors.TextEdit[] valores = { this.txtEmisor, this.txtReceptor, this.txtComprobante, this.txtTimbre, this.txtSubTotal,
                this.txtDescuento, this.txtTraslados, this.txtRetenciones, this.txtTotal };
            for (int i = 0; i < valores.Length; i++)
            {
                valores[i].Name = new[] { "txtEmisor", "txtReceptor", "txtComprobante", "txtTimbre", "txtSubTotal", "txtDescuento", "txtTraslados", "txtRetenciones", "txtTotal" }[i];
                valores[i].Properties.ReadOnly = true;
                valores[i].Dock = System.Windows.Forms.DockStyle.Fill;
                this.tlpEncabezado.Controls.Add(new System.Windows.Forms.Label() { Text = etiquetas[i], AutoSize = true }, 0, i);
                this.tlpEncabezado.Controls.Add(valores[i], 1, i);
            }
            // 
            // gDetalle: conceptos o pagos
            // 
            this.gDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gDetalle.MainView = this.gvDetalle;
            this.gDetalle.Name = "gDetalle";
            this.gDetalle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvDetalle });
            this.gvDetalle.GridControl = this.gDetalle;
            this.gvDetalle.Name = "gvDetalle";
            this.gvDetalle.OptionsBehavior.Editable = false;
            // 
            // pnlDetalle: recibos de nómina
            // 
            this.pnlDetalle.AutoScroll = true;
            this.pnlDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetalle.Name = "pnlDetalle";
            this.pnlDetalle.Visible = false;
            // 
            // VistaCFDI
            // 
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.pnlDetalle);
            this.Controls.Add(this.gDetalle);
            this.Controls.Add(this.tlpEncabezado);
            this.Name = "VistaCFDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.VistaCFDI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalle)).EndInit();
            this.tlpEncabezado.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpEncabezado;
        protected DevExpress.XtraEditors.TextEdit txtEmisor;
        protected DevExpress.XtraEditors.TextEdit txtReceptor;
        protected DevExpress.XtraEditors.TextEdit txtComprobante;
        protected DevExpress.XtraEditors.TextEdit txtTimbre;
        protected DevExpress.XtraEditors.TextEdit txtSubTotal;
        protected DevExpress.XtraEditors.TextEdit txtDescuento;
        protected DevExpress.XtraEditors.TextEdit txtTraslados;
        protected DevExpress.XtraEditors.TextEdit txtRetenciones;
        protected DevExpress.XtraEditors.TextEdit txtTotal;
        protected DevExpress.XtraGrid.GridControl gDetalle;
        protected DevExpress.XtraGrid.Views.Grid.GridView gvDetalle;
        protected System.Windows.Forms.Panel pnlDetalle;
    }
}
