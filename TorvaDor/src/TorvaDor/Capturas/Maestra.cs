/*
 * A ribbon form template for capturing one record, with its behavior set by TipoMovimiento: 1 adds
 * a new record and 2 edits or deletes the record identified by Id. Callers set the public
 * properties before the form loads, because the Load handler reads them once to pick button
 * captions and visibility. Load then clears the controls and starts the change tracker. Aceptar
 * validates the child controls and calls guardarDatos inside an open database connection;
 * afterwards add mode clears the form for the next entry, while edit mode closes it. Cancelar
 * clears the form in add mode; in edit mode it deletes the record after a Yes confirmation and
 * then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dbase;
using QuasaRo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace TorvaDor.Capturas
{
    public class Maestra : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Database access object; its ComandosDB connection is opened before, and closed after,
        /// every guardarDatos call in the button handlers.
        /// </summary>
        private DefineBase DB;
        /// <summary>
        /// Created in Maestra_Load after the controls are first cleared. LiberaCambios is called on
        /// it at load and after each successful save or delete.
        /// </summary>
        private csControlCambios _controlCambios;
        /// <summary>
        /// 1 means add and 2 means edit; the value is switched to 3 only while Cancelar performs a
        /// delete.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Reset to 0 by initVars whenever TipoMovimiento is 1, so in add mode it does not keep the
        /// key of a record saved or cleared earlier.
        /// </summary>
        private int _id;
        private string _tema;
        /// <summary>
        /// An empty caption keeps the designer caption ("Aceptar" or "Cancelar"); the constructor
        /// starts both captions as empty.
        /// </summary>
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        /// <summary>
        /// Read only when BotonesProg is true. A bool defaults to false, so setting BotonesProg
        /// alone hides both buttons.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// When true, the two Visible flags decide button visibility and the permission checks are
        /// skipped.
        /// </summary>
        private bool _botonesProg;
        /// <summary>
        /// True only while initVars runs after a save or a cancel in add mode.
        /// </summary>
        private bool _limpiando;
        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProv;
        /// <summary>
        /// The constructor assigns a new csPermiso; callers may replace it through Permiso before
        /// the form loads.
        /// </summary>
        private csPermiso permiso;
        private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
        private DevExpress.XtraNavBar.NavBarItem nbiISR;
        private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;

        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }

        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }

        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }

        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        public bool BtnCancelarVisible
        {
            get { return _btnCancelarVisible; }
            set { _btnCancelarVisible = value; }
        }

        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        public Maestra()
        {
         DB = new DefineBase("", 3, "");
         _tema = "";
			_btnAltasCaption = "";
			_btnCancelarCaption = "";
         permiso = new csPermiso();
			InitializeComponent();
         // UserLookAndFeel.Default is the application-wide default, so this changes the skin for
         // every DevExpress control, not only this form.
         DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
         this.Icon = xBasic.setIcon();
      }

      /// <summary>
      /// Runs once, from Maestra_Load, so property changes made after the form has loaded are not
      /// applied. Captions are set first, then visibility.
      /// </summary>
      private void asignaBotones()
      {
         if(BtnAltasCaption != "")
         {
            this.rbtnAceptar.Caption = BtnAltasCaption;
         }
         if(BtnCancelarCaption != "")
         {
            this.rbtnCancelar.Caption = BtnCancelarCaption;
         }
         // Example: with BotonesProg true and BtnCancelarVisible left false, Cancelar is hidden
         // even if the user has Bajas permission.
         if(BotonesProg == true)
         {
            if(BtnAltasVisible == false)
            {
               this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if(BtnCancelarVisible == false)
            {
               this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
         }
         else
         {
            // Example: TipoMovimiento 2 with Cambios false and Bajas true hides Aceptar but keeps
            // Cancelar, which deletes in this mode. In mode 1, missing Altas hides both buttons.
            // Any other value leaves the designer visibility.
            switch(TipoMovimiento) 
            {
               case 1 : if(permiso.Altas == false)
                           {
                              this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                              this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                           }
                           break;
               case 2 : if(permiso.Cambios == false)
                           {
                              this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                           }
                           if(permiso.Bajas == false)
                           {
                              this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                           }
                           break;
            }               
         }
      }

      /// <summary>
      /// Called at load and, in add mode, after each save and each cancel. Edit mode reaches it
      /// only at load, because its save and delete paths close the form.
      /// </summary>
      private void initVars()
      {
			xBasic.LimpiaControles(this);
			xBasic.LimpiaErrores(this, this.errorProv);
         if (TipoMovimiento == 1)
         {
            Id = 0;
         }
      }

      private void cargarDatos()
      {
      }

      /// <summary>
      /// Called with the connection already open and TipoMovimiento at 1, 2 or 3. The callers catch
      /// any exception it throws, show the message and re-enable the buttons.
      /// </summary>
      private void guardarDatos()
      {
      }

      private void Maestra_Load(object sender, EventArgs e)
      {
         // Order matters: buttons are configured first, then the controls are cleared, and only
         // then is the tracker built and LiberaCambios called, so tracking starts from the cleared
         // controls.
         asignaBotones();
         initVars();
         _controlCambios = new csControlCambios(this);
         _controlCambios.LiberaCambios();
      }

      private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
         this.Close();
		}

      private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         // All three buttons are disabled first so that a second click cannot start another save
         // while this one runs. Every path that keeps the form open enables them again.
         this.rbtnAceptar.Enabled = false;
         this.rbtnCancelar.Enabled = false;
         this.rbtnSalir.Enabled = false;
         // ValidateChildren returns false when any child's Validating handler cancels. In that
         // case nothing is saved and the user can correct the input.
         if (!this.ValidateChildren())
         {
            this.rbtnAceptar.Enabled = true;
            this.rbtnCancelar.Enabled = true;
            this.rbtnSalir.Enabled = true;
            return;
         }
         switch (TipoMovimiento)
         {
            case 1 : try
                     {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // The finally block closes the connection and restores the cursor even
                        // when the catch block returns early.
                        DB.ComandosDB.AbreConexion();
                        guardarDatos();
                     }
                     catch (Exception ex)
                     {
                        System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        this.rbtnAceptar.Enabled = true;
                        this.rbtnCancelar.Enabled = true;
                        this.rbtnSalir.Enabled = true;
                        return;
                     }
                     finally
                     {
                        DB.ComandosDB.CierraConexion();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                     }
                     // Add mode: after a successful save the form is cleared for the next record,
                     // Id goes back to 0, and the tracker is reset.
                     _limpiando = true;
                     initVars();
                     _limpiando = false;
                     this.rbtnAceptar.Enabled = true;
                     this.rbtnCancelar.Enabled = true;
                     this.rbtnSalir.Enabled = true;
                     _controlCambios.LiberaCambios();
                     break;
            case 2 : try
                     {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            					DB.ComandosDB.AbreConexion();
                        guardarDatos();
                     }
                     catch (Exception ex)
                     {
                        System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						      this.rbtnAceptar.Enabled = true;
						      this.rbtnCancelar.Enabled = true;
						      this.rbtnSalir.Enabled = true;
                        return;
                     }
                     finally
                     {
						      DB.ComandosDB.CierraConexion();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                     }
                     // Edit mode: the buttons are not re-enabled because the form closes right
                     // after the save.
                     _controlCambios.LiberaCambios();
                     this.Close();
                     break;
         }
      }

      private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         this.rbtnAceptar.Enabled = false;
         this.rbtnCancelar.Enabled = false;
         this.rbtnSalir.Enabled = false;
         switch (TipoMovimiento)
         {
            case 1 : try
                     {
                        // Clearing errors are reported, and the finally block re-enables the
                        // buttons whether or not clearing succeeded.
                        _limpiando = true;
                        initVars();
                        _limpiando = false;
                     }
                     catch (Exception ex)
                     {
                        System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                     }
                     finally
                     {
                        this.rbtnAceptar.Enabled = true;
                        this.rbtnCancelar.Enabled = true;
                        this.rbtnSalir.Enabled = true;
                     }
                     break;
            // Answering No only re-enables the buttons and leaves TipoMovimiento at 2.
            case 2 : if (System.Windows.Forms.MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro",
                        MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                     {
                        try
                        {
                           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                           DB.ComandosDB.AbreConexion();
                           // Switching to 3 before the save tells guardarDatos to delete instead
                           // of update; a failed delete sets it back to 2.
                           TipoMovimiento = 3;
                           guardarDatos();
                        }
                        catch (Exception ex)
                        {
                           System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                           TipoMovimiento = 2;
                           this.rbtnAceptar.Enabled = true;
                           this.rbtnCancelar.Enabled = true;
                           this.rbtnSalir.Enabled = true;
                           return;
                        }
                        finally
                        {
                           // Runs on success and on failure. On failure it runs before the early
                           // return, so the connection is never left open.
                           DB.ComandosDB.CierraConexion();
                           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        // After a successful delete, TipoMovimiento stays at 3 while the form
                        // closes.
                        _controlCambios.LiberaCambios();
                        this.Close();
						   }
                     else
                     {
                        this.rbtnAceptar.Enabled = true;
                        this.rbtnCancelar.Enabled = true;
                        this.rbtnSalir.Enabled = true;
						   }
                     break;
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // components owns the ErrorProvider created in InitializeComponent, so disposing it also
         // releases errorProv.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Maestra));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
         this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
         this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
         this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
         this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
         this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
         this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
         this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
         this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
         this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
         this.SuspendLayout();
         // 
         // RibbonCtrl
         // 
         this.RibbonCtrl.ExpandCollapseItem.Id = 0;
         this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.RibbonCtrl.SearchEditItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
         this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
         this.RibbonCtrl.MaxItemId = 4;
         this.RibbonCtrl.Name = "RibbonCtrl";
         this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
         this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
         this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
         this.RibbonCtrl.ShowToolbarCustomizeItem = false;
         this.RibbonCtrl.Size = new System.Drawing.Size(798, 158);
         this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
         this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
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
            this.rpgInicio});
         this.rPageInicio.Name = "rPageInicio";
         this.rPageInicio.Text = "Inicio";
         // 
         // rpgInicio
         // 
         this.rpgInicio.AllowTextClipping = false;
         this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
         this.rpgInicio.ItemLinks.Add(this.rbtnAceptar);
         this.rpgInicio.ItemLinks.Add(this.rbtnCancelar, true);
         this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
         this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
         this.rpgInicio.Name = "rpgInicio";
         this.rpgInicio.Text = "Acciones";
         // 
         // ribbonStatusBar1
         // 
         this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 575);
         this.ribbonStatusBar1.Name = "ribbonStatusBar1";
         this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
         this.ribbonStatusBar1.Size = new System.Drawing.Size(798, 24);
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
         // Maestra
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(798, 599);
         this.Controls.Add(this.ribbonStatusBar1);
         this.Controls.Add(this.RibbonCtrl);
         this.Name = "Maestra";
         this.Ribbon = this.RibbonCtrl;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.StatusBar = this.ribbonStatusBar1;
         this.Text = "Maestra";
         this.Load += new System.EventHandler(this.Maestra_Load);
         ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

        }
      #endregion
    }
}
