namespace TorvaDor.Capturas
{
    partial class Roles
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
            this.components = new System.ComponentModel.Container();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new SPC.txtBox();
            this.gcPermisos = new DevExpress.XtraGrid.GridControl();
            this.gvPermisos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkPermiso = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBajas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCambios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsulta = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiso)).BeginInit();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(28, 184);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Text = "Descripción";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(130, 180);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(400, 21);
            this.txtDescripcion.TabIndex = 1;
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.MaxLength = 100;
            this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating);
            // 
            // gcPermisos
            // 
            this.gcPermisos.Location = new System.Drawing.Point(28, 212);
            this.gcPermisos.MainView = this.gvPermisos;
            this.gcPermisos.Name = "gcPermisos";
            this.gcPermisos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkPermiso});
            this.gcPermisos.Size = new System.Drawing.Size(560, 330);
            this.gcPermisos.TabIndex = 2;
            this.gcPermisos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPermisos});
            // 
            // gvPermisos
            // 
            this.gvPermisos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescripcion,
            this.colAltas,
            this.colBajas,
            this.colCambios,
            this.colConsulta});
            this.gvPermisos.GridControl = this.gcPermisos;
            this.gvPermisos.Name = "gvPermisos";
            this.gvPermisos.OptionsView.ShowGroupPanel = false;
            // 
            // chkPermiso
            // 
            this.chkPermiso.Name = "chkPermiso";
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Opción del menú";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.ReadOnly = true;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 280;
            // 
            // colAltas
            // 
            this.colAltas.Caption = "Altas";
            this.colAltas.ColumnEdit = this.chkPermiso;
            this.colAltas.FieldName = "Altas";
            this.colAltas.Name = "colAltas";
            this.colAltas.Visible = true;
            this.colAltas.VisibleIndex = 1;
            this.colAltas.Width = 60;
            // 
            // colBajas
            // 
            this.colBajas.Caption = "Bajas";
            this.colBajas.ColumnEdit = this.chkPermiso;
            this.colBajas.FieldName = "Bajas";
            this.colBajas.Name = "colBajas";
            this.colBajas.Visible = true;
            this.colBajas.VisibleIndex = 2;
            this.colBajas.Width = 60;
            // 
            // colCambios
            // 
            this.colCambios.Caption = "Cambios";
            this.colCambios.ColumnEdit = this.chkPermiso;
            this.colCambios.FieldName = "Cambios";
            this.colCambios.Name = "colCambios";
            this.colCambios.Visible = true;
            this.colCambios.VisibleIndex = 3;
            this.colCambios.Width = 60;
            // 
            // colConsulta
            // 
            this.colConsulta.Caption = "Consulta";
            this.colConsulta.ColumnEdit = this.chkPermiso;
            this.colConsulta.FieldName = "Consulta";
            this.colConsulta.Name = "colConsulta";
            this.colConsulta.Visible = true;
            this.colConsulta.VisibleIndex = 4;
            this.colConsulta.Width = 60;
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 4;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.ShowToolbarCustomizeItem = false;
            this.ribbonCtrl.Size = new System.Drawing.Size(620, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.ribbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.Image = global::TorvaDor.Properties.Resources.accept;
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.Image = global::TorvaDor.Properties.Resources.cancel;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.Image = global::TorvaDor.Properties.Resources.door_out;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Roles";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 556);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(620, 24);
            // 
            // Roles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 580);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.gcPermisos);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "Roles";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Roles";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Roles_FormClosing);
            this.Load += new System.EventHandler(this.Roles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermiso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lblDescripcion;
        private SPC.txtBox txtDescripcion;
        private DevExpress.XtraGrid.GridControl gcPermisos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermisos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPermiso;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAltas;
        private DevExpress.XtraGrid.Columns.GridColumn colBajas;
        private DevExpress.XtraGrid.Columns.GridColumn colCambios;
        private DevExpress.XtraGrid.Columns.GridColumn colConsulta;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
    }
}
