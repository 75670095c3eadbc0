/*
 * Lets the user fill in a single DIOT entry for a policy, shown inside a flyout panel with Aceptar
 * and Cancelar buttons. When the panel loads, CargaAuxiliares fills the three lookup editors.
 * InitVars then binds a one-item list holding Poliza.DIOT2024, so grid edits are written straight
 * into the policy's own object. Changing the RFC or the third-party type fills in related fields
 * of that row. Aceptar runs Revalida, then flags the policy and refreshes the parent form's grid;
 * Cancelar reverts nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dbase;
using System.Data;
using System.ComponentModel;
using TorvaDor.Capturas;

namespace TorvaDor
{
    public partial class ucDIOT2024 : UserControl
    {
        // Base de datos
        DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        // Clase a consumir por el formulario
        private csPoliza _poliza = new csPoliza();
        private decimal _importe;
        /// <summary>
        /// Holds the RFC that was replaced when the type changed to "05", so it can be put back
        /// later; an empty value means there is nothing to restore.
        /// </summary>
        private string _RFCOriginal = String.Empty;

        private DataTable dtRFC = new DataTable();
        private DataTable dtTipoTercero = new DataTable();
        private DataTable dtTipoOperacion = new DataTable();

        private RibbonControl RibbonCtrl;


        public FlyoutPanel Panel { get { return this.fPanel; } set { this.fPanel = value; } }
        public decimal Importe { get { return _importe; } set { _importe = value; } }
        public csPoliza Poliza { get { return this._poliza; } set { this._poliza = value; } }
        /// <summary>
        /// Must be assigned before the panel loads, because InitVars and the button handler both
        /// dereference it.
        /// </summary>
        public Polizas frmPolizas;

        // Bindings
        BindingList<csDIOT> _lstDIOT = new BindingList<csDIOT>();


        public ucDIOT2024()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label uses currency format with no decimals under the current culture, so an Importe
        /// of 1500.4 shows as 1,500 with the culture's currency symbol.
        /// </summary>
        private void InitVars()
        {
            // Inicializa el importe a declarar
            lblImporte.Text = "Importe seleccionado " + Importe.ToString("c0");

            // Obtiene como referencia el control de Ribbon
            RibbonCtrl = frmPolizas.Controls.Find("RibbonCtrl", true).FirstOrDefault() as RibbonControl;

            // Prepara la grid de captura
            _lstDIOT.Clear();
            // The list holds the same object that Revalida later reads through Poliza.DIOT2024.
            _lstDIOT.Add(Poliza.DIOT2024);

            gDIOT.BeginUpdate();
            gDIOT.DataSource = _lstDIOT;
            // Builds the view's data now rather than waiting for the first paint.
            gDIOT.ForceInitialize();
            gDIOT.EndUpdate();
        }
        private void CargaAuxiliares()
        {
            dtRFC = new csqlRFCs().LeeRFCXTipo(2);
            // Values fill the first three columns by position and leave the rest DBNull. The RFC
            // is the same generic value written when the type is "05", so it is always a valid
            // lookup key.
            dtRFC.Rows.Add(new object[] { 99999, 2, "XEXX010101000" });

            luRFC.DataSource = dtRFC;
            // Value and display are both the RFC string, so the cell stores the RFC itself and
            // bvDIOT_CellValueChanged looks it up by that string.
            luRFC.ValueMember = "RFC";
            luRFC.DisplayMember = "RFC";


            csqlSAT sqlSAT = new csqlSAT();
            dtTipoTercero = sqlSAT.LeeSATTipoTercero();

            luTipoTercero.DataSource = dtTipoTercero;
            // The cell stores the id, which is what the "05" comparisons test against.
            luTipoTercero.ValueMember = "IdTipoTercero";
            luTipoTercero.DisplayMember = "TipoTercero";

            dtTipoOperacion = sqlSAT.LeeSATTipoOperacionNacional();

            luTipoOperacion.DataSource = dtTipoOperacion;
            luTipoOperacion.ValueMember = "IdTipoOperacion";
            luTipoOperacion.DisplayMember = "TipoOperacion";
        }

        private bool Revalida(out string error)
        {
            error = string.Empty;
            // Commits the value still being edited, so the last cell the user typed in is included
            // in the checks.
            bvDIOT.CloseEditor();
            bvDIOT.RefreshData();

            csDIOT DIOT = Poliza.DIOT2024;
            
            // The checks run in order, and the first empty field sets error and stops validation.
            if (DIOT.RFC == string.Empty)
            {
                error = "Favor de indicar el RFC a declarar en la DIOT";
                return false;
            }
            if (DIOT.TipoTercero == string.Empty)
            {
                error = "Favor de indicar el tipo de tercero a declarar en la DIOT";
                return false;
            }
            if (DIOT.TipoOperacion == string.Empty)
            {
                error = "Favor de indicar el tipo de operación a declarar en la DIOT";
                return false;
            }

            return true;
        }

        private void fPanel_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The lookups need their data sources before InitVars binds the grid, so that bound
            // ids show their text.
            CargaAuxiliares();
            InitVars();

            Cursor.Current = Cursors.Default;
        }

        private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
        {
            this.gDIOT.Focus();
        }

        private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            frmPolizas.BringToFront();
            
            switch (e.Button.Tag.ToString())
            {
                case "Aceptar":
                    Cursor.Current = Cursors.WaitCursor;

                    string error;

                    // On failure, the panel stays open and the ribbon stays disabled.
                    if (!Revalida(out error))
                    {
                        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    Poliza.UsaDIOT = true;
                    Poliza.PrecargaDIOT = false;

                    frmPolizas.ActualizaGrid();

                    RibbonCtrl.Enabled = true;

                    fPanel.HidePopup();
                    break;

                case "Cancelar":
                    RibbonCtrl.Enabled = true;
                    fPanel.HidePopup();
                    break;
            }
        }

        private void bvDIOT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A cleared cell passes null, and nothing cascades from it.
            if (e.Value == null) return;

            var row = (sender as GridView).GetRow(e.RowHandle) as csDIOT;
            
            switch (e.Column.FieldName)
            {
                case "RFC":
                    DataRowView dvRFC = luRFC.GetRowByKeyValue(e.Value) as DataRowView;
                    
                    // The generic RFC row added in CargaAuxiliares has no type: the entry keeps its values.
                    if (dvRFC["TipoTercero"] == DBNull.Value)
                        break;
                    row.TipoTercero = dvRFC["TipoTercero"].ToString();
                    row.TipoOperacion = dvRFC["TipoOperacion"].ToString();

                    // For type "05", the foreign-party fields are copied from the selected RFC's
                    // catalog row.
                    if (row.TipoTercero == "05")
                    {
                        row.IdFiscal = dvRFC["IdFiscal"].ToString();
                        row.NombreExtranjero = dvRFC["Nombre"].ToString();
                        row.PaisResidencia = dvRFC["Pais"].ToString();
                        row.Nacionalidad = dvRFC["Nacionalidad"].ToString();
                    }

                    break;

                case "TipoTercero":
                    // Choosing "05" stores the current RFC and puts the generic one in its place.
                    // Choosing any other type afterwards puts the stored RFC back, so switching
                    // from "05" to another type returns the row to its earlier RFC.
                    if (e.Value.ToString() == "05")
                    {
                        _RFCOriginal = row.RFC;
                        row.RFC = "XEXX010101000";
                    }
                    else
                    {
                        if (_RFCOriginal != String.Empty)
                        {
                            row.RFC = _RFCOriginal;
                        }
                    }
                    break;
            }
        }
    }
}
