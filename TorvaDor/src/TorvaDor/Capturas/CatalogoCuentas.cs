/*
 * Edits a chart of accounts shown as a tree. The tree is bound to lstCuentas, and each account's
 * IdCuenta and ParentId values form the hierarchy, while lstCuentasBD collects the pending changes
 * that a save writes to the database. On load, AsignaBotones sets button visibility and InitVars
 * reads the stored catalog. Accounts are then added or edited through the ucCuentaContable popup,
 * removed with the navigator, or, while the catalog is empty, imported from an Excel layout
 * checked by ValidaExcel. Aceptar runs GuardarDatos, which sends each pending entry to a stored
 * procedure and swaps session ids for the stored keys, then clears the pending list and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraTreeList;
using ExcelDataReader;
using System.Linq;
using DevExpress.XtraGrid;

namespace TorvaDor.Capturas
{
    public partial class CatalogoCuentas : RibbonForm
    {
        /// <summary>
        /// Shared database command object. rbtnAceptar_ItemClick opens its connection before
        /// GuardarDatos runs the stored procedure once per pending account, and closes it in its
        /// finally block; GuardarDatos calls Error(true) on it when a call fails.
        /// </summary>
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// When set, AsignaBotones takes the Aceptar button's visibility from BtnAltasVisible and
        /// ignores the permission object, leaving the navigator buttons as the designer set them.
        /// </summary>
        private bool _botonesProg;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        /// <summary>
        /// Replaced through the Permiso property; its Altas and Bajas flags drive button visibility
        /// in AsignaBotones unless BotonesProg is set.
        /// </summary>
        private csPermiso permiso;
        /// <summary>
        /// Starts at zero and is raised to the highest IdCuenta read by CargaArbol. Every new
        /// account, whether from a navigator click or a layout row, increments it and takes the
        /// result as its IdCuenta, so session accounts never share a tree key with loaded ones.
        /// Example: loaded ids up to 120 give the next new account 121.
        /// </summary>
        private int maxId;
        /// <summary>
        /// Popup used for both adding (TipoMovimiento 1) and editing (TipoMovimiento 2); it gets
        /// this form as frmCatalogo and the account object to work on.
        /// </summary>
        ucCuentaContable ucCuenta;
        /// <summary>
        /// Data source of tlCuentas, holding every account shown. Removing an object from it drops
        /// that node from the tree at once.
        /// </summary>
        public BindingList<csCuentaContable> lstCuentas;
        /// <summary>
        /// Pending changes to write on save, each tagged by TipoMov. A non-empty list means unsaved
        /// work: FormClosing prompts on it, and only a successful save clears it. Imported and
        /// added accounts are the same objects that sit in lstCuentas, so key updates made during
        /// the save show in both lists.
        /// </summary>
        public BindingList<csCuentaContable> lstCuentasBD;
        #region "Propiedades"
        /// <summary>
        /// When not empty, AsignaBotones uses this as the Aceptar button caption; an empty value
        /// keeps the designer caption.
        /// </summary>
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

        /// <summary>
        /// Read by AsignaBotones only when BotonesProg is true; false hides the Aceptar button.
        /// </summary>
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

        /// <summary>
        /// Permissions checked by AsignaBotones during Load, so a value set after the form has
        /// loaded has no effect on the buttons.
        /// </summary>
        public csPermiso Permiso 
        {
            get { return permiso; }
            set { permiso = value; }
        }
        #endregion
        /// <summary>
        /// The lists are created before InitializeComponent and before the Load handler reads or
        /// binds them.
        /// </summary>
        public CatalogoCuentas()
        {
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            permiso = new csPermiso();
            lstCuentas = new BindingList<csCuentaContable>();
            lstCuentasBD = new BindingList<csCuentaContable>();
            InitializeComponent();
            // Sets the skin on the default look and feel, which applies to every control that uses
            // the default rather than only this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Only ever hides the Aceptar button and never makes it visible again. Custom navigator
        /// buttons 0, 1 and 2 are Mayor, Subcuenta and Eliminar in the designer's order, so adding
        /// both account kinds follows Altas and deleting follows Bajas.
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
                this.rbtnAceptar.Caption = BtnAltasCaption;
            if (this.BotonesProg)
            {
                if (!this.BtnAltasVisible)
                    this.rbtnAceptar.Visibility = BarItemVisibility.Never;
            }
            else
            {
                if (!this.permiso.Altas)
                    this.rbtnAceptar.Visibility = BarItemVisibility.Never;

                this.navControl.Buttons.CustomButtons[0].Visible = this.permiso.Altas;
                this.navControl.Buttons.CustomButtons[1].Visible = this.permiso.Altas;
                this.navControl.Buttons.CustomButtons[2].Visible = this.permiso.Bajas;
            }
        }

        /// <summary>
        /// Rebuilds lstCuentas from the stored catalog and binds it to the tree. IdCuenta and
        /// IdCuentaBD both take the stored key, and a nonzero IdCuentaBD is what Eliminar uses to
        /// treat an account as stored. A value that Convert.ToInt32 cannot parse jumps to the
        /// catch, so the tree is not bound and lstCuentas keeps only the rows read before the
        /// failure.
        /// </summary>
        private void CargaArbol()
        {
            try
            {
                lstCuentas.Clear();
                csqlCatalogoCuentas xCatalogo = new csqlCatalogoCuentas();

                using (DataTable dtDatosOpcion = xCatalogo.LeeCatalogoCuentas())
                {
                    foreach (DataRow dtRenglon in dtDatosOpcion.Rows)
                    {
                        csCuentaContable oCuenta = new csCuentaContable();

                        oCuenta.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(dtRenglon, "IdCuenta"));
                        oCuenta.IdCuentaBD = Convert.ToInt32(xBasic.AsignaCampo(dtRenglon, "IdCuenta"));
                        oCuenta.ParentId = Convert.ToInt32(xBasic.AsignaCampo(dtRenglon, "ParentId"));
                        oCuenta.Nivel = Convert.ToInt32(xBasic.AsignaCampo(dtRenglon, "Nivel"));
                        oCuenta.Cuenta = xBasic.AsignaCampo(dtRenglon, "Cuenta");
                        oCuenta.Nombre = xBasic.AsignaCampo(dtRenglon, "Nombre");
                        oCuenta.Tipo = Convert.ToInt32(xBasic.AsignaCampo(dtRenglon, "Tipo"));
                        oCuenta.Naturaleza = xBasic.AsignaCampo(dtRenglon, "Naturaleza");
                        oCuenta.CuentaSAT = xBasic.AsignaCampo(dtRenglon, "CuentaSAT");

                        // maxId is only raised here and never reset, so new ids continue above
                        // both the loaded keys and any ids already handed out.
                        if (oCuenta.IdCuenta > maxId)
                            maxId = oCuenta.IdCuenta;

                        lstCuentas.Add(oCuenta);
                    }
                }

                // ForceInitialize builds the nodes from the IdCuenta and ParentId keys right away,
                // so ExpandAll has nodes to expand.
                this.tlCuentas.DataSource = lstCuentas;
                this.tlCuentas.ForceInitialize();
                this.tlCuentas.ExpandAll();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer el catálogo de cuentas: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs once on load, after AsignaBotones, to clear the controls and errors and then load
        /// the tree.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, this.errorProv);
            CargaArbol();

            // The download and upload layout buttons appear only while the catalog is empty, so an
            // import can only fill an empty catalog and never merges into an existing one.
            if (this.lstCuentas.Count > 0)
            {
                this.rbtnLayout.Visibility = BarItemVisibility.Never;
                this.rbtnCargaCatalogo.Visibility = BarItemVisibility.Never;
            }
            else
            {
                this.rbtnLayout.Visibility = BarItemVisibility.Always;
                this.rbtnCargaCatalogo.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Sends each pending account to the stored procedure in list order and does nothing when
        /// the list is empty. For an insert (TipoMov 1) it reads the returned key and passes it to
        /// the remaining subaccounts. A parent therefore has to come before its children: example,
        /// a parent with session id 121 gets key 57 back, the child's ParentId changes from 121 to
        /// 57, and the child's own call later sends p_ParentId 57.
        /// </summary>
        private void GuardarDatos()
        {
            if (this.lstCuentasBD.Count > 0)
            {
                List<SqlParameter> parms = new List<SqlParameter>();

                try
                {
                    foreach (csCuentaContable oCuenta in this.lstCuentasBD)
                    {
                        // One parameter list is reused, and each call gets a new SqlParameter set.
                        // ToArray copies the references, so the output value set by the call can
                        // be read back through parms.
                        parms.Clear();
                        xBasic.AsignaParams("p_TipoMov", oCuenta.TipoMov, "Input", parms);
                        xBasic.AsignaParams("p_ParentId", oCuenta.ParentId, "Input", parms);
                        xBasic.AsignaParams("p_Nivel", oCuenta.Nivel, "Input", parms);
                        xBasic.AsignaParams("p_Cuenta", oCuenta.Cuenta, "Input", parms);
                        xBasic.AsignaParams("p_Nombre", oCuenta.Nombre, "Input", parms);
                        xBasic.AsignaParams("p_Tipo", oCuenta.Tipo, "Input", parms);
                        xBasic.AsignaParams("p_Naturaleza", oCuenta.Naturaleza, "Input", parms);
                        xBasic.AsignaParams("p_CuentaSAT", oCuenta.CuentaSAT, "Input", parms);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parms);
                        xBasic.AsignaParams("p_IdCuenta", oCuenta.IdCuenta, "Input", parms);
                        // Added last, so after the call it is the element at parms.Count - 1;
                        // adding a parameter after this one would break that read.
                        xBasic.AsignaParams("p_LastIdCuenta", oCuenta.IdCuentaBD, "Output", parms);
                        this.DB.ComandosDB.Ejecuta("SP", "ActualizaCatalogoCuentas", parms.ToArray(), false);

                        //Actualiza mi llave en caso de que sea un registro nuevo
                        if (oCuenta.TipoMov == 1)
                        {
                            // A zero result leaves IdCuentaBD unchanged, and the children are then
                            // remapped to that value instead.
                            if (Convert.ToInt32(parms[(parms.Count - 1)].Value) != 0)
                                oCuenta.IdCuentaBD = Convert.ToInt32(parms[(parms.Count - 1)].Value);

                            //Actualiza parent por si creo una subcuenta
                            foreach (csCuentaContable oSubCuenta in this.lstCuentasBD)
                            {
                                if (oSubCuenta.ParentId == oCuenta.IdCuenta)
                                    oSubCuenta.ParentId = oCuenta.IdCuentaBD;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.DB.ComandosDB.Error(true);
                    // The rollback undoes the inserts, so the keys they returned are dropped and
                    // the subaccounts point at their parent's session id again for the next save.
                    foreach (csCuentaContable oCuenta in this.lstCuentasBD.Where(x => x.TipoMov == 1 && x.IdCuentaBD != 0))
                    {
                        // Example: a parent inserted with session id 121 received key 57, so a
                        // child whose ParentId is 57 returns to 121 and the parent's IdCuentaBD
                        // becomes 0.
                        foreach (csCuentaContable oSubCuenta in this.lstCuentasBD)
                        {
                            if (oSubCuenta.ParentId == oCuenta.IdCuentaBD)
                                oSubCuenta.ParentId = oCuenta.IdCuenta;
                        }
                        oCuenta.IdCuentaBD = 0;
                    }
                    // The caller shows the message. Because rbtnAceptar_ItemClick returns before
                    // clearing lstCuentasBD, all the pending entries stay for another attempt.
                    throw new Exception(ex.Message);
                }

            }
        }

        /// <summary>
        /// Checks the chosen layout and, row by row, turns it into new accounts added to both
        /// lists, returning false with a message in error at the first problem. Exceptions such as
        /// a missing segment or a non-numeric Tipo end up in the catch as an error message, and the
        /// finally restores the cursor on every path.
        /// </summary>
        private bool ValidaExcel(string rutaArchivo, out string error)
        {
            DataTableCollection dtHojas;
            string[] encabezados;
            error = string.Empty;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Required header names, matched against the first row of the sheet because
                // UseHeaderRow is set. Columns not in this list are read but never checked.
                encabezados = new string[] { "Cuenta", "Nombre", "Tipo", "Naturaleza", "Cuenta SAT" };

                using (var stream = File.Open(rutaArchivo, FileMode.Open, FileAccess.Read))
                {
                    using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        dtHojas = reader.AsDataSet(new ExcelDataSetConfiguration()
                        {
                            ConfigureDataTable = _ => new ExcelDataTableConfiguration()
                            {
                                UseHeaderRow = true
                            }
                        }).Tables;
                    }
                }

                // A file with more than one sheet is rejected, not read only from its first sheet.
                if (dtHojas.Count != 1)
                {
                    error = "El layout debe contener una hoja exclusivamente, favor de verificar";
                    return false;
                }

                foreach (string encabezado in encabezados)
                {
                    if (!dtHojas[0].Columns.Contains(encabezado))
                    {
                        error = "El layout no contiene la columna " + encabezado;
                        return false;
                    }
                }

                if (dtHojas[0].Rows.Count <= 0)
                {
                    error = "El layout no contiene registros, favor de verificar";
                    return false;
                }

                //Valido que cada columna traiga la informacion necesaria
                csqlTiposContables xTiposCta = new csqlTiposContables();
                // Lookup tables used below: valid account types by Tipo and valid SAT accounts by
                // Cuenta.
                DataTable dtTipoCta = xTiposCta.LeeTiposContables();

                csqlSAT xCuentaSAT = new csqlSAT();
                DataTable dtCuentaSAT = xCuentaSAT.LeeSATCuentas();

                // Both lists are emptied before the rows are checked, so the imported rows replace
                // whatever the tree showed and whatever was pending.
                lstCuentas.Clear();
                lstCuentasBD.Clear();

                foreach (DataRow dtRenglon in dtHojas[0].Rows)
                {
                    foreach (DataColumn dataCol in dtHojas[0].Columns)
                    {
                        // The checks follow the order of the sheet's columns, so the first error
                        // reported for a row depends on that column order. The upper-cased name is
                        // compared, so header case does not matter for this switch.
                        switch (dataCol.ColumnName.ToUpper())
                        {
                            case "CUENTA":
                                if (xBasic.AsignaCampo(dtRenglon, "Cuenta") == string.Empty)
                                {
                                    error = "Se localizó un registro sin cuenta, favor de verificar";
                                    return false;
                                }

                                if (!xBasic.ValidaCuenta(xBasic.AsignaCampo(dtRenglon, "Cuenta"), out error))
                                {
                                    error = error.Insert(0, "La cuenta " + xBasic.AsignaCampo(dtRenglon, "Cuenta") + " presenta el siguiente problema: ");
                                    return false;
                                }
                                break;
                            case "NOMBRE":
                                if (xBasic.AsignaCampo(dtRenglon, "Nombre") == string.Empty)
                                {
                                    error = "La cuenta " + xBasic.AsignaCampo(dtRenglon, "Cuenta") + " no tiene nombre, favor de verificar";
                                    return false;
                                }
                                break;
                            case "TIPO":
                                if (xBasic.AsignaCampo(dtRenglon, "Tipo") == string.Empty)
                                {
                                    error = "La cuenta " + xBasic.AsignaCampo(dtRenglon, "Cuenta") + " no tiene tipo, favor de verificar";
                                    return false;
                                }

                                // Tipo is converted to an integer before it goes into the Select
                                // filter. A non-numeric value makes Convert.ToInt32 throw, and the
                                // outer catch reports it.
                                if (dtTipoCta.Select("Tipo = " + Convert.ToInt32(xBasic.AsignaCampo(dtRenglon, "Tipo"))).Length == 0)
                                {
                                    error = "La cuenta " + xBasic.AsignaCampo(dtRenglon, "Cuenta") + " expresa un tipo de cuenta inválido, favor de verificar";
                                    return false;
                                }
                                break;
                            case "NATURALEZA":
                                // The comparison is exact and case-sensitive, so only upper-case D
                                // or A passes.
                                if (xBasic.AsignaCampo(dtRenglon, "Naturaleza") != "D"
                                    && xBasic.AsignaCampo(dtRenglon, "Naturaleza") != "A")
                                {
                                    error = "La cuenta " + xBasic.AsignaCampo(dtRenglon, "Cuenta") + " expresa una naturaleza inválida, los valores permitidos son 'D' o 'A', favor de verificar";
                                    return false;
                                }
                                break;
                            case "CUENTA SAT":
                                if (xBasic.AsignaCampo(dtRenglon, "Cuenta SAT") == string.Empty)
                                {
                                    error = "La cuenta " + xBasic.AsignaCampo(dtRenglon, "Cuenta") + " no tiene su cuenta SAT, favor de verificar";
                                    return false;
                                }

                                // The SAT account is placed between single quotes in the filter
                                // expression and must match a Cuenta value of the SAT table.
                                if (dtCuentaSAT.Select("Cuenta = '" + xBasic.AsignaCampo(dtRenglon, "Cuenta SAT") + "'").Length == 0)
                                {
                                    error = "La cuenta " + xBasic.AsignaCampo(dtRenglon, "Cuenta") + " expresa una cuenta de SAT inválida, favor de verificar";
                                    return false;
                                }
                                break;
                        }
                    }

                    //Identifico mi nivel

                    string[] xSegmentos = xBasic.AsignaCampo(dtRenglon, "Cuenta").Split('-');
                    int xNivel = -1;
                    // Reads the first csGlobal.niveles dash-separated segments of the account. A
                    // nonzero first segment gives level 0, and each later nonzero segment adds
                    // one. Example with three levels: 1100-0100-0000 gives 0, then 1, and the zero
                    // segment leaves it at 1. An account with fewer segments than levels throws
                    // here and is reported through the catch.
                    for (int i = 0; i < csGlobal.niveles; i++)
                    {
                        if (i == 0)
                        {
                            if (Convert.ToInt32(xSegmentos[0]) > 0)
                                xNivel = 0;
                        }
                        else
                        {
                            if (Convert.ToInt32(xSegmentos[i]) > 0)
                                xNivel = xNivel + 1;
                        }
                    }

                    // Each row takes the next id, even when the row is rejected just below.
                    maxId = maxId + 1;
                    csCuentaContable oCta = new csCuentaContable();

                    // A top-level account gets no ParentId, so it keeps the default of a new
                    // csCuentaContable.
                    if (xNivel == 0)
                    {
                        oCta.TipoMov = 1;
                        oCta.Nivel = xNivel;
                        oCta.IdCuenta = maxId;
                        oCta.Cuenta = xBasic.AsignaCampo(dtRenglon, "Cuenta");
                        oCta.Nombre = xBasic.AsignaCampo(dtRenglon, "Nombre");
                        oCta.Tipo = Convert.ToInt32(xBasic.AsignaCampo(dtRenglon, "Tipo"));
                        oCta.Naturaleza = xBasic.AsignaCampo(dtRenglon, "Naturaleza");
                        oCta.CuentaSAT = xBasic.AsignaCampo(dtRenglon, "Cuenta SAT");
                    }
                    else
                    {
                        string xCta = string.Empty;
                        // Builds the parent's code from the first xNivel segments, each followed
                        // by a dash; for 1100-0100-0000 at level 1 that is 1100- before ArmaCuenta
                        // formats it.
                        for (int i = 0; i < xNivel; i++)
                        {
                            xCta = xCta + xSegmentos[i] + "-";
                        }

                        xCta = xBasic.ArmaCuenta(xCta);
                        //Busco mi cuenta padre
                        csCuentaContable oCtaPadre = lstCuentasBD.FirstOrDefault(x => x.Cuenta == xCta);
                        if (oCtaPadre != null)
                        {
                            oCta.TipoMov = 1;
                            oCta.Nivel = xNivel;
                            oCta.IdCuenta = maxId;
                            // Points at the parent's session id. GuardarDatos later replaces it
                            // with the stored key once the parent is inserted.
                            oCta.ParentId = oCtaPadre.IdCuenta;
                            oCta.Cuenta = xBasic.AsignaCampo(dtRenglon, "Cuenta");
                            oCta.Nombre = xBasic.AsignaCampo(dtRenglon, "Nombre");
                            oCta.Tipo = Convert.ToInt32(xBasic.AsignaCampo(dtRenglon, "Tipo"));
                            oCta.Naturaleza = xBasic.AsignaCampo(dtRenglon, "Naturaleza");
                            oCta.CuentaSAT = xBasic.AsignaCampo(dtRenglon, "Cuenta SAT");
                        }
                        else
                        {
                            error = "La cuenta " + xBasic.AsignaCampo(dtRenglon, "Cuenta") + " no tiene cuenta de mayor, favor de verificar";
                            return false;
                        }
                    }


                    // The same object goes into both lists, so the tree and the save work on one
                    // instance.
                    lstCuentas.Add(oCta);
                    lstCuentasBD.Add(oCta);
                }

            }
            catch (Exception ex)
            {
                error = "Se presentó el siguiente error en la lectura del layout: " + ex.Message;
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return true;
        }

        /// <summary>
        /// AsignaBotones runs before InitVars, which loads the catalog and sets the layout buttons.
        /// </summary>
        private void CatalogoCuentas_Load(object sender, EventArgs e)
        {
            this.AsignaBotones();
            this.InitVars();
        }

        /// <summary>
        /// With pending changes, Yes runs the save through the Aceptar button. That handler empties
        /// lstCuentasBD only on success, so a list that is still not empty afterwards means the
        /// save failed or validation stopped it, and the close is cancelled. No discards the
        /// changes and clears csGlobal.cuenta, and Cancel keeps the form open.
        /// </summary>
        private void CatalogoCuentas_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Valido que si no me han guardado los datos, me lo haga saber
            if (lstCuentasBD.Count > 0)
            {
                DialogResult opResult = MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (opResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (opResult == DialogResult.Yes)
                    {
                        rbtnAceptar.PerformClick();
                        if (lstCuentasBD.Count > 0)
                            e.Cancel = true;
                    }
                    else
                        csGlobal.cuenta = string.Empty;
                }
            }
        }

        /// <summary>
        /// Handles the custom Mayor, Subcuenta and Eliminar buttons. maxId rises on every click,
        /// before the button type is known, so a delete or a non-custom button also uses up an id.
        /// </summary>
        private void navControl_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            csCuentaContable Cuenta = new csCuentaContable();

            maxId = maxId + 1;
            Cuenta.IdCuenta = maxId;

            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Custom)
            {
                try
                {
                    switch (e.Button.Tag.ToString())
                    {
                        case "Mayor":
                        case "Subcuenta":
                            // Node levels start at zero, so with three levels a node at level 2
                            // cannot take children. A subaccount sits one level below the focused
                            // node and copies its parent's Tipo and Naturaleza.
                            if (e.Button.Tag.ToString() == "Subcuenta")
                            {
                                if (this.tlCuentas.FocusedNode != null && this.tlCuentas.FocusedNode.Level == csGlobal.niveles - 1)
                                {
                                    this.RibbonCtrl.Enabled = true;
                                    MessageBox.Show("No es posible agregar un nuevo nivel, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (this.tlCuentas.FocusedNode == null)
                                {
                                    MessageBox.Show("Favor de seleccionar la cuenta de mayor de la subcuenta", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                Cuenta.Nivel = this.tlCuentas.FocusedNode.Level + 1;
                                Cuenta.ParentId = Convert.ToInt32(this.tlCuentas.FocusedNode.GetValue("IdCuenta"));
                                Cuenta.Tipo = Convert.ToInt32(this.tlCuentas.FocusedNode.GetValue("Tipo"));
                                Cuenta.Naturaleza = this.tlCuentas.FocusedNode.GetValue("Naturaleza").ToString();
                            }

                            // The ribbon stays disabled while the popup is open, so Aceptar and
                            // Salir cannot run in the middle of an edit. The level-limit branch
                            // above re-enables it before returning.
                            this.RibbonCtrl.Enabled = false;
                            //Creo el pop up
                            ucCuenta = new ucCuentaContable();
                            ucCuenta.frmCatalogo = this;
                            ucCuenta.TipoMovimiento = 1;
                            ucCuenta.Cuenta = Cuenta;

                            // The popup is attached to the tree and sized to its height. It is
                            // hidden first and then shown, so it opens fresh.
                            ucCuenta.Panel.OwnerControl = this.tlCuentas;
                            ucCuenta.Panel.Height = this.tlCuentas.Height;

                            ucCuenta.Panel.HidePopup();
                            ucCuenta.Panel.ShowPopup();
                            break;
                        case "Eliminar":
                            // The account is found through the focused node's IdCuenta, which for
                            // a session account is its session id and not a stored key.
                            Cuenta = lstCuentas.FirstOrDefault(x => x.IdCuenta == Convert.ToInt32(this.tlCuentas.FocusedNode.GetValue("IdCuenta")));
                            if (Cuenta != null)
                            {
                                if (Cuenta.IdCuentaBD != 0)
                                {
                                    //Valido que no existan polizas creadas
                                    csqlPartPolizas xPolizas = new csqlPartPolizas();
                                    // The check uses the stored key, and any count above zero
                                    // under Polizas in the first row blocks the deletion.
                                    using (DataTable dtPolizas = xPolizas.GetPolizasxIdCuenta(Cuenta.IdCuentaBD))
                                    {
                                        if (Convert.ToInt32(xBasic.AsignaCampo(dtPolizas.Rows[0], "Polizas")) > 0)
                                        {
                                            MessageBox.Show("Existen pólizas utilizando la cuenta o subcuentas de la misma, no se puede eliminar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                }

                                // The deletion of a stored account is kept in lstCuentasBD with
                                // TipoMov 3 and applied only on save. An account added in this
                                // session is not stored, so it and the accounts added below it
                                // only leave the pending list. Removing the account from
                                // lstCuentas drops it from the tree at once.
                                if (Cuenta.IdCuentaBD != 0)
                                {
                                    Cuenta.TipoMov = 3;
                                    lstCuentasBD.Add(Cuenta);
                                }
                                else
                                {
                                    List<int> quitadas = new List<int> { Cuenta.IdCuenta };
                                    // Works on a copy so items can be removed during the loop. A
                                    // single pass finds grandchildren only when they come after
                                    // their own parent in the list, which holds when children were
                                    // added after their parents.
                                    foreach (csCuentaContable oSubCuenta in lstCuentasBD.ToList())
                                    {
                                        if (quitadas.Contains(oSubCuenta.ParentId))
                                        {
                                            quitadas.Add(oSubCuenta.IdCuenta);
                                            lstCuentasBD.Remove(oSubCuenta);
                                            lstCuentas.Remove(oSubCuenta);
                                        }
                                    }
                                    lstCuentasBD.Remove(Cuenta);
                                }
                                lstCuentas.Remove(Cuenta);

                                // After the removal, focus moves to the first root node so that
                                // the focused node is not the removed one.
                                if (this.tlCuentas.Nodes[0] != null)
                                {
                                    this.tlCuentas.FocusedNode = this.tlCuentas.Nodes[0];
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al afectar el registro " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Marks every custom button click as handled, including those that returned
                    // early, so the navigator does not run a built-in action of its own.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// A left double-click on a node opens the popup to edit that account in place
        /// (TipoMovimiento 2), using the object held in lstCuentas. An account that has subaccounts
        /// cannot be edited.
        /// </summary>
        private void tlCuentas_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ee = e as DevExpress.Utils.DXMouseEventArgs;
            // The hit test only confirms that the click landed on a node; the account edited is
            // taken from the focused node.
            TreeListHitInfo info = this.tlCuentas.CalcHitInfo(ee.Location);

            if (info.Node != null)
            {
                //Si me dan doble clic en un registro
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {

                    //Valido que no tenga hijos
                    if (this.tlCuentas.FocusedNode.HasChildren)
                    {
                        MessageBox.Show("La cuenta tiene subcuentas, no se puede editar, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    csCuentaContable Cuenta = lstCuentas.FirstOrDefault(x => x.IdCuenta == Convert.ToInt32(this.tlCuentas.FocusedNode.GetValue("IdCuenta")));
                    if (Cuenta != null)
                    {
                        this.RibbonCtrl.Enabled = false;
                        //Creo el pop up
                        ucCuenta = new ucCuentaContable();
                        ucCuenta.frmCatalogo = this;
                        ucCuenta.TipoMovimiento = 2;
                        ucCuenta.Cuenta = Cuenta;

                        ucCuenta.Panel.OwnerControl = this.tlCuentas;
                        ucCuenta.Panel.Height = this.tlCuentas.Height;

                        ucCuenta.Panel.HidePopup();
                        ucCuenta.Panel.ShowPopup();
                    }

                }
            }
        }

        /// <summary>
        /// Closing goes through CatalogoCuentas_FormClosing, which prompts while changes are
        /// pending.
        /// </summary>
        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Draws a two-line title, the catalog caption and then the company name, centered across
        /// the page width in a 50-unit band in bold 12-point type.
        /// </summary>
        private void Link_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string Titulo = "Catálogo de cuentas " + Environment.NewLine + csGlobal.nomEmpresa;
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Segoe UI", 12, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(Titulo, Color.FromArgb(49, 81, 97), rec, BorderSide.None);
        }

        /// <summary>
        /// Does nothing when the tree has no root nodes. Otherwise it opens a ribbon preview of the
        /// tree with the marginal header title and with direct printing and XLSX and PDF export
        /// hidden.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.tlCuentas.Nodes.Count > 0)
            {
                PrintingSystem printingSystem = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink();

                printingSystem.Links.AddRange(new object[] { link });

                link.Component = tlCuentas;
                link.CreateMarginalHeaderArea += new CreateAreaEventHandler(Link_CreateMarginalHeaderArea);
                link.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.PrintDirect, CommandVisibility.None);
                link.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.ExportXlsx, CommandVisibility.None);
                link.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.ExportPdf, CommandVisibility.None);

                link.ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            }
        }

        /// <summary>
        /// Both buttons are disabled to stop a second save or an exit while this one runs. The
        /// finally block re-enables them and closes the connection, even when the catch returns.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rbtnAceptar.Enabled = false;
            this.rbtnSalir.Enabled = false;

            // A failed control validation stops the save before any connection is opened.
            if (!this.ValidateChildren())
            {
                this.rbtnAceptar.Enabled = true;
                this.rbtnSalir.Enabled = true;
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.DB.ComandosDB.AbreConexion();
                this.GuardarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.rbtnAceptar.Enabled = true;
                this.rbtnSalir.Enabled = true;
                this.DB.ComandosDB.CierraConexion();
                Cursor.Current = Cursors.Default;
            }

            // Reached only after a successful save. Clearing the list first lets the close that
            // follows go through CatalogoCuentas_FormClosing without a prompt.
            lstCuentasBD.Clear();
            this.Close();
        }

        /// <summary>
        /// Writes the empty import layout to an XLSX file chosen by the user and opens it. An
        /// off-screen grid is built from the layout table just to use its data-aware export.
        /// </summary>
        private void rbtnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = "Layout_CatalogoContable";
                // A name typed without an extension gets .xlsx added, because the dialog adds
                // extensions by default.
                sfd.DefaultExt = "xlsx";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    csqlCatalogoCuentas xLayout = new csqlCatalogoCuentas();

                    DataTable dtLayout = xLayout.LeeCatalogoLayout();

                    GridControl grLayout = new GridControl();
                    GridView viLayout = new GridView();

                    grLayout.Name = "gLayout";
                    grLayout.MainView = viLayout;
                    viLayout.Name = "gvLayout";
                    viLayout.GridControl = grLayout;
                    grLayout.ViewCollection.Add(viLayout);

                    grLayout.BeginUpdate();
                    grLayout.DataSource = dtLayout;
                    grLayout.ForceInitialize();
                    // The grid is never placed on a form, so it gets its own BindingContext for
                    // the data binding to take effect.
                    grLayout.BindingContext = new BindingContext();
                    (grLayout.MainView as GridView).OptionsView.ColumnAutoWidth = true;
                    (grLayout.MainView as GridView).OptionsPrint.AutoWidth = false;
                    (grLayout.MainView as GridView).BestFitColumns(true);
                    grLayout.EndUpdate();

                    DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    // Raw, data-aware export writes plain values and column headers with sorting
                    // and filtering turned off, which gives the columns a layout is later checked
                    // against.
                    xlsxOptions.RawDataMode = true;
                    xlsxOptions.AllowSortingAndFiltering = DefaultBoolean.False;
                    xlsxOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                    grLayout.ExportToXlsx(sfd.FileName, xlsxOptions);

                    // Opens the saved file with whatever program the system associates with XLSX.
                    System.Diagnostics.Process.Start(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al generar el layout para la carga del catálogo contable: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only XLSX files are offered. ValidaExcel fills lstCuentas and lstCuentasBD itself, and
        /// since the tree is bound to lstCuentas the imported accounts appear without rebinding;
        /// ExpandAll then shows every level. The accounts are saved only when Aceptar runs.
        /// </summary>
        private void rbtnCargaCatalogo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ofdArchivos.Filter = "Archivos de excel|*.xlsx";
            if (this.ofdArchivos.ShowDialog() == DialogResult.OK)
            {
                string Error;

                if(!ValidaExcel(this.ofdArchivos.FileName, out Error))
                {
                    MessageBox.Show(Error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                this.tlCuentas.ExpandAll();
            }
        }
    }
}
