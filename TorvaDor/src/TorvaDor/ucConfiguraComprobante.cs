/*
 * Lets the user edit the accounting entries of a comprobante, or of its cancellation when
 * EsComprobante is false, in a flyout panel. When the panel loads, the lookup tables are filled
 * first, then InitVars copies the chosen entry list into _lstPartidas, which is the grid's data
 * source. Choosing a template in luPlantilla replaces every row with that template's entries. On
 * Aceptar the list is validated and handed back to Comprobante, and the owning frmRFCs form is
 * refreshed and unlocked. Comprobante, EsComprobante and frmRFCs must be set before the panel
 * loads or a button is clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace TorvaDor
{
    public partial class ucConfiguraComprobante : UserControl
    {
        /// <summary>
        /// dtCuentas feeds the account tree lookup. dtCuentasOP is used only for validation: an
        /// IdCuenta not found in it is rejected by both ValidaGrid and ValidaPartidas.
        /// </summary>
        private DataTable dtCuentas = new DataTable();
        private DataTable dtCuentasOP = new DataTable();
        private DataTable dtImportes = new DataTable();
        private DataTable dtPlantillas = new DataTable();
        private csComprobante comprobante = new csComprobante();
        /// <summary>
        /// luPlantilla_EditValueChanged sets this just before ShowPopup, and
        /// luPlantillaComprobante_QueryPopUp consumes it to cancel that one popup.
        /// </summary>
        private bool _forzar = false;
        /// <summary>
        /// Working copy bound to the grid. Edits stay here and reach Comprobante only through
        /// AsignaPartidas on Aceptar, so Cancelar leaves the comprobante untouched.
        /// </summary>
        private BindingList<csPartComprobante> _lstPartidas = new BindingList<csPartComprobante>();
        /// <summary>
        /// While true, luPlantilla_EditValueChanged returns without touching the entries.
        /// </summary>
        private bool _limpiando = false;
        private bool _esComprobante = false;
        /// <summary>
        /// Dereferenced on every button click without a null check, so it must be assigned before
        /// the panel is shown.
        /// </summary>
        public Capturas.RFCs frmRFCs;

        public DevExpress.Utils.FlyoutPanel Panel
        {
            get { return fPanel; }
            set { fPanel = value; }
        }

        public csComprobante Comprobante
        {
            get { return comprobante; }
            set { comprobante = value; }
        }

        /// <summary>
        /// Chooses which list InitVars reads and AsignaPartidas writes (LstPartidasComprobante or
        /// LstPartidasCancelacion), and which Configura flag Aceptar sets.
        /// </summary>
        public bool EsComprobante
        {
            get { return _esComprobante; }
            set { _esComprobante = value; }
        }

        public ucConfiguraComprobante()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each entry is copied field by field into a new csPartComprobante, so grid edits do not
        /// change the comprobante's own objects before Aceptar.
        /// </summary>
        private void InitVars()
        {
            _lstPartidas.Clear();
            if (EsComprobante)
            {
                lblComprobante.Text = "COMPROBANTE - " + Comprobante.Descripcion;
                foreach (csPartComprobante item in Comprobante.LstPartidasComprobante)
                {
                    csPartComprobante PartComprobante = new csPartComprobante();
                    PartComprobante.IdCuenta = item.IdCuenta;
                    PartComprobante.Cargo = item.Cargo;
                    PartComprobante.Abono = item.Abono;

                    _lstPartidas.Add(PartComprobante);
                }
            }
            else
            {
                lblComprobante.Text = "CANCELACIÓN - " + Comprobante.Descripcion;
                foreach (csPartComprobante item in Comprobante.LstPartidasCancelacion)
                {
                    csPartComprobante PartComprobante = new csPartComprobante();
                    PartComprobante.IdCuenta = item.IdCuenta;
                    PartComprobante.Cargo = item.Cargo;
                    PartComprobante.Abono = item.Abono;

                    _lstPartidas.Add(PartComprobante);
                }
            }

            CargaGrid();
        }

        /// <summary>
        /// Setting DataSource to null first forces a full rebind even when the same BindingList
        /// instance is assigned again. The try/finally makes sure EndUpdate runs if binding throws.
        /// </summary>
        private void CargaGrid()
        {
            gPartidas.BeginUpdate();

            try
            {
                gPartidas.DataSource = null;
                gPartidas.DataSource = _lstPartidas;
                gPartidas.ForceInitialize();
            }
            finally
            {
                gPartidas.EndUpdate();
            }
        }

        /// <summary>
        /// Both tables are reloaded, but only dtCuentas is bound to the editor. This also runs from
        /// gvPartidas_CellValueChanged to refresh the catalog.
        /// </summary>
        private void CargaCuentas()
        {
            csqlCatalogoCuentas _catCuentas = new csqlCatalogoCuentas();

            dtCuentasOP = _catCuentas.LeeCuentasAsignables();
            dtCuentas = _catCuentas.LeeCuentasLookup();

            tlCuentas.DataSource = dtCuentas;
        }

        /// <summary>
        /// The importes lookup serves both the Cargo and Abono columns with IdImporte as value, so
        /// those fields hold an amount-type id, where 0 means none was chosen. It must run before
        /// InitVars so the grid can resolve the ids it displays.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlTiposImportes _csqlTipoImporte = new csqlTiposImportes();

            dtImportes = _csqlTipoImporte.LeeTiposImportes();

            luImportes.DataSource = dtImportes;
            luImportes.ValueMember = "IdImporte";
            luImportes.DisplayMember = "Tipo";

            csqlPlantillasContables _csqlPlantillaC = new csqlPlantillasContables();

            dtPlantillas = _csqlPlantillaC.LeePlantillasContables();

            luPlantilla.Properties.DataSource = dtPlantillas;
            luPlantilla.Properties.ValueMember = "IdPlantillaContable";
            luPlantilla.Properties.DisplayMember = "Codigo";

            CargaCuentas();
        }

        /// <summary>
        /// The BindingList instance itself is assigned, so after Aceptar the comprobante and this
        /// control refer to the same list object.
        /// </summary>
        private void AsignaPartidas()
        {
            if (EsComprobante)
                Comprobante.LstPartidasComprobante = _lstPartidas;
            else
                Comprobante.LstPartidasCancelacion = _lstPartidas;
        }

        /// <summary>
        /// Reads the focused row and returns the first failing column with its message. For
        /// example, Cargo 3 and Abono 0 passes; Cargo 0 and Abono 0 fails as missing; Cargo 2 and
        /// Abono 5 fails as both set.
        /// </summary>
        private bool ValidaGrid(DevExpress.XtraGrid.Views.Grid.GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grid.Columns)
            {
                switch (column.FieldName)
                {
                    case "IdCuenta":

                        if (grid.GetRowCellValue(grid.FocusedRowHandle, column) == null || grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() == string.Empty)
                        {
                            col = column;
                            error = "Favor de indicar la cuenta contable";
                            return false;
                        }

                        // The id is quoted into a DataTable.Select filter expression; if no row
                        // matches, the account is reported as having subaccounts.
                        if (dtCuentasOP.Select("IdCuenta='" + grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() + "'").Length == 0)
                        {
                            col = column;
                            error = "La cuenta tiene subcuentas asociadas, favor de verificar";
                            return false;
                        }
                        break;
                    case "Abono":
                        // Both Cargo and Abono are checked under the Abono column, so the rule
                        // runs once per row whatever order the columns are in. Both 0 means no
                        // amount type was chosen.
                        if (Convert.ToInt32(grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo")) == 0 && Convert.ToInt32(grid.GetRowCellValue(grid.FocusedRowHandle, "Abono")) == 0)
                        {
                            col = column;
                            error = "Favor de indicar el tipo de importe a considerar ya sea como cargo o bien como abono";
                            return false;
                        }
                        else if (grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo") != DBNull.Value && grid.GetRowCellValue(grid.FocusedRowHandle, "Abono") != DBNull.Value)
                        {
                            int cargo = 0, abono = 0 ;

                            int.TryParse(grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo").ToString(), out cargo);
                            int.TryParse(grid.GetRowCellValue(grid.FocusedRowHandle, "Abono").ToString(), out abono);

                            if (cargo > 0 && abono > 0)
                            {
                                    col = column;
                                error = "No se permite asignar cargo y abono al mismo tiempo, favor de verificar";
                                return false;
                            }
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// CloseEditor commits any value still in an open cell editor before the list is scanned,
        /// so the last typed value is checked. Every entry is checked and the first failure stops
        /// the scan; unlike ValidaGrid, an entry with both Cargo and Abono at 0 is not rejected
        /// here.
        /// </summary>
        private bool ValidaPartidas(out string error)
        {
            error = string.Empty;

            gvPartidas.CloseEditor();
            gvPartidas.RefreshData();

            foreach (csPartComprobante Partida in _lstPartidas)
            {
                if (dtCuentasOP.Select("IdCuenta='" + Partida.IdCuenta.ToString() + "'").Length == 0)
                {
                    error = "Existe una cuenta con subcuentas asociadas, favor de verificar";
                    return false;
                }

                if (Partida.Cargo != 0 && Partida.Abono != 0)
                {
                    error = "No se puede asignar cargo y abono en la misma cuenta, favor de verificar";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Lookups must be loaded before InitVars binds the grid, so that account and amount ids
        /// display as text.
        /// </summary>
        private void fPanel_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CargaAuxiliares();
            InitVars();
            Cursor.Current = Cursors.Default;
        }

        private void fPanel_Shown(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
            luPlantilla.Focus();
        }
        
        /// <summary>
        /// On Aceptar, a failed validation shows the message and keeps the panel open with nothing
        /// assigned. Otherwise the matching Configura flag is set, the list is handed over, and the
        /// parent grid is reloaded and marked as changed. Cancelar only unlocks the parent and
        /// hides the panel, discarding the edits in _lstPartidas.
        /// </summary>
        private void fPanel_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelButtonClickEventArgs e)
        {
            frmRFCs.BringToFront();
            switch (e.Button.Tag.ToString())
            {
                case "Aceptar":
                    string error;

                    if (!ValidaPartidas(out error))
                    {
                        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Cursor.Current = Cursors.WaitCursor;

                    if (EsComprobante)
                        Comprobante.ConfiguraComprobante = true;
                    else
                        Comprobante.ConfiguraCancelacion = true;

                    AsignaPartidas();
                    frmRFCs.CargaGrid();
                    frmRFCs.controlCambios.CambiosEnGrid = true;
                    frmRFCs.BloqueaForma(false);

                    fPanel.HidePopup();
                    break;
                case "Cancelar":
                    frmRFCs.BloqueaForma(false);
                    fPanel.HidePopup();
                    break;
            }
        }

        /// <summary>
        /// Shows "Codigo - Descripcion" for the selected template. For example, Codigo "P01" and
        /// Descripcion "Ventas" display as "P01 - Ventas". When the key has no row, the default
        /// text is kept.
        /// </summary>
        private void luPlantillaComprobante_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var view = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (view != null)
            {
                e.DisplayText = view.Row["Codigo"] + " - " + view.Row["Descripcion"];
            }
        }

        /// <summary>
        /// ShowPopup runs with _forzar set, so QueryPopUp cancels it and clears the flag. A
        /// non-null value then replaces all current entries with the template's entries, discarding
        /// any edits. If reading fails, an error is shown and the list may remain cleared or partly
        /// filled.
        /// </summary>
        private void luPlantilla_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando == true)
                return;

            _forzar = true;

            luPlantilla.ShowPopup();

            if (luPlantilla.EditValue != null)
            {
                try
                {
                    _lstPartidas.Clear();
                    csqlPartPlantillasContables _qPartP = new csqlPartPlantillasContables();
                    using (DataTable dtP = _qPartP.LeePartPlantillaContableXIdPlantilla(Convert.ToInt32(luPlantilla.EditValue)))
                    {
                        foreach (DataRow dr in dtP.Rows)
                        {
                            csPartComprobante p = new csPartComprobante();

                            p.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCuenta"));
                            p.Cargo = Convert.ToInt32(xBasic.AsignaCampo(dr, "Cargo"));
                            p.Abono = Convert.ToInt32(xBasic.AsignaCampo(dr, "Abono"));

                            _lstPartidas.Add(p);
                        }
                    }

                    CargaGrid();
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la plantilla contable: " + exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Cancels only a popup requested while _forzar is set, and resets the flag so later
        /// user-opened popups work normally.
        /// </summary>
        private void luPlantillaComprobante_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's default error dialog, so the column error set in
        /// gvPartidas_ValidateRow is the only feedback, and the row stays focused until corrected.
        /// </summary>
        private void gvPartidas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gvPartidas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string error;
            GridColumn col;

            // An invalid row gets the message on the failing column, and e.Valid false keeps the
            // user on that row.
            if (!ValidaGrid(gvPartidas, e.RowHandle, out col, out error))
            {
                gvPartidas.SetColumnError(col, error);
                e.Valid = false;
            }
        }

        /// <summary>
        /// When csGlobal.cuenta holds text, the account tables are reloaded and the value is reset
        /// to empty, so each non-empty value triggers one reload.
        /// </summary>
        private void gvPartidas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Value == null)
                return;

            if (csGlobal.cuenta != string.Empty)
            {
                Cursor.Current = Cursors.WaitCursor;
                CargaCuentas();
                csGlobal.cuenta = string.Empty;
                Cursor.Current = Cursors.Default;
            }
        }

    }
}
