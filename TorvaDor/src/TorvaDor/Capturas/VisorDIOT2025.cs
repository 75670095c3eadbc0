/*
 * Loads the DIOT records stored as byte blobs on journal-entry lines (partpolizas) for one period,
 * shows them for editing in a banded grid, and writes them back. CargaAuxiliares fills the RFC,
 * third-party type and country lookups. CargaGrids then decodes each row in the 2025 format, or
 * converts it from the 2024 format, into lstDIOT. In parallel it builds a flat tax-breakdown list,
 * lstImpuestos, whose entries are tied to a record by a shared Indice. ActualizaDiots serializes
 * every record back to its line, so _idPeriodo must be set and the grid loaded first.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Dbase;
using ExcelDataReader;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TorvaDor.Capturas
{
    public partial class VisorDIOT2025 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Declaraciones
        /// <summary>
        /// Built in the constructor from the company connection; ActualizaDiots takes its
        /// connection and transaction from it.
        /// </summary>
        private DefineBase DB;
        private csPermiso permiso;
        /// <summary>
        /// Lookup sources for the grid editors; dtTipoOperacion is replaced each time
        /// CargaTipoOperacion runs with a recognised third-party type.
        /// </summary>
        DataTable dtRFC = new DataTable(), dtTipoTercero = new DataTable(), dtTipoOperacion = new DataTable(), dtPaises = new DataTable();
        /// <summary>
        /// Flat list of tax-breakdown entries for all records, ten per record, linked to their
        /// record in lstDIOT only by equal Indice values.
        /// </summary>
        BindingList<csImpuestosDIOT> lstImpuestos = new BindingList<csImpuestosDIOT>();
        BindingList<csDIOT2025> lstDIOT = new BindingList<csDIOT2025>();
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Period whose lines CargaGrids queries.
        /// </summary>
        private int _idPeriodo;
        public csPermiso Permiso { get => permiso; set => permiso = value; }
        #endregion

        #region Controles
        /// <summary>
        /// The lookup editors luRFC, luTipoTercero and luPaises get their data sources in
        /// CargaAuxiliares, and luTipoOperacion gets its source in CargaTipoOperacion, not at
        /// construction.
        /// </summary>
        private IContainer components;
        private RibbonControl RibbonCtrl;
        private RibbonPage rPageInicio;
        private RibbonPageGroup rpgInicio;
        private RibbonStatusBar ribbonStatusBar1;
        private RibbonPage ribbonPage2;
        private BarButtonItem rbtnSalir;
        private ErrorProvider errorProv;
        private NavBarGroup nvgTablasSAT;
        private NavBarItem nbiISR;
        private NavBarItem nbiSubsidio;
        private FolderBrowserDialog fbdDirectorio;
        private ImageList imgList;
        private BarButtonItem rbtnGeneraArchivo;
        private SplitContainerControl splitContainerControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private GridControl gDIOT;
        private BandedGridView gvDIOT;
        private GridBand B_Identificacion;
        private BandedGridColumn col_RFC;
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
        private RepositoryItemSearchLookUpEdit luTipoOperacion;
        private GridView gridView1;
        private GridColumn colTO_IdTipoOperacion;
        private GridColumn colTO_TipoOperacion;
        private GridBand B_Extranjeros;
        private BandedGridColumn col_IdFiscal;
        private BandedGridColumn col_NombreExtranjero;
        private BandedGridColumn col_PaisExtranjero;
        private RepositoryItemSearchLookUpEdit luPaises;
        private GridView gridView3;
        private GridColumn colP_Codigo;
        private GridColumn colP_Descripcion;
        private BandedGridColumn col_Jurisdiccion;
        private RepositoryItemTextEdit txtJurisdiccion;
        private GridBand B_ValorActos;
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
        private GridBand B_IVAAcreditable;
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
        private GridBand B_IVANoAcreditable;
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
        private GridBand B_DatosAdicionales;
        private BandedGridColumn col_IVARetenido;
        private BandedGridColumn col_IVAExentoImportacionTangibles;
        private BandedGridColumn col_IVAExento;
        private BandedGridColumn col_IVA0;
        private BandedGridColumn col_ValorNoObjeto;
        private BandedGridColumn col_ValorNoObjetoEstablecimiento;
        private BandedGridColumn col_EfectosFiscales;
        private RepositoryItemComboBox cmbEfectosFiscales;
        private DateEdit dtPeriodo;
        private Label label1;
        private ControlNavigator cnRegistros;
        private SimpleButton btnActualizar;
        private LabelControl labelControl1;
        private ComboBoxEdit cmbIrA;
        private GroupControl gbCFDI;
        private GridControl gCFDI;
        private GridView gridView4;
        private GridColumn colCFDI_Impuesto;
        private GridColumn colCFDI_Importe;
        private RepositoryItemSpinEdit txtCFDIImporte;
        private RepositoryItemCalcEdit txtImportes;
        private CheckBox chkPrecarga;
        #endregion

        public VisorDIOT2025()
        {
            // Created before InitializeComponent so the database helper exists before any control
            // is set up.
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            permiso = new csPermiso();

            InitializeComponent();
            // Sets the skin on the default look-and-feel, which every control using the default
            // look-and-feel shares, not only this form.
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
            Text = xBasic.ArmaTitulo();
        }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
        }
        private void CargaAuxiliares()
        {
            csqlRFCs rfc = new csqlRFCs();
            // Rows are appended to this table by position next, so the query result must list the
            // id, type and RFC as its first three columns in that order.
            dtRFC = rfc.LeeRFCXTipo(2); //  Clientes
            dtRFC.Rows.Add(new object[] { 99998, 2, "XAXX010101000" }); // Publico general nacional
            dtRFC.Rows.Add(new object[] { 99999, 2, "XEXX010101000" }); // Extranjeros genérico
            // ValueMember is the RFC text, so the grid cell stores the RFC string rather than the
            // numeric id.
            luRFC.DataSource = dtRFC;
            luRFC.ValueMember = "RFC";
            luRFC.DisplayMember = "RFC";

            csqlSAT sat = new csqlSAT();
            dtTipoTercero = sat.LeeSATTipoTercero();
            luTipoTercero.DataSource = dtTipoTercero;
            luTipoTercero.ValueMember = "IdTipoTercero";
            luTipoTercero.DisplayMember = "TipoTercero";

            dtPaises = sat.LeeSATPaises();
            luPaises.DataSource = dtPaises;
            luPaises.ValueMember = "Codigo";
            luPaises.DisplayMember = "Descripcion";
        }
        private void CargaGrids()
        {
            // BeginUpdate suppresses grid repaints while both lists are rebuilt; the matching
            // EndUpdate sits in finally so the grid recovers even if decoding or the query throws.
            Cursor.Current = Cursors.WaitCursor;
            gDIOT.BeginUpdate();
            try
            {
                lstDIOT.Clear();
                lstImpuestos.Clear();
                gDIOT.DataSource = null;

                csqlPartPolizas sql = new csqlPartPolizas();
                DataTable dt;
                // The checkbox chooses between two queries for the same period.
                if (chkPrecarga.Checked)
                    dt = sql.GetDIOTXIdPerido(_idPeriodo);
                else
                    dt = sql.GetDIOTXIdPeridoSinPrecarga(_idPeriodo);

                // Disposes the query table once every row has been copied into objects.
                using (dt)
                {
                    int indice = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        // A null result means the blob is not in the 2025 layout, which triggers
                        // the 2024 fallback below.
                        csDIOT2025 oDIOT = xBasic.DecodificaDIOT2025((byte[])row["DIOT"]);
                        if (oDIOT == null)
                        {
                            csDIOT odiot = xBasic.DecodificaDIOT2024((byte[])row["DIOT"]);
                            if (odiot != null)
                            {
                                // Maps 2024 fields onto the 2025 layout: the 8% paid value goes to
                                // the northern zone, the 0% and exempt values to IVA0 and
                                // IVAExento, and exempt imports to tangible imports. Every field
                                // not named here keeps its default.
                                oDIOT = new csDIOT2025
                                {
                                    Indice = indice,
                                    RFC = odiot.RFC,
                                    TipoTercero = odiot.TipoTercero,
                                    TipoOperacion = odiot.TipoOperacion,
                                    IdFiscal = odiot.IdFiscal,
                                    NombreExtranjero = odiot.NombreExtranjero,
                                    PaisExtranjero = odiot.PaisResidencia,
                                    ValorActosPagados16 = odiot.ValorActosPagados16,
                                    ValorActosPagadosNorte = odiot.ValorActosPagados8,
                                    IVA0 = odiot.ValorActosPagados0,
                                    IVAExento = odiot.ValorActosPagadosExentos,
                                    ValorExentoImportacionTangibles16 = odiot.ValorActosPagadosImportacionesExentos,
                                    EfectosFiscales = "01 - SI",  // Por default, efectos fiscales es SI
                                };
                            }
                        }

                        // Runs for both decoded and converted records, so a record converted from
                        // the older format gets its Indice and IdPartPoliza here. A row that neither
                        // decoder reads is skipped, as the 2024 screen does.
                        if (oDIOT == null)
                            continue;
                        // indice advances only for rows that were kept. For example, if rows A, B
                        // and C arrive and B cannot be decoded, C gets Indice 1, which matches its
                        // position in lstDIOT.
                        oDIOT.Indice = indice;
                        // Ties the record to the line that ActualizaDiots later updates; if the
                        // helper yields null, Convert.ToInt32 gives 0.
                        oDIOT.IdPartPoliza = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartPoliza", null));
                        // Keeps the RFC as loaded, before any edit made in the grid.
                        oDIOT.RFCOriginal = oDIOT.RFC;
                        // Runs once per row and rebinds the operation-type lookup each time, so
                        // after the loop it shows the list for the last row's third-party type.
                        CargaTipoOperacion(oDIOT.TipoTercero);
                        lstDIOT.Add(oDIOT);

                        // Each record adds ten entries in this fixed order, each with the record's
                        // Indice. CargaImpuestos filters on that Indice, so a record at Indice 2
                        // shows exactly its ten amounts.
                        csImpuestosDIOT oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "IMPORTE NO OBJETO DE IMPUESTO";
                        oImpDIOT.Importe = oDIOT.ValorNoObjeto;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "BASE IVA EXENTO";
                        oImpDIOT.Importe = oDIOT.IVAExento;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "BASE IVA 0%";
                        oImpDIOT.Importe = oDIOT.IVA0;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "BASE IVA 8% ZONA NORTE";
                        oImpDIOT.Importe = oDIOT.ValorActosPagadosNorte;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "IVA 8% ZONA NORTE";
                        oImpDIOT.Importe = oDIOT.ValorActosGravadosNorte;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "BASE IVA 8% ZONA SUR";
                        oImpDIOT.Importe = oDIOT.ValorActosPagadosSur;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "IVA 8% ZONA SUR";
                        oImpDIOT.Importe = oDIOT.ValorActosGravadosSur;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "BASE IVA 16%";
                        oImpDIOT.Importe = oDIOT.ValorActosPagados16;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "IVA 16%";
                        oImpDIOT.Importe = oDIOT.ValorActosGravados16;
                        lstImpuestos.Add(oImpDIOT);

                        oImpDIOT = new csImpuestosDIOT();
                        oImpDIOT.Indice = indice;
                        oImpDIOT.Impuesto = "IVA RETENIDO";
                        oImpDIOT.Importe = oDIOT.IVARetenido;
                        lstImpuestos.Add(oImpDIOT);

                        indice++;
                    }

                }
                // Binds the rebuilt list only after the loop, so the grid never shows a
                // half-filled list.
                gDIOT.DataSource = lstDIOT;
                gDIOT.ForceInitialize();

                // Shows the first record's breakdown; with no records the filter returns an empty
                // list and the side grid is cleared.
                CargaImpuestos(0);
            }
            catch (Exception ex)
            {
                // Failures reach the caller as a plain Exception carrying the original message,
                // and the finally block still runs.
                throw new Exception(ex.Message);
            }
            finally
            {
                gDIOT.EndUpdate();
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The codes "04", "05" and "15" pick the national, foreign or global operation-type
        /// catalog. Any other code leaves dtTipoOperacion as it was, so the lookup keeps the
        /// previous list.
        /// </summary>
        private void CargaTipoOperacion(string tipo)
        {
            csqlSAT sat = new csqlSAT();
            switch (tipo)
            {
                case "04":
                    dtTipoOperacion = sat.LeeSATTipoOperacionNacional();
                    break;
                case "05":
                    dtTipoOperacion = sat.LeeSATTipoOperacionExtranjero();
                    break;
                case "15":
                    dtTipoOperacion = sat.LeeSATTipoOperacionGlobal();
                    break;
            }

            luTipoOperacion.DataSource = dtTipoOperacion;
            luTipoOperacion.ValueMember = "IdTipoOperacion";
            luTipoOperacion.DisplayMember = "TipoOperacion";
        }
        private void CargaImpuestos(int indice)
        {
            // ToList takes a snapshot, so entries added to lstImpuestos later appear only when
            // this method is called again.
            List<csImpuestosDIOT> ldata = lstImpuestos.Where(x => x.Indice == indice).ToList();
            gCFDI.BeginUpdate();
            // Replacing DataSource between BeginUpdate and EndUpdate redraws the side grid once.
            gCFDI.DataSource = ldata;
            gCFDI.ForceInitialize();
            gCFDI.EndUpdate();
        }
        private void ActualizaDiots()
        {
            // One connection is opened for the whole loop and closed in finally, even when an
            // update throws partway through.
            DB.ComandosDB.AbreConexion();
            try
            {
                // Actualizar todos los registros del grid
                foreach (csDIOT2025 item in lstDIOT)
                {
                    // Writes the edited record and clears PrecargaDIOT on its line.
                    string squl = "UPDATE partpolizas    SET PrecargaDIOT = 0,        DIOT=@DIOT  WHERE IdPartPoliza= @IdPartPoliza";
                    // Serialized in the 2025 layout, so a record converted from the 2024 format is
                    // stored in the new format after this update.
                    byte[] dBytes = xBasic.SerializaDIOT2025(item);
                    // Every command runs on the helper's connection and current transaction.
                    MySqlCommand mycommand = new MySqlCommand(squl, (MySqlConnection)DB.ComandosDB.Conexion())
                    { Transaction = (MySqlTransaction)DB.ComandosDB.Transaccion() };
                    // The blob is typed explicitly as MediumBlob rather than inferred from the
                    // byte array.
                    mycommand.Parameters.Add("@DIOT", MySqlDbType.MediumBlob);
                    mycommand.Parameters["@DIOT"].Value = dBytes;
                    // IdPartPoliza comes from CargaGrids, so each record updates the line it was
                    // read from.
                    mycommand.Parameters.AddWithValue("@IdPartPoliza", item.IdPartPoliza);
                    mycommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }
    }
}
