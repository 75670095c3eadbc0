/*
 * Lets the user switch the session to another recorded period. Callers set the properties before
 * showing the form, because the Load handler reads them once to set up the confirm button from
 * BotonesProg, BtnAltasVisible or the permission's Cambios flag. Load then fills the combo box
 * from csqlPeriodos and shows the current period taken from csGlobal. On Aceptar, ValidateChildren
 * runs the combo box's Validating handler. If a period is chosen, its id goes to
 * prPeriodos.CargaPeriodo and the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using System.ComponentModel;
using DevExpress.Utils;
using TorvaDor.Capturas;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Dialog that shows the session's current period, lists the recorded periods and switches the
    /// session to the one chosen.
    /// </summary>
    public class CambiarPeriodo : RibbonForm
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this object exists before
        /// InitializeComponent builds the controls.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");

        public string Tema { get { return _tema; } set { _tema = value; } }

        /// <summary>
        /// A non-empty value replaces the confirm button's caption, but only if set before Load,
        /// since AsignaBotones reads it only then.
        /// </summary>
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }        
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }

        /// <summary>
        /// Read only when BotonesProg is true: false hides the confirm button, while true leaves
        /// the visibility set in the designer.
        /// </summary>
        public bool BtnAltasVisible { get { return _btnAltasVisible; } set { _btnAltasVisible = value; } }
        public bool BtnCancelarVisible { get { return _btnCancelarVisible; } set { _btnCancelarVisible = value; } }
        /// <summary>
        /// Defaults to false, in which case permiso.Cambios rather than BtnAltasVisible decides
        /// whether the confirm button is shown.
        /// </summary>
        public bool BotonesProg { get { return _botonesProg; } set { _botonesProg = value; } }

        /// <summary>
        /// Assigning a new permission after Load does not change the buttons, because AsignaBotones
        /// runs once.
        /// </summary>
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }

        private string _tema;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        private csPermiso permiso = new csPermiso();
        /// <summary>
        /// Holds the last result of GetPeriodos, replaced as a whole on each load.
        /// </summary>
        private DataTable dtPeriodos = new DataTable();

        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.ComboBox cmbPeriodo;

        //Metodo del contructor
        public CambiarPeriodo()
        {
            // Start as empty rather than null so AsignaBotones can compare the caption against
            // string.Empty.
            this._tema = string.Empty;
            this._btnAltasCaption = string.Empty;
            this._btnCancelarCaption = string.Empty;

            // Inicializar componentes
            InitializeComponent();
            // Sets the default look and feel, which reaches every DevExpress control using the
            // default skin, not just this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }
        /// <summary>
        /// Asigna texto en los botones dependiendo de las propiedades
        /// </summary>
        private void AsignaBotones()
        {
            // An empty caption keeps the designer text "Aceptar".
            if (BtnAltasCaption != string.Empty)
            {
                this.rbtnAceptar.Caption = BtnAltasCaption;
            }

            // When BotonesProg is set, the caller's BtnAltasVisible decides; otherwise the confirm
            // button is hidden unless the permission grants changes.
            if (BotonesProg)
            {
                //Para los botones principales
                if (!BtnAltasVisible)
                {
                    // Hidden rather than disabled, so the ribbon group shows only Salir; nothing
                    // in this class makes it visible again.
                    rbtnAceptar.Visibility = BarItemVisibility.Never;                    
                }
            }
            else
            {
                if (!permiso.Cambios)
                {
                    rbtnAceptar.Visibility = BarItemVisibility.Never;                    
                }
            }
        }
        /// <summary>
        /// Inicializa las variables en los controles del formulario
        /// </summary>
        private void InitVars()
        {
            // Runs after CargaPeriodos, so these helpers act on a combo box that already holds the
            // periods.
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            // Built from csGlobal rather than the combo box, so it names the period the session
            // uses now, shown after the text "Periodo actual ".
            lblPeriodo.Text = "Periodo actual " + csGlobal.displayPeriodo;
        }
        /// <summary>
        /// Carga los periodos en el combo box
        /// </summary>
        private void CargaPeriodos()
        {
            try
            {
                csqlPeriodos xsqlPeriodos = new csqlPeriodos();
                // If the query fails, the catch below rethrows it as a plain Exception carrying
                // the same message.
                dtPeriodos = xsqlPeriodos.GetPeriodos();
                // With no rows, the combo box is left as it was and nothing is selected.
                if (dtPeriodos.Rows.Count > 0)
                {
                    // Clearing first makes a repeated load replace the list instead of adding the
                    // same periods twice.
                    cmbPeriodo.Items.Clear();
                    foreach (DataRow dr in dtPeriodos.Rows)
                    {
                        csComboBoxItem xcsItem = new csComboBoxItem();
                        // The Value becomes the period id read back in rbtnAceptar_ItemClick.
                        xcsItem.Value = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPeriodo"));
                        xcsItem.Text = xBasic.AsignaCampo(dr, "DisplayPeriodo");
                        cmbPeriodo.Items.Add(xcsItem);
                        // Runs on every row, so after the loop the first period is the selected
                        // one.
                        cmbPeriodo.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception e)
            {
                // The caller, here the Load handler, receives only the message; the original
                // exception type is not kept.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Metodo del evento Load, al cargar el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CambiarPeriodo_Load(object sender, EventArgs e)
        {
            //Asigna botones
            AsignaBotones();
            // Buttons are set before the data loads, and the label text is written last by
            // InitVars.
            CargaPeriodos();
            InitVars();
        }
        /// <summary>
        /// Closes without validating and without changing the session's period.
        /// </summary>
        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        // Bajo Mono, Close valida los controles; la ventana se cierra aunque falten datos.
        private void CambiarPeriodo_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both buttons are disabled while the selection is validated and the period loaded, so
            // a second click cannot start another change or close the form midway.
            this.rbtnAceptar.Enabled = false;
            this.rbtnSalir.Enabled = false;
            // ValidateChildren raises Validating on the child controls, which reaches
            // cmbPeriodo_Validating below.
            if (!this.ValidateChildren())
            {
                // Re-enabled only when validation fails; on success the form closes.
                this.rbtnAceptar.Enabled = true;
                this.rbtnSalir.Enabled = true;
                return;
            }
            prPeriodos xprPeriodos = new prPeriodos();
            // The cast relies on every item being a csComboBoxItem added by CargaPeriodos and on
            // validation having ensured a selection.
            xprPeriodos.IdPeriodo = ((csComboBoxItem)cmbPeriodo.SelectedItem).Value;
            // The period is applied while the form is still open; Close comes only after
            // CargaPeriodo returns.
            xprPeriodos.CargaPeriodo();
            Close();
        }

        /// <summary>
        /// Wired in InitializeComponent, so it can also run when focus leaves the combo box, not
        /// only through Aceptar.
        /// </summary>
        private void cmbPeriodo_Validating(object sender, CancelEventArgs e)
        {
            // Clears the previous message before checking again, so a fixed field no longer shows
            // the error.
            errorProv.SetError(cmbPeriodo, string.Empty);
            // Cancels validation when no period is chosen, which makes ValidateChildren return
            // false.
            xBasic.EsCampoVacio(errorProv, cmbPeriodo, e, "Favor de capturar el periodo al cual desea acceder");          
        }

        /// <summary>
        /// The components container owns errorProv, so disposing it releases the error provider
        /// before the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a ribbon page with Aceptar and Salir, a status bar, and a one-row,
        /// four-column table holding the current-period label, the "Periodo" caption and the combo
        /// box. The Validating, Load and FormClosing handlers are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CambiarPeriodo));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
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
            this.cmbPeriodo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPeriodo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.rPageInicio.Text = "Cambio de periodo";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 214);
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
            this.nvgTablasSAT.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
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
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.07285F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.38631F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.24283F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.856512F));
            this.tableLayoutPanel1.Controls.Add(this.cmbPeriodo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPeriodo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(453, 56);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // cmbPeriodo
            // 
            this.cmbPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPeriodo.FormattingEnabled = true;
            this.cmbPeriodo.Location = new System.Drawing.Point(295, 17);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.Size = new System.Drawing.Size(115, 21);
            this.cmbPeriodo.TabIndex = 2;
            this.cmbPeriodo.Validating += new System.ComponentModel.CancelEventHandler(this.cmbPeriodo_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(246, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Periodo";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeriodo.Location = new System.Drawing.Point(86, 21);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(88, 13);
            this.lblPeriodo.TabIndex = 0;
            this.lblPeriodo.Text = "Periodo actual";
            // 
            // CambiarPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 238);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "CambiarPeriodo";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Periodos";
            this.Load += new System.EventHandler(this.CambiarPeriodo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CambiarPeriodo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
