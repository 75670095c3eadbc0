/*
 * Captures, edits and deletes accounting entries. Each entry has a header (folio type, folio,
 * date, concept) and a grid of lines (account, concept, debit, credit, linked CFDI, DIOT data). On
 * load, button visibility is set from captions, permissions and the closed-period flag. The folio
 * types and account tables are read next, and the lines for Id are loaded. In edit mode the header
 * is filled afterwards. The lines live in poliza.LstPartidas, which is bound to gPartidas, and the
 * grid events keep those objects and the change tracker up to date. Accept checks the entry, then
 * saves it through prPolizas with TipoMovimiento 1 (new) or 2 (edit); Cancel in edit mode deletes
 * it by saving with 3.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using SPC;
using System;
using System.Data;
using System.Windows.Forms;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Clase que defina una ventana para manipular polizas contables
    /// </summary>
    public partial class Polizas : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region  Campos privados

        /// <summary>
        /// Database wrapper built once in the constructor; it is handed to poliza before each save
        /// and to the copy and model browsers, and its connection is opened and closed around every
        /// save or delete.
        /// </summary>
        private Dbase.DefineBase DB;
        /// <summary>
        /// Change tracker created at the end of Polizas_Load. LiberaCambios resets it after load
        /// and after each save, FormClosing reads ConCambios, and grid edits and deletions set
        /// CambiosEnGrid.
        /// </summary>
        private csControlCambios _controlCambios;

        /// <summary>
        /// 1 means a new entry and 2 means editing an existing one; rbtnCancelar sets 3 only while
        /// a delete is being saved.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// IdPoliza of the entry on screen; InitVars resets it to 0 in new mode, and GuardarDatos
        /// replaces it with the id returned by the save, which printing then uses.
        /// </summary>
        private int _id;

        private string _tema;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;

        /// <summary>
        /// Only read by AsignaBotones, and only when BotonesProg is true.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        /// <summary>
        /// True while InitVars clears the form after a save or cancel, so the folio-type change
        /// handler and both Validating handlers return at once instead of reacting to the cleared
        /// values.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// Set just before EditValueChanged calls ShowPopup; QueryPopUp cancels that one popup
        /// request and clears the flag, so later user-opened popups proceed normally.
        /// </summary>
        private bool _forzar;

        /// <summary>
        /// Starts as a default instance; a caller may replace it through Permiso before the form
        /// loads, and AsignaBotones reads Altas, Cambios and Bajas from it.
        /// </summary>
        private csPermiso permiso;
        /// <summary>
        /// Holds the header values and the LstPartidas list bound to the grid; InitVars creates a
        /// new instance each time, so old lines are dropped before a reload.
        /// </summary>
        private prPolizas poliza;
        /// <summary>
        /// Folio type picked in luTipo; its Fecha is the period that dtFecha must fall in, and a
        /// positive IdFormato enables printing.
        /// </summary>
        private csFolio folio;

        /// <summary>
        /// Folio types shown in luTipo, keyed by IdFolio.
        /// </summary>
        private DataTable dtFolios;
        /// <summary>
        /// Display source for the account tree lookup in the grid.
        /// </summary>
        private DataTable dtCuentas;
        /// <summary>
        /// Accounts that may receive amounts; a line whose IdCuenta is not found here is rejected
        /// as having subaccounts, both in row validation and in Revalida.
        /// </summary>
        private DataTable dtCuentasOP;

        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad para indicar el tipo de movimiento a realizar
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// Propiedad para indicar el Id del registro por consultar
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Propiedad para asignar el tema de los botones de la ventana
        /// Office 2007 Blue,Office 2007 Black,Office 2007 Silver
        /// </summary>
        public string Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }

        /// <summary>
        /// Propiedad que indica el texto del botón de altas/cambios
        /// </summary>
        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }

        /// <summary>
        /// Propiedad que indica el texto del botón de bajas/cancelar
        /// </summary>
        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }

        /// <summary>
        /// Propiedad para indicar si va a mostrar el botón de altas/cambios
        /// </summary>
        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        /// <summary>
        /// Propiedad para indicar si va a mostrar el botón de bajas/cancelar
        /// </summary>
        public bool BtnCancelarVisible
        {
            get { return _btnCancelarVisible; }
            set { _btnCancelarVisible = value; }
        }

        /// <summary>
        /// Propiedad para indicar si usará los botones de altas/cambios y/o bajas/cancelar
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        /// <summary>
        /// Permission set consulted by AsignaBotones when BotonesProg is false; assign it before
        /// the form is shown, since it is read during Load.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        #endregion

        /// <summary>
        /// Método constructor de la clase.
        /// </summary>
        public Polizas()
        {
            // Created before InitializeComponent so the connection wrapper exists before any
            // designer-wired event can run.
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

            //Inicializa campos privados de la clase
            _tema = string.Empty;
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;

            permiso = new csPermiso();
            folio = new csFolio();

            // Empty tables keep these fields non-null until CargaAuxiliares replaces them during
            // Load.
            dtFolios = new DataTable();
            dtCuentas = new DataTable();
            dtCuentasOP = new DataTable();

            // Builds the controls and wires every grid, editor and ribbon handler used below.
            InitializeComponent();

            // Sets the default skin for DevExpress controls in the whole process, not just this
            // window.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Método para asignar los textos a los botones de la barra de botones de la ventana
        /// </summary>
        private void AsignaBotones()
        {
            // An empty caption keeps the designer captions, such as Aceptar and Cancelar.
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;

            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            // With BotonesProg the caller's visibility flags decide and the permission object is
            // not consulted at all.
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                // In new mode, lacking Altas hides both Accept and Cancel; in edit mode Cambios
                // governs Accept, Bajas governs Cancel (which deletes), and copying another entry
                // is always hidden there; any other TipoMovimiento changes nothing.
                switch (TipoMovimiento)
                {
                    case 1:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    case 2:
                        if (!permiso.Cambios)
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        if (!permiso.Bajas)
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        rbtnCopiaPoliza.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    default:
                        break;
                }
            }


            // A closed period overrides everything above and hides Accept and Cancel; FormClosing
            // also skips its save prompt in that case.
            if (csGlobal.periodoCerrado)
            {
                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Inicializa los campos de la ventana
        /// </summary>
        private void InitVars()
        {
            // Clears the editors and any error-provider marks through xBasic before the lines are
            // reloaded.
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // Only new mode resets Id; edit mode keeps it so CargaGrid reloads the lines of the
            // entry being edited.
            if (TipoMovimiento == 1)
            {
                Id = 0;
                luTipo.Focus();
            }

            // A fresh entry object means the grid is rebound to a new empty list, which CargaGrid
            // then fills for the current Id.
            poliza = new prPolizas();
            CargaGrid();
        }

        private void CargaCuentas()
        {
            csqlCatalogoCuentas csql = new csqlCatalogoCuentas();

            // Two reads: the assignable list is kept only for validation, while the lookup list
            // feeds the grid editor.
            dtCuentasOP = csql.LeeCuentasAsignables();
            dtCuentas = csql.LeeCuentasLookup();

            tlCuentas.DataSource = dtCuentas;
        }

        private void CargaAuxiliares()
        {
            csqlFolios csql = new csqlFolios();

            // The lookup's EditValue is the IdFolio integer, while the edit box shows Codigo.
            dtFolios = csql.LeeFoliosPolizas();
            luTipo.Properties.DataSource = dtFolios;
            luTipo.Properties.ValueMember = "IdFolio";
            luTipo.Properties.DisplayMember = "Codigo";

            // Accounts are loaded together with folio types because both must be bound before any
            // line is shown.
            CargaCuentas();
        }

        /// <summary>
        /// Setting DataSource to null before reassigning the same list forces a full rebind, so
        /// inserted or replaced lines appear. BeginUpdate and EndUpdate suppress repainting in
        /// between. The method is public so it can be invoked from outside this form.
        /// </summary>
        public void ActualizaGrid()
        {
            gPartidas.BeginUpdate();
            gPartidas.DataSource = null;
            gPartidas.DataSource = poliza.LstPartidas;
            gPartidas.ForceInitialize();
            gPartidas.EndUpdate();
        }

        /// <summary>
        /// Rebuilds LstPartidas from the stored lines of entry Id and decodes each line's DIOT
        /// blob. Any failure is shown in a message box and not rethrown. A failure part way through
        /// leaves the list holding the rows read so far, and the grid is not rebound.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                // Clearing first makes the call a reload rather than an append.
                poliza.LstPartidas.Clear();

                csqlPartPolizas oCatalogo = new csqlPartPolizas();
                using (DataTable dtPartidasPoliza = oCatalogo.LeePartidasXIdPoliza(Id))
                {
                    foreach (DataRow dr in dtPartidasPoliza.Rows)
                    {
                        csPoliza row = new csPoliza();
                        row.IdPartPoliza = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartPoliza"));
                        row.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCuenta"));
                        row.Cuenta = xBasic.AsignaCampo(dr, "Cuenta");
                        row.DisplayCuenta = xBasic.AsignaCampo(dr, "DisplayCuenta");
                        row.Concepto = xBasic.AsignaCampo(dr, "Concepto");
                        row.Cargo = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cargo"));
                        row.Abono = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Abono"));
                        row.IdCFDI = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCFDI"));

                        // A null DIOT column means the line has no DIOT: UsaDIOT is not set and
                        // both report objects stay null.
                        if (dr["DIOT"] != DBNull.Value)
                        {
                            row.UsaDIOT = true;
                            row.PrecargaDIOT = Convert.ToBoolean(xBasic.AsignaCampo(dr, "PrecargaDIOT"));

                            // The format is picked from the year of the stored Fecha field of the
                            // row, not from the date on the form. Before 2025 only a DIOT2024
                            // object remains: when the 2024 decoder returns null, the blob is read
                            // as 2025 data, converted to the 2024 shape, and the 2025 object is
                            // discarded. This branch has no local try, so an exception ends the
                            // whole load in the outer catch.
                            if (Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha")).Year < 2025)
                            {
                                row.DIOT2024 = xBasic.DecodificaDIOT2024((byte[])dr["DIOT"]);
                                if (row.DIOT2024 == null)
                                {
                                    row.DIOT2025 = xBasic.DecodificaDIOT2025((byte[])dr["DIOT"]);
                                    row.DIOT2024 = xBasic.ConvierteDIOT2024(row.DIOT2025);

                                    row.DIOT2025 = null;
                                }
                            }
                            else
                            {
                                // From 2025 on, the 2024 decoder is still tried first. When it
                                // succeeds, its values are copied into a new DIOT2025 object and
                                // DIOT2024 is cleared. When it returns null or throws,
                                // the data is read with the 2025 decoder.
                                try
                                {
                                    row.DIOT2024 = xBasic.DecodificaDIOT2024((byte[])dr["DIOT"]);
                                    if (row.DIOT2024 != null)
                                    {
                                        // Field mapping for the carried-over values:
                                        // PaisResidencia becomes PaisExtranjero,
                                        // ValorActosPagados8 becomes ValorActosPagadosNorte,
                                        // ValorActosPagados0 becomes IVA0, exempt acts become
                                        // IVAExento, and exempt imports become
                                        // ValorExentoImportacionTangibles16; no other 2025 fields
                                        // are assigned here.
                                        row.DIOT2025 = new csDIOT2025();
                                        row.DIOT2025.RFC = row.DIOT2024.RFC;
                                        row.DIOT2025.TipoTercero = row.DIOT2024.TipoTercero;
                                        row.DIOT2025.TipoOperacion = row.DIOT2024.TipoOperacion;
                                        row.DIOT2025.IdFiscal = row.DIOT2024.IdFiscal;
                                        row.DIOT2025.NombreExtranjero = row.DIOT2024.NombreExtranjero;
                                        row.DIOT2025.PaisExtranjero = row.DIOT2024.PaisResidencia;
                                        row.DIOT2025.ValorActosPagados16 = row.DIOT2024.ValorActosPagados16;
                                        row.DIOT2025.ValorActosPagadosNorte = row.DIOT2024.ValorActosPagados8;
                                        row.DIOT2025.IVA0 = row.DIOT2024.ValorActosPagados0;
                                        row.DIOT2025.IVAExento = row.DIOT2024.ValorActosPagadosExentos;
                                        row.DIOT2025.ValorExentoImportacionTangibles16 = row.DIOT2024.ValorActosPagadosImportacionesExentos;

                                        // Leaves only the 2025 object on the row, which
                                        // btnAsociarDIOT relies on when it checks DIOT2025 for
                                        // null.
                                        row.DIOT2024 = null;
                                    }
                                    else
                                    {
                                        row.DIOT2025 = xBasic.DecodificaDIOT2025((byte[])dr["DIOT"]);
                                    }
                                }
                                catch (Exception)
                                {
                                    row.DIOT2024 = null;
                                    row.DIOT2025 = xBasic.DecodificaDIOT2025((byte[])dr["DIOT"]);
                                }
                            }
                        }
                        else
                        {
                            row.DIOT2024 = null;
                            row.DIOT2025 = null;
                        }

                        // Each row is added even when it has no DIOT data.
                        poliza.LstPartidas.Add(row);
                    }

                    ActualizaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la póliza: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga la información del registro a consultar
        /// </summary>
        private void CargarDatos()
        {
            csqlPolizas csql = new csqlPolizas();
            using (DataTable dtPoliza = csql.LeePolizaXIdPoliza(Id))
            {
                // Expects the query to return at least one row; an empty table makes Rows[0]
                // throw, and this method has no catch of its own.
                DataRow dr = dtPoliza.Rows[0];

                poliza.IdPoliza = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPoliza"));
                poliza.IdFolio = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFolioPoliza"));
                poliza.Folio = xBasic.AsignaCampo(dr, "Folio");
                poliza.Fecha = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                poliza.Concepto = xBasic.AsignaCampo(dr, "Concepto");

                // Assigning EditValue raises luTipo_EditValueChanged, which rebuilds folio from
                // the selected type, so the date check and print button match the loaded entry.
                luTipo.EditValue = poliza.IdFolio;
                txtFolio.Text = poliza.Folio;
                dtFecha.Value = poliza.Fecha;
                txtConcepto.Text = poliza.Concepto;
            }
        }

        /// <summary>
        /// Guarda la información capturada
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // The caller must open DB's connection before this call and close it afterwards,
                // as both button handlers do.
                poliza.DBPoliza = DB;

                // TipoMov is what tells prPolizas whether to insert (1), update (2) or delete (3).
                poliza.TipoMov = TipoMovimiento;
                poliza.Periodo = csGlobal.periodo.ToString();

                poliza.Fecha = dtFecha.Value;
                poliza.Concepto = txtConcepto.Text;
                poliza.IdFolio = Convert.ToInt32(luTipo.EditValue);

                decimal cargo, abono;
                // Totals are taken from the grid footer sums, not from the list; a null or
                // unparsable summary leaves the total at 0 through TryParse.
                decimal.TryParse(gvPartidas.Columns["Cargo"].SummaryItem.SummaryValue.ToString(), out cargo);
                decimal.TryParse(gvPartidas.Columns["Abono"].SummaryItem.SummaryValue.ToString(), out abono);
                poliza.TotalCargos = cargo;
                poliza.TotalAbonos = abono;

                poliza.GuardaDatos();

                // Picks up the IdPoliza set by GuardaDatos, so a new entry can be printed right
                // after saving.
                Id = poliza.IdPoliza;
            }
            catch (Exception ex)
            {
                // Only the message text is carried to the caller, whose catch shows it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copies only the folio type and concept from the chosen entry; the folio number and date
        /// are left as they are. Setting EditValue triggers the folio-type change handler, and
        /// errors go to the copy button's catch.
        /// </summary>
        private void CargaCopiaPoliza(int idCopia)
        {
            try
            {
                csqlPolizas oCatalogo = new csqlPolizas();
                using (DataTable dtPoliza = oCatalogo.LeePolizaXIdPoliza(idCopia))
                {
                    DataRow dr = dtPoliza.Rows[0];

                    luTipo.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFolioPoliza"));
                    txtConcepto.Text = xBasic.AsignaCampo(dr, "Concepto");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copied lines keep account and concept, plus the source IdPartPoliza. Amounts, CFDI and
        /// DIOT are not copied, so every line needs new amounts before the entry balances.
        /// </summary>
        private void CargaGridCopiaPoliza(int idCopia)
        {
            try
            {
                poliza.LstPartidas.Clear();

                csqlPartPolizas oCatalogo = new csqlPartPolizas();
                using (DataTable dtPartidasPoliza = oCatalogo.LeePartidasXIdPoliza(idCopia))
                {
                    foreach (DataRow dr in dtPartidasPoliza.Rows)
                    {
                        csPoliza row = new csPoliza();
                        row.IdPartPoliza = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartPoliza"));
                        row.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCuenta"));
                        row.Cuenta = xBasic.AsignaCampo(dr, "Cuenta");
                        row.DisplayCuenta = xBasic.AsignaCampo(dr, "DisplayCuenta");
                        row.Concepto = xBasic.AsignaCampo(dr, "Concepto");

                        poliza.LstPartidas.Add(row);
                    }

                    ActualizaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la póliza: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Model lines bring only the account; concept and amounts stay empty, and IdPartPoliza
        /// takes the model's IdPartPolizaModelo value.
        /// </summary>
        private void CargaGridPolizaModelo(int idCopia)
        {
            try
            {
                poliza.LstPartidas.Clear();

                csqlPartPolizasModelo oCatalogo = new csqlPartPolizasModelo();
                using (DataTable dtPartidasPoliza = oCatalogo.LeePartidasXIdPoliza(idCopia))
                {
                    foreach (DataRow dr in dtPartidasPoliza.Rows)
                    {
                        csPoliza row = new csPoliza();
                        row.IdPartPoliza = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartPolizaModelo"));
                        row.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCuenta"));
                        row.Cuenta = xBasic.AsignaCampo(dr, "Cuenta");
                        row.DisplayCuenta = xBasic.AsignaCampo(dr, "DisplayCuenta");

                        poliza.LstPartidas.Add(row);
                    }

                    ActualizaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la póliza: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the focused row by walking the view's columns and returning at the first failure,
        /// with the failing column and message in the out parameters. The account column comes
        /// before Abono in the view, so a missing account is reported first.
        /// </summary>
        private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            // Placeholder column for the valid case; callers only use col when the method returns
            // false.
            col = new GridColumn();
            error = string.Empty;

            foreach (GridColumn gCol in grid.Columns)
            {
                switch (gCol.FieldName)
                {
                    case "IdCuenta":
                        // Empty-string and null both count as no account chosen.
                        if (grid.GetRowCellValue(grid.FocusedRowHandle, gCol) == null || grid.GetRowCellValue(grid.FocusedRowHandle, gCol).ToString() == string.Empty)
                        {
                            col = gCol;
                            error = "Favor de indicar la cuenta contable";
                            return false;
                        }

                        // DataTable.Select with the id in quotes; zero matches means the account
                        // is not assignable.
                        if (dtCuentasOP.Select("IdCuenta='" + grid.GetRowCellValue(grid.FocusedRowHandle, gCol).ToString() + "'").Length == 0)
                        {
                            col = gCol;
                            error = "La cuenta tiene subcuentas asociadas, favor de verificar";
                            return false;
                        }
                        break;
                    case "Abono":
                        // Only the case where both cells are null is caught here; a single null is
                        // read as 0 by Convert.ToDecimal on the next check.
                        if (grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo") == null && grid.GetRowCellValue(grid.FocusedRowHandle, "Abono") == null)
                        {
                            col = gCol;
                            error = "Favor de indicar el cargo o abono por aplicar a la cuenta";
                            return false;
                        }

                        // Cargo 100 with Abono 0 passes; Cargo 100 with Abono 50 fails; both at 0
                        // also passes this check.
                        if (Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo")) > 0 && Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, "Abono")) > 0)
                        {
                            col = gCol;
                            error = "No se permite asignar cargo y abono al mismo tiempo, favor de verificar";
                            return false;
                        }
                        break;
                    default:
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Final check before saving. A false result with an empty error means a control's
        /// Validating handler failed, and the error provider already marks it.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;

            // Runs the Validating handlers of child controls, including the folio-type and date
            // checks below.
            if (!ValidateChildren())
                return false;

            // An entry with no lines is rejected.
            if (poliza.LstPartidas.Count <= 0)
            {
                error = "Favor de indicar las cuentas por afectar con la póliza";
                return false;
            }

            foreach (csPoliza row in poliza.LstPartidas)
            {
                // Rechecks every line, because lines loaded by copy or model, or never edited, do
                // not pass through ValidateRow.
                if (dtCuentasOP.Select("IdCuenta='" + row.IdCuenta.ToString() + "'").Length == 0)
                {
                    error = "La cuenta " + row.DisplayCuenta + " tiene subcuentas asociadas, favor de verificar";
                    return false;
                }
            }

            decimal cargo, abono;

            // The footer sums must match exactly; for example, debits of 1,000.00 against credits
            // of 999.50 fail.
            decimal.TryParse(gvPartidas.Columns["Cargo"].SummaryItem.SummaryValue.ToString(), out cargo);
            decimal.TryParse(gvPartidas.Columns["Abono"].SummaryItem.SummaryValue.ToString(), out abono);

            if (cargo != abono)
            {
                error = "El total de cargos y abonos es diferente, favor de verificar";
                return false;
            }

            return true;
        }

        #region Eventos

        private void Polizas_Load(object sender, EventArgs e)
        {

            //Asigna valores predeterminados a los botones

            //Realiza consultas a tablas auxiliares y asigna valores y reglas a los componentes

            //Limpia la información de los campos de la ventana y otras propiedades
            AsignaBotones();
            // Folio types and accounts are bound before InitVars loads lines, so the lookups can
            // resolve the ids in the grid.
            CargaAuxiliares();
            // InitVars clears the editors, so in edit mode CargarDatos must run after it or the
            // header would be wiped.
            InitVars();

            //Dependiendo de la acción a realizar, borra los campos de la ventana para
            // que el usuario capture el nuevo registro, o bien, realiza la consulta a 
            // la base de datos y carga en los componentes de la ventana la 
            // información del registro por consultar o borrar
            switch (TipoMovimiento)
            {
                case 1:
                    luTipo.Focus();
                    break;
                case 2:
                    // The folio type of an existing entry cannot be changed.
                    luTipo.Properties.ReadOnly = true;
                    txtConcepto.Focus();
                    CargarDatos();
                    break;
            }

            // Created last so the loading above does not count as user changes; LiberaCambios
            // marks the loaded state as the baseline.
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();

        }

        private void Polizas_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            // In a closed period there is no prompt and the form closes without saving.
            if (!csGlobal.periodoCerrado)
            {
                if (_controlCambios.ConCambios)
                {
                    switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            // Runs the accept handler synchronously; if changes are still pending
                            // afterwards, because validation or saving failed, the close is
                            // cancelled so the user can fix them.
                            rbtnAceptar.PerformClick();

                            if (_controlCambios.ConCambios)
                                e.Cancel = true;

                            break;
                        // Cancel keeps the form open; No closes and drops the changes.
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void luTipo_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored while InitVars clears the form.
            if (_limpiando)
                return;

            // Paired with luTipo_QueryPopUp, which cancels the popup request this ShowPopup call
            // raises and clears the flag.
            _forzar = true;

            luTipo.ShowPopup();

            if (luTipo.EditValue != null)
            {
                // GetRowByKeyValue yields the dtFolios row for the selected IdFolio. When no row
                // matches, folio keeps its previous value.
                if (luTipo.Properties.GetRowByKeyValue(luTipo.EditValue) is DataRowView row)
                {
                    DataRow dr = row.Row;
                    folio = new csFolio()
                    {
                        IdFolio = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFolio")),
                        Automatico = Convert.ToBoolean(xBasic.AsignaCampo(dr, "Automatico")),
                        Fecha = xBasic.AsignaCampo(dr, "Fecha"),
                        IdFormato = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFormato"))
                    };

                    // The print button is shown only for folio types with a positive format id.
                    if (folio.IdFormato > 0)
                        rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    else
                        rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        private void luTipo_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        private void link_Click(object sender, EventArgs e)
        {
            // The editor text is the line's IdCFDI. The editor only opens for positive ids,
            // because of gvPartidas_ShowingEditor, so blank cells are not clicked through.
            HyperLinkEdit editor = sender as HyperLinkEdit;

            if (Convert.ToInt32(editor.Text) > 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                csqlCFDI csql = new csqlCFDI();
                using (DataTable dtCFDI = csql.LeeComprobanteXIdCFDI(Convert.ToInt32(editor.Text)))
                {
                    if (dtCFDI.Rows.Count > 0)
                    {
                        switch (xBasic.AsignaCampo(dtCFDI.Rows[0], "TipoDoc"))
                        {
                            case "I":
                            case "E":
                                VistaIngresos VI = new VistaIngresos() { IdCFDI = Convert.ToInt32(editor.Text) };
                                VI.ShowDialog();
                                VI.Dispose();
                                break;
                            case "P":
                                VistaPagos VP = new VistaPagos() { IdCFDI = Convert.ToInt32(editor.Text) };
                                VP.ShowDialog();
                                VP.Dispose();
                                break;
                            case "N":
                                VistaNomina VN = new VistaNomina() { IdCFDI = Convert.ToInt32(editor.Text) };
                                VN.ShowDialog();
                                VN.Dispose();
                                break;
                        }
                    }
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private void gPartidas_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert adds a blank line above the focused one.
            if (e.KeyCode == Keys.Insert)
            {
                // Commits the cell being edited before the list changes underneath the grid.
                gvPartidas.CloseEditor();

                csPoliza row = gvPartidas.GetRow(gvPartidas.FocusedRowHandle) as csPoliza;
                // The new-item row, or no focused row, gives -1, so the blank line is appended at
                // the end.
                int currentRowIndex = poliza.LstPartidas.IndexOf(row);
                if (currentRowIndex < 0)
                    currentRowIndex = poliza.LstPartidas.Count;

                csPoliza newRow = new csPoliza();
                poliza.LstPartidas.Insert(currentRowIndex, newRow);

                // Uses the list index as the row handle, which matches only while the view shows
                // the list in its own order.
                gvPartidas.FocusedRowHandle = currentRowIndex;
            }
        }

        private void gvPartidas_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Missing values convert to 0, which the checks below treat as absent.
            int idCFDI = Convert.ToInt32(gvPartidas.GetRowCellValue(gvPartidas.FocusedRowHandle, "IdCFDI"));
            int idDIOT = Convert.ToInt32(gvPartidas.GetRowCellValue(gvPartidas.FocusedRowHandle, "IdDIOT"));
            switch (gvPartidas.FocusedColumn.FieldName)
            {
                // The CFDI link opens only for a positive id, so a line with no CFDI cannot be
                // clicked through.
                case "IdCFDI":
                    if (idCFDI <= 0)
                        e.Cancel = true;
                    break;
                case "IdDIOT":
                    if (idDIOT <= 0)
                        e.Cancel = true;
                    break;
            }
        }

        private void gvPartidas_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

            // The DIOT cell picks its check editor per row: chkPrecarga when PrecargaDIOT is true
            // and chkDIOT otherwise, matching the two tooltip texts below.
            if (e.Column.FieldName == "UsaDIOT")
            {
                if (Convert.ToBoolean(gvPartidas.GetRowCellValue(e.RowHandle, "PrecargaDIOT")))
                    e.RepositoryItem = chkPrecarga;
                else
                    e.RepositoryItem = chkDIOT;
            }
        }

        private void gvPartidas_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // An IdCFDI of 0 is shown blank instead of "0"; for example, 1523 still shows as 1523.
            if (e.Column.FieldName == "IdCFDI" && Convert.ToInt32(e.Value) == 0)
                e.DisplayText = string.Empty;
        }

        private void gvPartidas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's own error dialog when ValidateRow fails; the column error set
            // there stays visible and the row stays focused.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gvPartidas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A null value is ignored and does not mark the entry as changed.
            if (e.Value == null)
                return;

            GridView oView = sender as GridView;

            // While the shared csGlobal.cuenta holds text, the account tables are reloaded once
            // and the value is cleared.
            if (csGlobal.cuenta != string.Empty)
            {
                Cursor.Current = Cursors.WaitCursor;
                CargaCuentas();
                csGlobal.cuenta = string.Empty;
                Cursor.Current = Cursors.Default;
            }

            csPoliza item = oView.GetRow(e.RowHandle) as csPoliza;

            // Choosing an account copies its code and display text from the lookup row onto the
            // line. An empty line concept takes the header concept; for example, with a header of
            // "PAGO RENTA", a new line gets that text.
            if (e.Column.FieldName == "IdCuenta")
            {
                DataRowView row = tlCuentas.GetRowByKeyValue(e.Value) as DataRowView;

                item.Cuenta = row["Cuenta"].ToString();
                item.DisplayCuenta = row["DisplayCuenta"].ToString();

                if (item.Concepto == string.Empty)
                    item.Concepto = txtConcepto.Text;
            }

            // Any accepted cell change counts as a change for the close prompt.
            _controlCambios.CambiosEnGrid = true;
        }

        private void gvPartidas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // On failure the message is attached to the failing column, and e.Valid false keeps
            // the user on the row.
            if (!ValidaGrid(gvPartidas, e.RowHandle, out GridColumn col, out string mensaje))
            {
                gvPartidas.SetColumnError(col, mensaje);
                e.Valid = false;
            }
        }

        private void gPartidas_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // F5 writes the current imbalance into the focused line and stops the grid's default
            // F5 handling.
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;

                decimal totCargo, totAbono;

                // A null summary converts to 0.
                totCargo = Convert.ToDecimal(gvPartidas.Columns["Cargo"].SummaryItem.SummaryValue);
                totAbono = Convert.ToDecimal(gvPartidas.Columns["Abono"].SummaryItem.SummaryValue);

                if (totCargo != totAbono)
                {
                    decimal dif;
                    dif = totCargo - totAbono;

                    // The focused cell value is replaced, not added to. With debits 1,500 and
                    // credits 1,000, Abono becomes 500; with debits 800 and credits 1,000, Cargo
                    // becomes 200. The entry then balances only if that cell held 0 beforehand.
                    if (dif < 0)
                        gvPartidas.SetRowCellValue(gvPartidas.FocusedRowHandle, gvPartidas.Columns["Cargo"], dif * -1);
                    else
                        gvPartidas.SetRowCellValue(gvPartidas.FocusedRowHandle, gvPartidas.Columns["Abono"], dif);
                }
            }
        }

        private void gvPartidas_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            GridView oView = sender as GridView;
            csPoliza rowPoliza = oView.GetRow(oView.FocusedRowHandle) as csPoliza;

            if (rowPoliza == null)
                return;

            // Entering the Concepto column of a line with an empty concept fills it with the
            // header concept.
            if (oView.FocusedColumn.FieldName == "Concepto" && rowPoliza.Concepto == string.Empty)
                rowPoliza.Concepto = txtConcepto.Text;
        }

        private void gvPartidas_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            // Deleting a line counts as a change for the close prompt.
            _controlCambios.CambiosEnGrid = true;
        }

        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Supplies a tooltip only when no other object has one and the pointer is over the
            // grid, using a hit test at the mouse position.
            if (e.Info == null && e.SelectedControl == gPartidas)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (gPartidas.FocusedView as GridView).CalcHitInfo(e.ControlMousePosition);

                if (info.InRowCell)
                {
                    // In the DIOT cell a preloaded DIOT shows "DIOT precargada"; otherwise a line
                    // with UsaDIOT shows "DIOT confirmada". The object key is the row handle plus
                    // column, for example "3 - DIOT", so each cell gets its own tooltip.
                    if (Convert.ToBoolean(gvPartidas.GetRowCellValue(info.RowHandle, "PrecargaDIOT")))
                    {
                        if (info.Column.FieldName == "UsaDIOT")
                        {
                            object o = info.RowHandle.ToString() + " - " + info.Column.ToString();
                            string text = "DIOT precargada";
                            e.Info = new DevExpress.Utils.ToolTipControlInfo(o, text);
                        }
                    }
                    else if(Convert.ToBoolean(gvPartidas.GetRowCellValue(info.RowHandle, "UsaDIOT")))
                    {
                        if (info.Column.FieldName == "UsaDIOT")
                        {
                            object o = info.RowHandle.ToString() + " - " + info.Column.ToString();
                            string text = "DIOT confirmada";
                            e.Info = new DevExpress.Utils.ToolTipControlInfo(o, text);
                        }
                    }
                }
            }
        }
        #endregion

        #region Click en botones

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing goes through Polizas_FormClosing and its save prompt.
            Close();
        }

        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The three buttons are disabled while saving so the action cannot start twice; every
            // exit path below enables them again.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            // Commits the open cell editor and refreshes data so the footer sums that Revalida and
            // GuardarDatos read include the last edit.
            gvPartidas.CloseEditor();
            gvPartidas.RefreshData();

            if (!Revalida(out string mensaje))
            {
                // An empty message means a Validating handler failed and the error provider
                // already shows why.
                if (mensaje != string.Empty)
                    MessageBox.Show(mensaje, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);

                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened only for the save and closed in the finally
                        // block, whether or not the save succeeds.
                        DB.ComandosDB.AbreConexion();

                        GuardarDatos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    // Printing needs the Id that GuardarDatos has just set; a print failure is
                    // reported separately because the data is already stored.
                    try
                    {
                        //Realiza la impresión del formato
                        if (folio.IdFormato > 0)
                            rbtnImprimir.PerformClick();
                    }
                    catch (Exception exc)
                    {
                        rbtnSalir.Enabled = true;
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + exc.Message + " intente realizar la impresión nuevamente");
                    }

                    // Blocks the folio-type and validation handlers while InitVars clears the form
                    // and resets Id to 0, leaving the window ready for the next entry.
                    _limpiando = true;

                    //Limpia los campos de la ventana de captura
                    InitVars();

                    _limpiando = false;

                    //Habilitar los botones
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;

                    // The cleared form becomes the new baseline, so closing does not prompt.
                    _controlCambios.LiberaCambios();

                    break;
                case 2:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();

                        //Método que guarda los cambios realizados en el registro consultado
                        GuardarDatos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    // Resetting the tracker before Close keeps FormClosing from asking to save
                    // again.
                    _controlCambios.LiberaCambios();
                    Close();

                    break;
            }
        }

        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            // In new mode Cancel only clears the window; in edit mode it deletes the entry after
            // confirmation.
            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        _limpiando = true;
                        InitVars();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case 2:
                    //Verifica que el usuario realmente quiera eliminar el registro
                    if (MessageBox.Show("El registro será eliminado, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();

                            //Método que elimina el registro consultado
                            TipoMovimiento = 3;
                            GuardarDatos();
                        }
                        catch (Exception ex)
                        {
                            TipoMovimiento = 2;
                            MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }

                        // After deleting, the tracker is reset so the window closes without a
                        // prompt.
                        _controlCambios.LiberaCambios();
                        Close();
                    }
                    else
                    {
                        // Answering No leaves the entry untouched and enables the buttons again.
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Prints only for a folio type with a format and an entry that has been saved,
                // passing the entry id and format id to the report viewer; errors go to the
                // caller.
                if (folio.IdFormato > 0 && Id != 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    csVisorFormatos VF = new csVisorFormatos();
                    VF.MuestraReporte(Id, folio.IdFormato);

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void rbtnCopiaPoliza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Lists the entries of the current period, csGlobal.idPeriodo. Copiar returns
                // TipoMov 2 and loads the folio type, concept and lines of the chosen entry;
                // Seleccion[0] is its IdPoliza, the first column of the query. The dialog is
                // reopened while TipoMov is 1, and any other value ends the loop.
                BrowserMySQLDevex oBrowser = new BrowserMySQLDevex();

                oBrowser.BtnAltasVisible = false;
                oBrowser.BtnEditarText = "Copiar";
                oBrowser.Text = "Copiar póliza";
                oBrowser.Caption = "Copiar póliza";
                oBrowser.SkinName = csGlobal.skin;
                oBrowser.Icon = xBasic.setIcon();
                oBrowser.DB = DB;
                oBrowser.Sql.Append(
                    "SELECT IdPoliza, Folio, Fecha, Concepto, TotalCargos, TotalAbonos," +
                    "        IdUsuario, FechaCreacion, FechaActualizacion " +
                    "  FROM polizas " +
                    " WHERE IdPeriodo = " + csGlobal.idPeriodo.ToString() +
                    " ORDER BY IdFolioPoliza, IdPoliza");
                do
                {
                    oBrowser.ShowDialog();

                    if (oBrowser.TipoMov == 2)
                    {
                        CargaCopiaPoliza(Convert.ToInt32(oBrowser.Seleccion[0]));
                        CargaGridCopiaPoliza(Convert.ToInt32(oBrowser.Seleccion[0]));
                    }
                }
                while (oBrowser.TipoMov == 1);

                oBrowser.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la póliza seleccionada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtnPolizaModelo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Lists the model entries by code. Usar returns TipoMov 2 and replaces the grid
                // lines with the model's accounts; Seleccion[0] is IdPolizaModelo. The dialog is
                // reopened while TipoMov is 1.
                BrowserMySQLDevex oBrowser = new BrowserMySQLDevex();

                oBrowser.BtnAltasVisible = false;
                oBrowser.BtnEditarText = "Usar";
                oBrowser.Text = "Usar póliza modelo";
                oBrowser.Caption = "Usar pólilza modelo";
                oBrowser.SkinName = csGlobal.skin;
                oBrowser.Icon = xBasic.setIcon();
                oBrowser.DB = DB;
                oBrowser.Sql.Append(
                    "SELECT IdPolizaModelo, Codigo, Descripcion," +
                    "        IdUsuario, FechaCreacion, FechaActualizacion " +
                    "  FROM polizasmodelo " +
                    " ORDER BY Codigo");
                do
                {
                    oBrowser.ShowDialog();

                    if (oBrowser.TipoMov == 2)
                        CargaGridPolizaModelo(Convert.ToInt32(oBrowser.Seleccion[0]));
                }
                while (oBrowser.TipoMov == 1);

                oBrowser.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la póliza modelo seleccionada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAsociarCFDI_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Acts only when the click lands on a grid row, by a hit test at the mouse
                // position; the CFDI is assigned to the focused line.
                GridView view = this.gPartidas.MainView as GridView;
                if (view != null)
                {
                    if (view.CalcHitInfo(gPartidas.PointToClient(Control.MousePosition)).InRow)
                    {
                        int index = gvPartidas.FocusedRowHandle;

                        csPoliza row = (csPoliza)gvPartidas.GetRow(index);

                        BrowserMySQLSvg oBrowser = new BrowserMySQLSvg();

                        oBrowser.ConsultaEnAltas = true;
                        oBrowser.BtnAltasText = "Ver";
                        oBrowser.BtnEditarText = "Copiar";
                        oBrowser.Text = "CFDI's sin contabilizar";
                        oBrowser.Caption = "CFDI's sin contabilizar";
                        oBrowser.Icon = xBasic.setIcon();
                        oBrowser.SkinName = csGlobal.skin;
                        oBrowser.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
                        // Lists the CFDIs of the current period that have an IdPoliza of 0.
                        oBrowser.Sql.Append(
                            "SELECT * " +
                            "  FROM cfdis " +
                            " WHERE Periodo = '" + csGlobal.periodo.ToString() + "' AND " +
                            "       IdPoliza = 0");

                        // Ver returns TipoMov 1, which opens the matching viewer by TipoDoc and
                        // reopens the list. Copiar returns 2, which stores Seleccion[0] as the
                        // line's IdCFDI and sets TipoMov to 0 to end the loop. The dialog repeats
                        // until TipoMov is 0.
                        do
                        {
                            oBrowser.ShowDialog();

                            switch (oBrowser.TipoMov)
                            {
                                case 1: //Altas u operación que muestra comporbante CFDI
                                    Cursor.Current = Cursors.WaitCursor;

                                    switch (oBrowser.Seleccion["TipoDoc"].ToString())
                                    {
                                        case "I":
                                        case "E":

                                            VistaIngresos VI = new VistaIngresos() { IdCFDI = Convert.ToInt32(oBrowser.Seleccion[0]) };
                                            VI.ShowDialog();
                                            VI.Dispose();
                                            break;
                                        case "P":
                                            VistaPagos VP = new VistaPagos() { IdCFDI = Convert.ToInt32(oBrowser.Seleccion[0]) };
                                            VP.ShowDialog();
                                            VP.Dispose();
                                            break;
                                        case "N":
                                            VistaNomina VN = new VistaNomina() { IdCFDI = Convert.ToInt32(oBrowser.Seleccion[0]) };
                                            VN.ShowDialog();
                                            VN.Dispose();
                                            break;
                                    }

                                    Cursor.Current = Cursors.Default;
                                    break;
                                case 2: //Solamente se usa cuando no hay altas, entonces es un 'copiar' el que realiza
                                    // The id is set on the line object, not through the grid, so
                                    // gvPartidas_CellValueChanged does not run for it and
                                    // RefreshData redraws the cell.
                                    row.IdCFDI = Convert.ToInt32(oBrowser.Seleccion[0]);
                                    gvPartidas.RefreshData();

                                    oBrowser.TipoMov = 0;
                                    break;
                            }
                        }
                        while (oBrowser.TipoMov != 0);

                        oBrowser.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al presentar los comprobantes sin contabilizar: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnAsociarDIOT_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                GridView view = this.gPartidas.MainView as GridView;
                if (view != null)
                {
                    if (view.CalcHitInfo(gPartidas.PointToClient(Control.MousePosition)).InRow)
                    {
                        int index = gvPartidas.FocusedRowHandle;
                        csPoliza row = (csPoliza)gvPartidas.GetRow(index);
                        // The ribbon is disabled while the DIOT panel is shown; nothing in this
                        // method enables it again.
                        RibbonCtrl.Enabled = false;

                        // The year of the form's date picks the panel, while CargaGrid picks the
                        // decoder from each stored line's date.
                        if (dtFecha.Value.Year < 2025)
                        {
                            // A line with no DIOT yet gets an empty 2024 report for the panel to edit.
                            if (row.DIOT2024 == null)
                                row.DIOT2024 = new csDIOT();

                            ucDIOT2024 ucDIOT = new ucDIOT2024
                            {
                                Poliza = row,
                                frmPolizas = this
                            };

                            // Amount passed to the panel is the debit when positive, otherwise the
                            // credit, rounded to whole units with the default banker's rounding:
                            // 1,234.56 gives 1,235, 500.40 gives 500, and 1,234.50 gives 1,234.
                            if (row.Cargo > 0)
                                ucDIOT.Importe = Math.Round(row.Cargo, 0);
                            else
                                ucDIOT.Importe = Math.Round(row.Abono, 0);

                            // The panel is placed over the layout panel at its full height;
                            // HidePopup before ShowPopup makes it reopen when already open.
                            ucDIOT.Panel.OwnerControl = tableLayoutPanel1;
                            ucDIOT.Panel.Height = tableLayoutPanel1.Height;

                            ucDIOT.Panel.HidePopup();
                            ucDIOT.Panel.ShowPopup();
                        }
                        else
                        {
                            ucDIOT2025 ucDIOT = new ucDIOT2025();

                            // The amount is preset only when a new 2025 report is created, so an
                            // existing report keeps its own figures.
                            if (row.DIOT2025 == null)
                            {
                                row.DIOT2025 = new csDIOT2025();

                                if (row.Cargo > 0)
                                    ucDIOT.Importe = Math.Round(row.Cargo, 0);
                                else
                                    ucDIOT.Importe = Math.Round(row.Abono, 0);
                            }

                            ucDIOT.Poliza = row;
                            ucDIOT.frmPolizas = this;
                            ucDIOT.Panel.OwnerControl = tableLayoutPanel1;
                            ucDIOT.Panel.Height = tableLayoutPanel1.Height;

                            ucDIOT.Panel.HidePopup();
                            ucDIOT.Panel.ShowPopup();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de configuración de la DIOT: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Eventos de validación

        private void luTipo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skipped while the form is being cleared.
            if (_limpiando)
                return;

            // Clears the previous mark before the empty check, which shows its message through
            // errorProv.
            errorProv.SetError(luTipo, string.Empty);
            xBasic.EsCampoVacio(errorProv, luTipo, e, "Favor de capturar el tipo de la póliza");
        }

        private void dtFecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_limpiando)
                return;

            // The date cannot be checked before a folio type is chosen, because the allowed period
            // comes from folio.Fecha.
            if (luTipo.EditValue == null)
                return;

            errorProv.SetError(dtFecha, string.Empty);

            // The date is formatted as dd/MM/yyyy and compared with the folio's period by
            // xBasic.MismoPeriodo. A mismatch shows the expected period and cancels validation,
            // which keeps focus on the date and makes Revalida fail.
            if (!xBasic.MismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + folio.Fecha);
                e.Cancel = true;
            }

        }

        #endregion

    }

}
