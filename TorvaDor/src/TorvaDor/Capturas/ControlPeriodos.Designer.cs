namespace TorvaDor.Capturas
{
    partial class ControlPeriodos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlPeriodos));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cnPeriodos = new DevExpress.XtraEditors.ControlNavigator();
            this.gPeriodos = new DevExpress.XtraGrid.GridControl();
            this.gvPeriodos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Cerrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_Cerrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCerrar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_Abrir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAbrir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbrir)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 4;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(453, 158);
            this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Control de periodos";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAceptar);
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 371);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(453, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // nvgTablasSAT
            // 
            this.nvgTablasSAT.Caption = "Tablas SAT";
            this.nvgTablasSAT.Expanded = true;
            this.nvgTablasSAT.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.nvgTablasSAT.ImageOptions.SmallImage = global::TorvaDor.Properties.Resources.database_table;
            this.nvgTablasSAT.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiISR),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSubsidio)});
            this.nvgTablasSAT.Name = "nvgTablasSAT";
            // 
            // nbiISR
            // 
            this.nbiISR.Caption = "ISR";
            this.nbiISR.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbiISR.ImageOptions.LargeImage")));
            this.nbiISR.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiISR.ImageOptions.SmallImage")));
            this.nbiISR.Name = "nbiISR";
            toolTipTitleItem1.Text = "Tablas de ISR";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.nbiISR.SuperTip = superToolTip1;
            // 
            // nbiSubsidio
            // 
            this.nbiSubsidio.Caption = "Subsidio";
            this.nbiSubsidio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbiSubsidio.ImageOptions.LargeImage")));
            this.nbiSubsidio.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiSubsidio.ImageOptions.SmallImage")));
            this.nbiSubsidio.Name = "nbiSubsidio";
            toolTipTitleItem2.Text = "Tablas de subsidio";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.nbiSubsidio.SuperTip = superToolTip2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cnPeriodos, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gPeriodos, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(453, 213);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // cnPeriodos
            // 
            this.cnPeriodos.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cnPeriodos.Buttons.Append.Visible = false;
            this.cnPeriodos.Buttons.CancelEdit.Visible = false;
            this.cnPeriodos.Buttons.Edit.Visible = false;
            this.cnPeriodos.Buttons.EndEdit.Visible = false;
            this.cnPeriodos.Buttons.Remove.Visible = false;
            this.cnPeriodos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cnPeriodos.Location = new System.Drawing.Point(3, 3);
            this.cnPeriodos.Name = "cnPeriodos";
            this.cnPeriodos.Size = new System.Drawing.Size(447, 20);
            this.cnPeriodos.TabIndex = 0;
            this.cnPeriodos.Text = "controlNavigator1";
            this.cnPeriodos.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gPeriodos
            // 
            this.gPeriodos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPeriodos.Location = new System.Drawing.Point(3, 29);
            this.gPeriodos.MainView = this.gvPeriodos;
            this.gPeriodos.MenuManager = this.RibbonCtrl;
            this.gPeriodos.Name = "gPeriodos";
            this.gPeriodos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnCerrar,
            this.btnAbrir,
            this.chkEstado});
            this.gPeriodos.Size = new System.Drawing.Size(447, 181);
            this.gPeriodos.TabIndex = 1;
            this.gPeriodos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriodos});
            // 
            // gvPeriodos
            // 
            this.gvPeriodos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdPeriodo,
            this.col_Periodo,
            this.col_Cerrado,
            this.col_Cerrar,
            this.col_Abrir});
            this.gvPeriodos.GridControl = this.gPeriodos;
            this.gvPeriodos.Name = "gvPeriodos";
            this.gvPeriodos.OptionsView.ShowGroupPanel = false;
            this.gvPeriodos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvPeriodos_ShowingEditor);
            // 
            // col_IdPeriodo
            // 
            this.col_IdPeriodo.Caption = "IdPeriodo";
            this.col_IdPeriodo.FieldName = "IdPeriodo";
            this.col_IdPeriodo.Name = "col_IdPeriodo";
            // 
            // col_Periodo
            // 
            this.col_Periodo.AppearanceCell.Options.UseTextOptions = true;
            this.col_Periodo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Periodo.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Periodo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Periodo.Caption = "Periodo";
            this.col_Periodo.FieldName = "DisplayPeriodo";
            this.col_Periodo.Name = "col_Periodo";
            this.col_Periodo.OptionsColumn.ReadOnly = true;
            this.col_Periodo.Visible = true;
            this.col_Periodo.VisibleIndex = 0;
            this.col_Periodo.Width = 140;
            // 
            // col_Cerrado
            // 
            this.col_Cerrado.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Cerrado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Cerrado.Caption = "Cerrado";
            this.col_Cerrado.ColumnEdit = this.chkEstado;
            this.col_Cerrado.FieldName = "Cerrado";
            this.col_Cerrado.Name = "col_Cerrado";
            this.col_Cerrado.OptionsColumn.ReadOnly = true;
            this.col_Cerrado.OptionsFilter.AllowAutoFilter = false;
            this.col_Cerrado.OptionsFilter.AllowFilter = false;
            this.col_Cerrado.Visible = true;
            this.col_Cerrado.VisibleIndex = 1;
            this.col_Cerrado.Width = 89;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoHeight = false;
            this.chkEstado.Name = "chkEstado";
            // 
            // col_Cerrar
            // 
            this.col_Cerrar.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Cerrar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Cerrar.Caption = "Cerrar";
            this.col_Cerrar.ColumnEdit = this.btnCerrar;
            this.col_Cerrar.FieldName = "Cerrar";
            this.col_Cerrar.Name = "col_Cerrar";
            this.col_Cerrar.OptionsColumn.AllowMove = false;
            this.col_Cerrar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Cerrar.OptionsFilter.AllowAutoFilter = false;
            this.col_Cerrar.OptionsFilter.AllowFilter = false;
            this.col_Cerrar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.col_Cerrar.Visible = true;
            this.col_Cerrar.VisibleIndex = 2;
            this.col_Cerrar.Width = 94;
            // 
            // btnCerrar
            // 
            this.btnCerrar.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCerrar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Cerrar periodo contable", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // col_Abrir
            // 
            this.col_Abrir.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Abrir.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Abrir.Caption = "Abrir";
            this.col_Abrir.ColumnEdit = this.btnAbrir;
            this.col_Abrir.FieldName = "Abrir";
            this.col_Abrir.Name = "col_Abrir";
            this.col_Abrir.OptionsColumn.AllowMove = false;
            this.col_Abrir.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Abrir.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.col_Abrir.Visible = true;
            this.col_Abrir.VisibleIndex = 3;
            this.col_Abrir.Width = 99;
            // 
            // btnAbrir
            // 
            this.btnAbrir.AutoHeight = false;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAbrir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Abrir periodo contable", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // ControlPeriodos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 395);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "ControlPeriodos";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Periodos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ControlPeriodos_FormClosing);
            this.Load += new System.EventHandler(this.ControlPeriodos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbrir)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
        private DevExpress.XtraNavBar.NavBarItem nbiISR;
        private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.ControlNavigator cnPeriodos;
        private DevExpress.XtraGrid.GridControl gPeriodos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriodos;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Periodo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Cerrado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstado;
        private DevExpress.XtraGrid.Columns.GridColumn col_Cerrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnCerrar;
        private DevExpress.XtraGrid.Columns.GridColumn col_Abrir;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAbrir;
    }
}
