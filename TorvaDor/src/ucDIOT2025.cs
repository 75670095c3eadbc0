/*
 * Edits the DIOT record attached to a Poliza inside a flyout panel, shows the tax amounts that go
 * with it, and validates the record before the parent Polizas form takes it. On panel load,
 * CargaAuxiliares fills the RFC, third-party type and country lookups from csqlRFCs and csqlSAT.
 * InitVars then finds the parent ribbon and runs CargaDiot and CargaImpuestos to bind the one-row
 * DIOT grid and the amounts grid. The DIOT grid holds the same csDIOT2025 object as
 * Poliza.DIOT2025, so each cell edit lands directly on the Poliza, and gvDIOT_CellValueChanged
 * fills dependent fields. The panel buttons validate or clear the record, set Poliza flags, call
 * frmPolizas.ActualizaGrid and re-enable the ribbon. frmPolizas must be set before the panel
 * loads, and Poliza and Importe are read at that moment.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dbase;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorvaDor.Capturas;

public partial class ucDIOT2025 : UserControl
{
    private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    /// <summary>
    /// Starts as an empty csPoliza, so Poliza only becomes null if a caller assigns null; CargaDiot
    /// then reads Poliza.DIOT2025 from whatever the caller set.
    /// </summary>
    private csPoliza _poliza = new csPoliza();

    /// <summary>
    /// Lookup tables for the luRFC, luTipoTercero, luPaises and luTipoOperacion repository editors,
    /// filled by CargaAuxiliares and CargaTipoOperacion.
    /// </summary>
    private DataTable dtRFC = new DataTable();
    private DataTable dtTipoTercero = new DataTable();
    private DataTable dtPaises = new DataTable();
    /// <summary>
    /// Replaced on each call to CargaTipoOperacion; it keeps its previous table when the type code
    /// is not one of the three handled codes.
    /// </summary>
    private DataTable dtTipoOperacion = new DataTable();

    /// <summary>
    /// Rows for the amounts grid gCFDI, rebuilt from scratch on each CargaDiot call.
    /// </summary>
    private BindingList<csImpuestosDIOT> _lstImpuestos = new BindingList<csImpuestosDIOT>();
    /// <summary>
    /// Holds at most one element, the Poliza's csDIOT2025, because gDIOT edits a single DIOT
    /// record.
    /// </summary>
    private BindingList<csDIOT2025> _lstDIOT = new BindingList<csDIOT2025>();

    /// <summary>
    /// When positive, the amounts grid shows only this value instead of the breakdown read from the
    /// DIOT record.
    /// </summary>
    private decimal _importe = 0;

    /// <summary>
    /// Parent form's ribbon, looked up in InitVars and re-enabled when the panel closes through a
    /// button that finishes.
    /// </summary>
    private RibbonControl RibbonCtrl;

    public decimal Importe
    {
        get { return _importe; }
        set { _importe = value; }
    }

    // Propiedad que obtiene el panel
    public FlyoutPanel Panel
    {
        // Exposes the flyout so the parent form can show it; the button handler hides it again.
        get { return fPanel; }
        set { fPanel = value; }
    }

    // Propiedad que obtiene la póliza
    public csPoliza Poliza
    {
        get { return _poliza; }
        set { _poliza = value; }
    }

    /// <summary>
    /// Define el formulario padre (Polizas)
    /// </summary>
    public TorvaDor.Capturas.Polizas frmPolizas;

    public ucDIOT2025()
    {
        // Builds the controls only; lookups and grids are filled later in fPanel_Load.
        InitializeComponent();
    }

    /// <summary>
    /// Carga registros de impuestos
    /// </summary>
    private void CargaImpuestos()
    {
        // Binds the list that CargaDiot filled; BeginUpdate/EndUpdate group the rebinding into one
        // repaint, and ForceInitialize creates the view's columns right away.
        gCFDI.BeginUpdate();
        gCFDI.DataSource = _lstImpuestos;
        gCFDI.ForceInitialize();
        gCFDI.EndUpdate();
    }

    /// <summary>
    /// Carga registros de la DIOT
    /// </summary>
    private void CargaDiot()
    {
        // Cleared even when there is no DIOT record, so a Poliza without DIOT data shows an empty
        // amounts grid.
        _lstImpuestos.Clear();

        // Without a DIOT record the DIOT grid is left unbound and nothing else is loaded.
        if (Poliza.DIOT2025 != null)
        {
            _lstDIOT.Clear();
            // The list holds the object itself (csDIOT2025 is a reference type, as the cast in
            // gvDIOT_CellValueChanged shows), so grid edits change Poliza.DIOT2025 directly.
            _lstDIOT.Add(Poliza.DIOT2025);
            // Remembers the RFC as loaded so that choosing third-party type "04" later can restore
            // it after types "05" or "15" replaced it with a fixed RFC.
            Poliza.DIOT2025.RFCOriginal = Poliza.DIOT2025.RFC;

            // Fills the operation-type lookup for the stored type, so the saved TipoOperacion
            // shows its description instead of a bare code.
            if (Poliza.DIOT2025.TipoTercero != string.Empty)
                CargaTipoOperacion(Poliza.DIOT2025.TipoTercero);

            // Chooses between two displays: with Importe = 1160 the grid holds one row "IMPORTE
            // SELECCIONADO" 1160; with Importe = 0 it holds the ten breakdown rows below taken
            // from the DIOT record.
            if (Importe > 0)
            {
                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "IMPORTE SELECCIONADO",
                    Importe = Importe
                });
            }
            else
            {
                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "IMPORTE NO OBJETO DE IMPUESTO",
                    Importe = Poliza.DIOT2025.ValorNoObjeto
                });

                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "BASE IVA EXENTO",
                    Importe = Poliza.DIOT2025.IVAExento
                });

                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "BASE IVA 0%",
                    Importe = Poliza.DIOT2025.IVA0
                });

                // For each rate, the "Pagados" field is shown as the base and the matching
                // "Gravados" field as the IVA amount; Revalida applies the same pairing.
                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "BASE IVA 8% ZONA NORTE",
                    Importe = Poliza.DIOT2025.ValorActosPagadosNorte
                });

                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "IVA 8% ZONA NORTE",
                    Importe = Poliza.DIOT2025.ValorActosGravadosNorte
                });

                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "BASE IVA 8% ZONA SUR",
                    Importe = Poliza.DIOT2025.ValorActosPagadosSur
                });

                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "IVA 8% ZONA SUR",
                    Importe = Poliza.DIOT2025.ValorActosGravadosSur
                });

                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "BASE IVA 16%",
                    Importe = Poliza.DIOT2025.ValorActosPagados16
                });

                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "IVA 16%",
                    Importe = Poliza.DIOT2025.ValorActosGravados16
                });

                _lstImpuestos.Add(new csImpuestosDIOT()
                {
                    Impuesto = "IVA RETENIDO",
                    Importe = Poliza.DIOT2025.IVARetenido
                });
            }

            // Rebinding after the list is filled lets the grid create its columns against the
            // single current record.
            gDIOT.BeginUpdate();
            gDIOT.DataSource = _lstDIOT;
            gDIOT.ForceInitialize();
            gDIOT.EndUpdate();
        }
    }

    /// <summary>
    /// Formateo de controles en tiempo de ejecución
    /// </summary>
    private void InitVars()
    {
        // Searches all nested controls of the parent form for the ribbon by name; FirstOrDefault
        // yields null when none is found.
        RibbonCtrl = (RibbonCtrl = ((Control)frmPolizas).Controls.Find("RibbonCtrl", true).FirstOrDefault() as RibbonControl);

        // CargaDiot must run first because it fills _lstImpuestos, which CargaImpuestos then
        // binds.
        CargaDiot();
        CargaImpuestos();
    }

    /// <summary>
    /// Loads the lookup sources for the DIOT grid editors; fPanel_Load runs it before InitVars so
    /// the editors have data when the grid binds.
    /// </summary>
    private void CargaAuxiliares()
    {
        csqlRFCs sqlRFCs = new csqlRFCs();
        // Loads the RFC list for type 2; its columns are also read by gvDIOT_CellValueChanged
        // (TipoTercero, TipoOperacion, IdFiscal, Nombre, Pais, Jurisdiccion).
        dtRFC = sqlRFCs.LeeRFCXTipo(2);
        // Two fixed RFC rows are added by column position (id, type 2, RFC), so the first three
        // columns of the loaded table must be in that order; their other columns stay empty, which
        // is harmless because gvDIOT_CellValueChanged returns before reading them.
        dtRFC.Rows.Add(new object[] { 99998, 2, "XAXX010101000" });
        dtRFC.Rows.Add(new object[] { 99999, 2, "XEXX010101000" });

        luRFC.DataSource = dtRFC;
        // The RFC text serves as both key and display, so the grid cell stores the RFC string
        // itself.
        luRFC.ValueMember = "RFC";
        luRFC.DisplayMember = "RFC";

        csqlSAT sqlSAT = new csqlSAT();
        dtTipoTercero = sqlSAT.LeeSATTipoTercero();
        luTipoTercero.DataSource = dtTipoTercero;
        luTipoTercero.ValueMember = "IdTipoTercero";
        luTipoTercero.DisplayMember = "TipoTercero";

        dtPaises = sqlSAT.LeeSATPaises();
        luPaises.DataSource = dtPaises;
        luPaises.ValueMember = "Codigo";
        luPaises.DisplayMember = "Descripcion";
    }

    /// <summary>
    /// Maps the third-party type code to its operation-type list: "04" to
    /// LeeSATTipoOperacionNacional, "05" to LeeSATTipoOperacionExtranjero and "15" to
    /// LeeSATTipoOperacionGlobal.
    /// </summary>
    private void CargaTipoOperacion(string tipo)
    {
        csqlSAT sqlSAT = new csqlSAT();
        switch (tipo)
        {
            case "04": dtTipoOperacion = sqlSAT.LeeSATTipoOperacionNacional(); break;
            case "05": dtTipoOperacion = sqlSAT.LeeSATTipoOperacionExtranjero(); break;
            case "15": dtTipoOperacion = sqlSAT.LeeSATTipoOperacionGlobal(); break;
        }

        // Rebinds the lookup on every call, including when the switch matched no code and the
        // previous table is kept.
        luTipoOperacion.DataSource = dtTipoOperacion;
        luTipoOperacion.ValueMember = "IdTipoOperacion";
        luTipoOperacion.DisplayMember = "TipoOperacion";
    }

    /// <summary>
    /// Checks the DIOT record in a fixed order and stops at the first failure, returning false with
    /// a message in error and, where a column exists, moving grid focus to the field at fault; the
    /// error is empty when it returns true.
    /// </summary>
    private bool Revalida(out string error)
    {
        bool resultado = true;
        error = string.Empty;

        // Closing the editor commits a value still being typed into the row, so the checks below
        // see it in Poliza.DIOT2025.
        gvDIOT.CloseEditor();
        gvDIOT.RefreshData();

        ColumnView activeView = (ColumnView)gDIOT.FocusedView;
        GridColumn gridColumn = null;

        // Identification comes first: RFC, then third-party type, then operation type, each of
        // which must be non-empty.
        if (Poliza.DIOT2025.RFC == string.Empty)
        {
            error = "Favor de indicar el RFC a declarar en la DIOT";
            gridColumn = activeView.Columns["RFC"];
            if (gridColumn != null)
                activeView.FocusedColumn = gridColumn;
            resultado = false;
            return resultado;
        }

        if (Poliza.DIOT2025.TipoTercero == string.Empty)
        {
            error = "Favor de indicar el tipo de tercero a declarar en la DIOT";
            gridColumn = activeView.Columns["TipoTercero"];
            if (gridColumn != null)
                activeView.FocusedColumn = gridColumn;
            resultado = false;
            return resultado;
        }

        if (Poliza.DIOT2025.TipoOperacion == string.Empty)
        {
            error = "Favor de indicar el tipo de operación a declarar en la DIOT";
            gridColumn = activeView.Columns["TipoOperacion"];
            if (gridColumn != null)
                activeView.FocusedColumn = gridColumn;
            resultado = false;
            return resultado;
        }

        // Only type "05" needs foreign supplier data: tax id, name and country, plus a
        // jurisdiction when the country is "ZZZ".
        if (Poliza.DIOT2025.TipoTercero == "05")
        {
            if (Poliza.DIOT2025.IdFiscal == string.Empty)
            {
                error = "Favor de indicar el Id Fiscal del proveedor extranjero a declarar en la DIOT";
                gridColumn = activeView.Columns["IdFiscal"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }

            if (Poliza.DIOT2025.NombreExtranjero == string.Empty)
            {
                error = "Favor de indicar el nombre del proveedor extranjero a declarar en la DIOT";
                gridColumn = activeView.Columns["NombreExtranjero"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }

            if (Poliza.DIOT2025.PaisExtranjero == string.Empty)
            {
                error = "Favor de indicar el país del proveedor extranjero a declarar en la DIOT";
                gridColumn = activeView.Columns["PaisExtranjero"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }

            if (Poliza.DIOT2025.PaisExtranjero == "ZZZ" && Poliza.DIOT2025.JurisdiccionExtranjero == string.Empty)
            {
                error = "Favor de indicar la jurisdicción del proveedor extranjero a declarar en la DIOT";
                gridColumn = activeView.Columns["JurisdiccionExtranjero"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }
        }

        // Passes if any one of these nine amounts is positive; for example, IVAExento = 500 with
        // all others 0 passes, while all zero or negative fails. This check focuses no column
        // because it spans two sections.
        if (Poliza.DIOT2025.ValorActosPagadosNorte <= 0 && Poliza.DIOT2025.ValorActosPagadosSur <= 0 && Poliza.DIOT2025.ValorActosPagados16 <= 0 &&
            Poliza.DIOT2025.ValorActosPagadosImportacionTangibles16 <= 0 && Poliza.DIOT2025.ValorActosPagadosImportacionIntangibles16 <= 0 &&
            Poliza.DIOT2025.ValorNoObjeto <= 0 && Poliza.DIOT2025.IVA0 <= 0 && Poliza.DIOT2025.IVAExento <= 0 && Poliza.DIOT2025.IVAExentoImportacionTangibles <= 0)
        {
            error = "Favor de indicar al menos un valor en la sección VALOR DE LOS ACTOS O ACTIVIDADES o en la sección DATOS ADICIONALES";
            resultado = false;
            return resultado;
        }

        // The IVA checks run only when csGlobal.rfcEmpresa has 12 characters; with any other
        // length the record skips straight to the EfectosFiscales check.
        if (csGlobal.rfcEmpresa.Length == 12)
        {
            // Each rule pairs a positive base with its IVA field: ValorActosPagadosNorte = 1000
            // with ValorActosGravadosNorte = 0 fails here, while a base of 0 or below is not
            // checked.
            if (Poliza.DIOT2025.ValorActosPagadosNorte > 0 && Poliza.DIOT2025.ValorActosGravadosNorte == 0)
            {
                error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades pagados en la región fronteriza norte en la sección IVA ACREDITABLE";
                gridColumn = activeView.Columns["ValorActosGravadosNorte"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }

            if (Poliza.DIOT2025.ValorActosPagadosSur > 0 && Poliza.DIOT2025.ValorActosGravadosSur == 0)
            {
                error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades pagados en la región fronteriza sur en la sección IVA ACREDITABLE";
                gridColumn = activeView.Columns["ValorActosGravadosSur"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }

            if (Poliza.DIOT2025.ValorActosPagados16 > 0 && Poliza.DIOT2025.ValorActosGravados16 == 0)
            {
                error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades totales pagados a la tasa del 16% de IVA en la sección IVA ACREDITABLE";
                gridColumn = activeView.Columns["ValorActosGravados16"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }

            if (Poliza.DIOT2025.ValorActosPagados16 > 0 && Poliza.DIOT2025.ValorActosGravados16 == 0)
            {
                error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades totales pagados a la tasa del 16% de IVA en la sección IVA ACREDITABLE";
                gridColumn = activeView.Columns["ValorActosGravados16"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }

            if (Poliza.DIOT2025.ValorActosPagadosImportacionTangibles16 > 0 && Poliza.DIOT2025.ValorActosGravadosImportacionTangibles16 == 0)
            {
                error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA en la sección IVA ACREDITABLE";
                gridColumn = activeView.Columns["ValorActosGravadosImportacionTangibles16"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }

            if (Poliza.DIOT2025.ValorActosPagadosImportacionIntangibles16 > 0 && Poliza.DIOT2025.ValorActosGravadosImportacionIntangibles16 == 0)
            {
                error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% de IVA en la sección IVA ACREDITABLE";
                gridColumn = activeView.Columns["ValorActosGravadosImportacionIntangibles16"];
                if (gridColumn != null)
                    activeView.FocusedColumn = gridColumn;
                resultado = false;
                return resultado;
            }
        }

        // EfectosFiscales is required for every record, whatever the third-party type or amounts.
        if (Poliza.DIOT2025.EfectosFiscales == string.Empty)
        {
            error = "Favor de indicar si se aplican los efectos fiscales en la sección DATOS ADICIONALES";
            gridColumn = activeView.Columns["EfectosFiscales"];
            if (gridColumn != null)
                activeView.FocusedColumn = gridColumn;
            resultado = false;
            return resultado;
        }

        return resultado;
    }

    /// <summary>
    /// Initialize panel
    /// </summary>
    private void fPanel_Load(object sender, EventArgs e)
    {
        // Iniciarización de variables
        Cursor.Current = Cursors.WaitCursor;
        // Lookups are loaded before InitVars binds the grid, because CargaDiot may call
        // CargaTipoOperacion and the grid editors need their sources to display values.
        CargaAuxiliares();
        // Formateo de grid
        InitVars();
        Cursor.Current = Cursors.Default;
    }

    private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
    {
        // Puts keyboard focus on the DIOT grid once the flyout is visible.
        gDIOT.Focus();
    }

    /// <summary>
    /// Acción del botón en el panel
    /// </summary>
    private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
    {
        ((Control)frmPolizas).BringToFront();

        // Each panel button needs a Tag of "Aceptar", "Eliminar" or "Salir"; any other tag returns
        // and leaves the panel open.
        switch (e.Button.Tag.ToString())
        {
            case "Aceptar":
                Cursor.Current = Cursors.WaitCursor;
                string error;
                // On a validation failure the panel stays open with the ribbon still in its
                // current state, so the user can correct the focused field.
                if (!Revalida(out error))
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Marks the Poliza as using the DIOT data and clears PrecargaDIOT before the
                // parent grid is refreshed.
                Poliza.UsaDIOT = true;
                Poliza.PrecargaDIOT = false;
                frmPolizas.ActualizaGrid();
                break;
            case "Eliminar":
                if (MessageBox.Show("desea confirmar la eliminación de los datos DIOT de la partida?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult
                    .Yes)
                {
                    Poliza.UsaDIOT = false;
                    Poliza.PrecargaDIOT = false;
                    // Dropping the record removes the DIOT data from the Poliza; the parent grid
                    // is refreshed to reflect it.
                    Poliza.DIOT2025 = null;

                    frmPolizas.ActualizaGrid();
                    break;
                }

                // Answering No keeps the panel open and the record untouched.
                return;
            // Closes without validating; edits made in the grid already live in Poliza.DIOT2025
            // because the grid shares that object.
            case "Salir":
                break;
            default:
                return;
        }
        ((Control)RibbonCtrl).Enabled = true;
        // Reached only by an accepted, deleted or exited panel, after the ribbon has been
        // re-enabled.
        fPanel.HidePopup();
    }

    /// <summary>
    /// Moves grid focus to a column chosen from the cmbIrA list: 0 IdFiscal, 1
    /// ValorActosPagadosNorte, 2 ValorActosGravadosNorte, 3 ValorNoAcreditableNorte, 4 IVARetenido;
    /// any other index leaves focus where it is.
    /// </summary>
    private void cmbIrA_SelectedIndexChanged(object sender, EventArgs e)
    {
        ColumnView activeView = (ColumnView)gDIOT.FocusedView;
        GridColumn gridColumn = null;

        switch (cmbIrA.SelectedIndex)
        {
            case 0:
                gridColumn = activeView.Columns["IdFiscal"];
                break;
            case 1:
                gridColumn = activeView.Columns["ValorActosPagadosNorte"];
                break;
            case 2:
                gridColumn = activeView.Columns["ValorActosGravadosNorte"];
                break;
            case 3:
                gridColumn = activeView.Columns["ValorNoAcreditableNorte"];
                break;
            case 4:
                gridColumn = activeView.Columns["IVARetenido"];
                break;
        }

        if (gridColumn != null)
            activeView.FocusedColumn = gridColumn;
    }

    /// <summary>
    /// Fills dependent fields after the user changes the RFC or the third-party type; edits to
    /// other columns need no follow-up here.
    /// </summary>
    private void gvDIOT_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // A cleared cell triggers no follow-up, so the dependent fields keep their values.
        if (e.Value == null)
            return;

        var gridView = sender as GridView;
        csDIOT2025 row = gridView.GetRow(e.RowHandle) as csDIOT2025;
        DataRowView view;

        switch (e.Column.FieldName)
        {
            case "RFC":
                string rfc = e.Value.ToString();
                // The two fixed RFCs added in CargaAuxiliares carry no type or supplier data, so
                // the current fields are kept as they are.
                if (rfc == "XAXX010101000" || rfc == "XEXX010101000")
                    return;

                // Finds the lookup row for the chosen RFC in dtRFC and copies its stored type and
                // operation into the record.
                view = luRFC.GetRowByKeyValue(e.Value) as DataRowView;
                row.TipoTercero = view["TipoTercero"].ToString();
                // The operation list is reloaded for the new type before TipoOperacion is set, so
                // the lookup can show the copied value.
                CargaTipoOperacion(row.TipoTercero);
                row.TipoOperacion = view["TipoOperacion"].ToString();
                // Foreign supplier fields are copied only for type "05"; for other types they keep
                // their current values.
                if (row.TipoTercero == "05")
                {
                    row.IdFiscal = view["IdFiscal"].ToString();
                    row.NombreExtranjero = view["Nombre"].ToString();
                    row.PaisExtranjero = view["Pais"].ToString();
                    row.JurisdiccionExtranjero = view["Jurisdiccion"].ToString();
                }
                break;
            case "TipoTercero":
                switch (e.Value.ToString())
                {
                    // Types "04" and "15" clear IdFiscal, NombreExtranjero, PaisExtranjero and
                    // JurisdiccionExtranjero. Type "05" only swaps the RFC and keeps those fields.
                    case "04":
                    case "15":
                        if (e.Value.ToString() == "04")
                            row.RFC = row.RFCOriginal;
                        else
                            row.RFC = "XAXX010101000";

                        row.IdFiscal = string.Empty;
                        row.NombreExtranjero = string.Empty;
                        row.PaisExtranjero = string.Empty;
                        row.JurisdiccionExtranjero = string.Empty;
                        break;
                    case "05":
                        row.RFC = "XEXX010101000";
                        break;
                }

                // Reloads the operation-type choices for the newly chosen type.
                CargaTipoOperacion(e.Value.ToString());
                break;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the component container along with the control, then lets the base class
        // release the rest.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private IContainer components;
    private FlyoutPanel fPanel;
    private FlyoutPanelControl flyoutPanelControl1;
    private SplitContainerControl splitContainerControl1;
    private GroupControl gbCFDI;
    private GridControl gCFDI;
    private GridView gridView4;
    private GridColumn colCFDI_Impuesto;
    private GridColumn colCFDI_Importe;
    private RepositoryItemSpinEdit txtCFDIImporte;
    private TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// One-row grid bound to _lstDIOT; its view gvDIOT groups the DIOT fields into bands such as
    /// identification, foreign suppliers, values and IVA.
    /// </summary>
    private GridControl gDIOT;
    private BandedGridView gvDIOT;
    private BandedGridColumn col_RFC;
    /// <summary>
    /// RFC lookup editor bound to dtRFC, whose selection drives gvDIOT_CellValueChanged.
    /// </summary>
    private RepositoryItemSearchLookUpEdit luRFC;
    private GridView gridView2;
    private GridColumn colRFC_IdRFC;
    private GridColumn colRFC_RFC;
    private GridColumn colRFC_Nombre;
    private GridColumn colRFC_IdFiscal;
    private GridColumn colRFC_Pais;
    private GridColumn colRFC_Jurisdiccion;
    private GridColumn colRFC_TipoTercero;
    private GridColumn colRFC_TipoOperacion;
    private BandedGridColumn col_TipoTercero;
    private RepositoryItemSearchLookUpEdit luTipoTercero;
    private GridView repositoryItemSearchLookUpEdit1View;
    private GridColumn colTT_IdTipoTercero;
    private GridColumn colTT_TipoTercero;
    private BandedGridColumn col_TipoOperacion;
    /// <summary>
    /// Operation-type lookup whose data source changes with the third-party type through
    /// CargaTipoOperacion.
    /// </summary>
    private RepositoryItemSearchLookUpEdit luTipoOperacion;
    private GridView gridView1;
    private GridColumn colTO_IdTipoOperacion;
    private GridColumn colTO_TipoOperacion;
    private BandedGridColumn col_IdFiscal;
    private BandedGridColumn col_NombreExtranjero;
    private BandedGridColumn col_PaisExtranjero;
    private RepositoryItemSearchLookUpEdit luPaises;
    private GridView gridView3;
    private GridColumn colP_Codigo;
    private GridColumn colP_Descripcion;
    private BandedGridColumn col_Jurisdiccion;
    private RepositoryItemTextEdit txtJurisdiccion;
    private BandedGridColumn col_ValorActosPagadosNorte;
    private BandedGridColumn col_DevolucionesNorte;
    private BandedGridColumn col_ValorActosPagadosSur;
    private BandedGridColumn col_DevolucionesSur;
    private BandedGridColumn col_ValorActosPagados16;
    private BandedGridColumn col_Devoluciones16;
    private BandedGridColumn col_ValorActosPagadosImportacionTangibles16;
    private BandedGridColumn col_DevolucionesImportacionTangibles16;
    private BandedGridColumn col_ValorActosPagadosImportacionIntangibles16;
    private BandedGridColumn col_DevolucionesImportacionIntangibles16;
    private BandedGridColumn col_ValorActosGravadosNorte;
    private BandedGridColumn col_ProprocionPagadosNorte;
    private BandedGridColumn col_ValorActosGravadosSur;
    private BandedGridColumn col_ProprocionPagadosSur;
    private BandedGridColumn col_ValorActosGravados16;
    private BandedGridColumn col_ProprocionPagados16;
    private BandedGridColumn col_ValorActosGravadosImportacionTangibles16;
    private BandedGridColumn col_ProprocionPagadosImportacionTangibles16;
    private BandedGridColumn col_ValorActosGravadosImportacionIntangibles16;
    private BandedGridColumn col_ProprocionPagadosImportacionIntangibles16;
    private BandedGridColumn col_ValorNoAcreditableNorte;
    private BandedGridColumn col_ValorNoCumpleNorte;
    private BandedGridColumn col_ValorExentoNorte;
    private BandedGridColumn col_ValorNoObjetoNorte;
    private BandedGridColumn col_ValorNoAcreditableSur;
    private BandedGridColumn col_ValorNoCumpleSur;
    private BandedGridColumn col_ValorExentoSur;
    private BandedGridColumn col_ValorNoObjetoSur;
    private BandedGridColumn col_ValorNoAcreditable16;
    private BandedGridColumn col_ValorNoCumple16;
    private BandedGridColumn col_ValorExento16;
    private BandedGridColumn col_ValorNoObjeto16;
    private BandedGridColumn col_ValorNoAcreditableImportacionTangibles16;
    private BandedGridColumn col_ValorNoCumpleImportacionTangibles16;
    private BandedGridColumn col_ValorExentoImportacionTangibles16;
    private BandedGridColumn col_ValorNoObjetoImportacionTangibles16;
    private BandedGridColumn col_ValorNoAcreditableImportacionIntangibles16;
    private BandedGridColumn col_ValorNoCumpleImportacionIntangibles16;
    private BandedGridColumn col_ValorExentoImportacionIntangibles16;
    private BandedGridColumn col_ValorNoObjetoImportacionIntangibles16;
    private BandedGridColumn col_IVARetenido;
    private BandedGridColumn col_IVAExentoImportacionTangibles;
    private BandedGridColumn col_IVAExento;
    private BandedGridColumn col_IVA0;
    private BandedGridColumn col_ValorNoObjeto;
    private BandedGridColumn col_ValorNoObjetoEstablecimiento;
    private BandedGridColumn col_EfectosFiscales;
    private RepositoryItemComboBox cmbEfectosFiscales;
    private LabelControl labelControl1;
    /// <summary>
    /// Jump-to list read by cmbIrA_SelectedIndexChanged; its item order must match the
    /// index-to-column mapping there.
    /// </summary>
    private ComboBoxEdit cmbIrA;
    private GridBand B_Identificacion;
    private GridBand B_Extranjeros;
    private GridBand B_ValorActos;
    private GridBand B_IVAAcreditable;
    private GridBand B_IVANoAcreditable;
    private GridBand B_DatosAdicionales;
    private RepositoryItemCalcEdit txtImporte;
}
