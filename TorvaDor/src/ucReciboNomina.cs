/*
 * Shows one payroll receipt read-only, taking every value from the Nomina passed to the
 * constructor. CargaRecibo copies dates, paid days, daily salary and taxable/exempt totals into
 * the editors, computes a net amount, and turns each perception, deduction and other-payment entry
 * into a csConceptosNomina row in one of three BindingLists. CargaGrids then binds those lists to
 * the three grids. The editors and grids come from InitializeComponent, so it must run before
 * either loader.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuasaRo.Complementos.Comprobante.Nomina;

#endregion

public class ucReciboNomina : UserControl
{
    private IContainer components;
    private TableLayoutPanel tlpRecibo;
    private GroupBox gbTotales;
    private TableLayoutPanel tableLayoutPanel16;
    private Label label9;
    private DevExpress.XtraEditors.DateEdit dtFechaPago;
    private Label label8;
    private DevExpress.XtraEditors.DateEdit dtFechaFinal;
    private Label label19;
    private DevExpress.XtraEditors.SpinEdit txtNeto;
    private Label label15;
    private DevExpress.XtraEditors.DateEdit dtFechaInicial;
    private Label label21;
    private DevExpress.XtraEditors.SpinEdit txtDiasPagados;
    private Label label12;
    private DevExpress.XtraEditors.SpinEdit txtSalarioDiarioIntegrado;
    private Label label16;
    private DevExpress.XtraEditors.SpinEdit txtTotalExento;
    private Label label10;
    private DevExpress.XtraEditors.SpinEdit txtTotalGravado;
    private GroupBox gbOtrosPagos;
    private TableLayoutPanel tableLayoutPanel14;
    private DevExpress.XtraGrid.GridControl gOtrosPagos;
    private DevExpress.XtraGrid.Views.Grid.GridView gvOtrosPagos;
    private DevExpress.XtraGrid.Columns.GridColumn colOP_Codigo;
    private DevExpress.XtraGrid.Columns.GridColumn colOP_Descripcion;
    private DevExpress.XtraGrid.Columns.GridColumn colOP_Importe;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtOP_Importe;
    private GroupBox gbDeducciones;
    private TableLayoutPanel tableLayoutPanel11;
    private DevExpress.XtraGrid.GridControl gDeducciones;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDeducciones;
    private DevExpress.XtraGrid.Columns.GridColumn colD_Codigo;
    private DevExpress.XtraGrid.Columns.GridColumn colD_Descripcion;
    private DevExpress.XtraGrid.Columns.GridColumn colD_Importe;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtD_Importe;
    private GroupBox gbPercepciones;
    private TableLayoutPanel tableLayoutPanel10;
    private DevExpress.XtraGrid.GridControl gPercepciones;
    private DevExpress.XtraGrid.Views.Grid.GridView gvPercepciones;
    private DevExpress.XtraGrid.Columns.GridColumn colP_Codigo;
    private DevExpress.XtraGrid.Columns.GridColumn colP_Descripcion;
    private DevExpress.XtraGrid.Columns.GridColumn colP_Importe;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtP_Importe;
    private DevExpress.XtraGrid.Columns.GridColumn colP_Gravado;
    private DevExpress.XtraGrid.Columns.GridColumn colP_Exento;
    /// <summary>
    /// These three lists are the grids' data sources. CargaRecibo fills them and CargaGrids binds
    /// them; a BindingList raises change notifications, so rows added after binding also appear.
    /// </summary>
    private BindingList<csConceptosNomina> lstPercepciones = new BindingList<csConceptosNomina>();
    private BindingList<csConceptosNomina> lstDeducciones = new BindingList<csConceptosNomina>();
    private BindingList<csConceptosNomina> lstOtrosPagos = new BindingList<csConceptosNomina>();
    /// <summary>
    /// Replaced by the constructor argument before anything reads it.
    /// </summary>
    private Nomina Nom = new Nomina();

    /// <summary>
    /// Order matters: InitializeComponent creates the editors and grids, CargaRecibo writes into
    /// them and fills the lists, and CargaGrids binds the filled lists.
    /// </summary>
    public ucReciboNomina(Nomina nom)
    {
        InitializeComponent();
        Nom = nom;
        CargaRecibo();
        CargaGrids();
    }

    #region "GENERAL"

    private void CargaRecibo()
    {
        dtFechaInicial.DateTime = Nom.FechaInicialPago;
        dtFechaFinal.DateTime = Nom.FechaFinalPago;
        dtFechaPago.DateTime = Nom.FechaPago;
        txtDiasPagados.EditValue = Nom.NumDiasPagados;

        // When the Specified flag is false the editor shows 0, whatever the property holds.
        txtSalarioDiarioIntegrado.EditValue = Nom.Receptor.SalarioDiarioIntegradoSpecified
            ? Nom.Receptor.SalarioDiarioIntegrado
            : 0;

        // A receipt without a perceptions block shows both totals as 0. Guarding here also avoids
        // dereferencing a null block.
        if (Nom.Percepciones != null)
        {
            txtTotalGravado.EditValue = Nom.Percepciones.TotalGravado;
            txtTotalExento.EditValue = Nom.Percepciones.TotalExento;
        }
        else
        {
            txtTotalGravado.EditValue = 0;
            txtTotalExento.EditValue = 0;
        }


        // A total whose Specified flag is false counts as 0. Example: perceptions 1000, other
        // payments 200, deductions 150 gives a net of 1000 + 200 - 150 = 1050.
        var Percepciones = Nom.TotalPercepcionesSpecified ? Nom.TotalPercepciones : 0;
        var Deducciones = Nom.TotalDeduccionesSpecified ? Nom.TotalDeducciones : 0;
        var OtrosPagos = Nom.TotalOtrosPagosSpecified ? Nom.TotalOtrosPagos : 0;
        txtNeto.EditValue = Percepciones + OtrosPagos - Deducciones;

        //Percepciones
        if (Nom.Percepciones != null && Nom.Percepciones.Percepcion.Count > 0)
            foreach (var fila in Nom.Percepciones.Percepcion)
            {
                // Perception rows carry their exempt and taxable parts separately, for the grid's
                // Gravado and Exento columns.
                csConceptosNomina r = new csConceptosNomina();
                r.Codigo = fila.TipoPercepcion;
                r.Descripcion = fila.Concepto;
                r.Exento = fila.ImporteExento;
                r.Gravado = fila.ImporteGravado;
                // The displayed amount is derived, not read: exempt 300 plus taxable 700 gives
                // 1000. The footer sum of Importe is therefore the sum of these derived values.
                r.Importe = fila.ImporteExento + fila.ImporteGravado;
                lstPercepciones.Add(r);
            }

        //Deducciones
        if (Nom.Deducciones != null && Nom.Deducciones.Deduccion.Count > 0)
            foreach (var fila in Nom.Deducciones.Deduccion)
            {
                // Deduction rows set only code, description and amount; Gravado and Exento are not
                // assigned.
                csConceptosNomina r = new csConceptosNomina();
                r.Codigo = fila.TipoDeduccion;
                r.Descripcion = fila.Concepto;
                r.Importe = fila.Importe;
                lstDeducciones.Add(r);
            }

        //Otros pagos
        if (Nom.OtrosPagos != null && Nom.OtrosPagos.Count > 0)
            foreach (var fila in Nom.OtrosPagos)
            {
                // Other-payment rows are built like deductions: code, description and amount only.
                csConceptosNomina r = new csConceptosNomina();
                r.Codigo = fila.TipoOtroPago;
                r.Descripcion = fila.Concepto;
                r.Importe = fila.Importe;
                lstOtrosPagos.Add(r);
            }
    }

    /// <summary>
    /// Binds each list to its grid. It also works on empty lists, which give grids with no rows and
    /// zero footer sums.
    /// </summary>
    private void CargaGrids()
    {
        // All three grids stop repainting during rebinding. Each DataSource is cleared before it
        // is reassigned, so the grid drops any previous binding.
        gPercepciones.BeginUpdate();
        gDeducciones.BeginUpdate();
        gOtrosPagos.BeginUpdate();
        try
        {
            //Percepciones
            gPercepciones.DataSource = null;
            gPercepciones.DataSource = lstPercepciones;
            // Makes the grid build its view and columns now instead of waiting until it is first
            // shown.
            gPercepciones.ForceInitialize();

            //Deducciones
            gDeducciones.DataSource = null;
            gDeducciones.DataSource = lstDeducciones;
            gDeducciones.ForceInitialize();

            //OtrosPagos
            gOtrosPagos.DataSource = null;
            gOtrosPagos.DataSource = lstOtrosPagos;
            gOtrosPagos.ForceInitialize();
        }
        finally
        {
            // Placed in finally so the grids resume painting even if binding throws.
            gPercepciones.EndUpdate();
            gDeducciones.EndUpdate();
            gOtrosPagos.EndUpdate();
        }
    }

    #endregion


    /// <summary>
    /// When disposing is true, the designer container is released; the base call then disposes the
    /// child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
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
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
        tlpRecibo = new TableLayoutPanel();
        gbTotales = new GroupBox();
        tableLayoutPanel16 = new TableLayoutPanel();
        label9 = new Label();
        dtFechaPago = new DevExpress.XtraEditors.DateEdit();
        label8 = new Label();
        dtFechaFinal = new DevExpress.XtraEditors.DateEdit();
        label19 = new Label();
        txtNeto = new DevExpress.XtraEditors.SpinEdit();
        label15 = new Label();
        dtFechaInicial = new DevExpress.XtraEditors.DateEdit();
        label21 = new Label();
        txtDiasPagados = new DevExpress.XtraEditors.SpinEdit();
        label12 = new Label();
        txtSalarioDiarioIntegrado = new DevExpress.XtraEditors.SpinEdit();
        label16 = new Label();
        txtTotalExento = new DevExpress.XtraEditors.SpinEdit();
        label10 = new Label();
        txtTotalGravado = new DevExpress.XtraEditors.SpinEdit();
        gbOtrosPagos = new GroupBox();
        tableLayoutPanel14 = new TableLayoutPanel();
        gOtrosPagos = new DevExpress.XtraGrid.GridControl();
        gvOtrosPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
        colOP_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
        colOP_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
        colOP_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
        txtOP_Importe = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        gbDeducciones = new GroupBox();
        tableLayoutPanel11 = new TableLayoutPanel();
        gDeducciones = new DevExpress.XtraGrid.GridControl();
        gvDeducciones = new DevExpress.XtraGrid.Views.Grid.GridView();
        colD_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
        colD_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
        colD_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
        txtD_Importe = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        gbPercepciones = new GroupBox();
        tableLayoutPanel10 = new TableLayoutPanel();
        gPercepciones = new DevExpress.XtraGrid.GridControl();
        gvPercepciones = new DevExpress.XtraGrid.Views.Grid.GridView();
        colP_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
        colP_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
        colP_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
        txtP_Importe = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        colP_Gravado = new DevExpress.XtraGrid.Columns.GridColumn();
        colP_Exento = new DevExpress.XtraGrid.Columns.GridColumn();
        tlpRecibo.SuspendLayout();
        gbTotales.SuspendLayout();
        tableLayoutPanel16.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dtFechaPago.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaPago.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaFinal.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaFinal.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNeto.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaInicial.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaInicial.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtDiasPagados.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSalarioDiarioIntegrado.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTotalExento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTotalGravado.Properties).BeginInit();
        gbOtrosPagos.SuspendLayout();
        tableLayoutPanel14.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gOtrosPagos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvOtrosPagos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtOP_Importe).BeginInit();
        gbDeducciones.SuspendLayout();
        tableLayoutPanel11.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gDeducciones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvDeducciones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtD_Importe).BeginInit();
        gbPercepciones.SuspendLayout();
        tableLayoutPanel10.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gPercepciones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvPercepciones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtP_Importe).BeginInit();
        SuspendLayout();
        // 
        // tlpRecibo
        // 
        tlpRecibo.ColumnCount = 2;
        tlpRecibo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tlpRecibo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tlpRecibo.Controls.Add(gbTotales, 1, 1);
        tlpRecibo.Controls.Add(gbOtrosPagos, 0, 1);
        tlpRecibo.Controls.Add(gbDeducciones, 1, 0);
        tlpRecibo.Controls.Add(gbPercepciones, 0, 0);
        tlpRecibo.Dock = DockStyle.Fill;
        tlpRecibo.Location = new Point(0, 0);
        tlpRecibo.Name = "tlpRecibo";
        tlpRecibo.RowCount = 2;
        tlpRecibo.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tlpRecibo.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tlpRecibo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tlpRecibo.Size = new Size(751, 456);
        tlpRecibo.TabIndex = 5;
        // 
        // gbTotales
        // 
        gbTotales.Controls.Add(tableLayoutPanel16);
        gbTotales.Dock = DockStyle.Fill;
        gbTotales.Location = new Point(378, 231);
        gbTotales.Name = "gbTotales";
        gbTotales.Size = new Size(370, 222);
        gbTotales.TabIndex = 23;
        gbTotales.TabStop = false;
        gbTotales.Text = "Generales";
        // 
        // tableLayoutPanel16
        // 
        tableLayoutPanel16.ColumnCount = 4;
        tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.02198F));
        tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 26.64835F));
        tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.81567F));
        tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        tableLayoutPanel16.Controls.Add(label9, 0, 1);
        tableLayoutPanel16.Controls.Add(dtFechaPago, 1, 1);
        tableLayoutPanel16.Controls.Add(label8, 2, 0);
        tableLayoutPanel16.Controls.Add(dtFechaFinal, 3, 0);
        tableLayoutPanel16.Controls.Add(label19, 2, 5);
        tableLayoutPanel16.Controls.Add(txtNeto, 3, 5);
        tableLayoutPanel16.Controls.Add(label15, 0, 0);
        tableLayoutPanel16.Controls.Add(dtFechaInicial, 1, 0);
        tableLayoutPanel16.Controls.Add(label21, 2, 1);
        tableLayoutPanel16.Controls.Add(txtDiasPagados, 3, 1);
        tableLayoutPanel16.Controls.Add(label12, 0, 2);
        tableLayoutPanel16.Controls.Add(txtSalarioDiarioIntegrado, 1, 2);
        tableLayoutPanel16.Controls.Add(label16, 0, 4);
        tableLayoutPanel16.Controls.Add(txtTotalExento, 1, 4);
        tableLayoutPanel16.Controls.Add(label10, 2, 4);
        tableLayoutPanel16.Controls.Add(txtTotalGravado, 3, 4);
        tableLayoutPanel16.Dock = DockStyle.Fill;
        tableLayoutPanel16.Location = new Point(3, 16);
        tableLayoutPanel16.Name = "tableLayoutPanel16";
        tableLayoutPanel16.RowCount = 6;
        tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
        tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
        tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
        tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
        tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
        tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
        tableLayoutPanel16.Size = new Size(364, 203);
        tableLayoutPanel16.TabIndex = 0;
        // 
        // label9
        // 
        label9.Anchor = AnchorStyles.Right;
        label9.AutoSize = true;
        label9.Location = new Point(35, 43);
        label9.Name = "label9";
        label9.Size = new Size(64, 13);
        label9.TabIndex = 22;
        label9.Text = "Fecha pago";
        // 
        // dtFechaPago
        // 
        dtFechaPago.Anchor = AnchorStyles.Left;
        dtFechaPago.EditValue = null;
        dtFechaPago.Location = new Point(105, 39);
        dtFechaPago.Name = "dtFechaPago";
        dtFechaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3,
                serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        dtFechaPago.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtFechaPago.Properties.ReadOnly = true;
        dtFechaPago.Size = new Size(89, 20);
        dtFechaPago.TabIndex = 23;
        // 
        // label8
        // 
        label8.Anchor = AnchorStyles.Right;
        label8.AutoSize = true;
        label8.Location = new Point(209, 10);
        label8.Name = "label8";
        label8.Size = new Size(59, 13);
        label8.TabIndex = 20;
        label8.Text = "Fecha final";
        // 
        // dtFechaFinal
        // 
        dtFechaFinal.Anchor = AnchorStyles.Left;
        dtFechaFinal.EditValue = null;
        dtFechaFinal.Location = new Point(274, 6);
        dtFechaFinal.Name = "dtFechaFinal";
        dtFechaFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7,
                serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        dtFechaFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtFechaFinal.Properties.ReadOnly = true;
        dtFechaFinal.Size = new Size(87, 20);
        dtFechaFinal.TabIndex = 21;
        // 
        // label19
        // 
        label19.Anchor = AnchorStyles.Right;
        label19.AutoSize = true;
        label19.Location = new Point(226, 171);
        label19.Name = "label19";
        label19.Size = new Size(42, 26);
        label19.TabIndex = 4;
        label19.Text = "Neto a pagar";
        // 
        // txtNeto
        // 
        txtNeto.Anchor = AnchorStyles.Left;
        txtNeto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtNeto.Location = new Point(274, 174);
        txtNeto.Name = "txtNeto";
        txtNeto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11,
                serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        txtNeto.Properties.Mask.EditMask = "c2";
        txtNeto.Properties.Mask.UseMaskAsDisplayFormat = true;
        txtNeto.Properties.ReadOnly = true;
        txtNeto.Size = new Size(87, 20);
        txtNeto.TabIndex = 5;
        // 
        // label15
        // 
        label15.Anchor = AnchorStyles.Right;
        label15.AutoSize = true;
        label15.Location = new Point(33, 10);
        label15.Name = "label15";
        label15.Size = new Size(66, 13);
        label15.TabIndex = 14;
        label15.Text = "Fecha inicial";
        // 
        // dtFechaInicial
        // 
        dtFechaInicial.Anchor = AnchorStyles.Left;
        dtFechaInicial.EditValue = null;
        dtFechaInicial.Location = new Point(105, 6);
        dtFechaInicial.Name = "dtFechaInicial";
        dtFechaInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15,
                serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        dtFechaInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtFechaInicial.Properties.ReadOnly = true;
        dtFechaInicial.Size = new Size(89, 20);
        dtFechaInicial.TabIndex = 19;
        // 
        // label21
        // 
        label21.Anchor = AnchorStyles.Right;
        label21.AutoSize = true;
        label21.Location = new Point(220, 36);
        label21.Name = "label21";
        label21.Size = new Size(48, 26);
        label21.TabIndex = 0;
        label21.Text = "Días pagados";
        // 
        // txtDiasPagados
        // 
        txtDiasPagados.Anchor = AnchorStyles.Left;
        txtDiasPagados.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtDiasPagados.Location = new Point(274, 39);
        txtDiasPagados.Name = "txtDiasPagados";
        txtDiasPagados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19,
                serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        txtDiasPagados.Properties.Mask.EditMask = "n0";
        txtDiasPagados.Properties.Mask.UseMaskAsDisplayFormat = true;
        txtDiasPagados.Properties.ReadOnly = true;
        txtDiasPagados.Size = new Size(54, 20);
        txtDiasPagados.TabIndex = 1;
        // 
        // label12
        // 
        label12.Anchor = AnchorStyles.Right;
        label12.AutoSize = true;
        label12.Location = new Point(29, 69);
        label12.Name = "label12";
        label12.Size = new Size(70, 26);
        label12.TabIndex = 16;
        label12.Text = "Salario diario integrado";
        // 
        // txtSalarioDiarioIntegrado
        // 
        txtSalarioDiarioIntegrado.Anchor = AnchorStyles.Left;
        txtSalarioDiarioIntegrado.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtSalarioDiarioIntegrado.Location = new Point(105, 72);
        txtSalarioDiarioIntegrado.Name = "txtSalarioDiarioIntegrado";
        txtSalarioDiarioIntegrado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23,
                serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        txtSalarioDiarioIntegrado.Properties.Mask.EditMask = "c";
        txtSalarioDiarioIntegrado.Properties.Mask.UseMaskAsDisplayFormat = true;
        txtSalarioDiarioIntegrado.Properties.ReadOnly = true;
        txtSalarioDiarioIntegrado.Size = new Size(89, 20);
        txtSalarioDiarioIntegrado.TabIndex = 17;
        // 
        // label16
        // 
        label16.Anchor = AnchorStyles.Right;
        label16.AutoSize = true;
        label16.Location = new Point(33, 142);
        label16.Name = "label16";
        label16.Size = new Size(66, 13);
        label16.TabIndex = 6;
        label16.Text = "Total exento";
        // 
        // txtTotalExento
        // 
        txtTotalExento.Anchor = AnchorStyles.Left;
        txtTotalExento.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtTotalExento.Location = new Point(105, 138);
        txtTotalExento.Name = "txtTotalExento";
        txtTotalExento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27,
                serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        txtTotalExento.Properties.Mask.EditMask = "c2";
        txtTotalExento.Properties.Mask.UseMaskAsDisplayFormat = true;
        txtTotalExento.Properties.ReadOnly = true;
        txtTotalExento.Size = new Size(89, 20);
        txtTotalExento.TabIndex = 7;
        // 
        // label10
        // 
        label10.Anchor = AnchorStyles.Right;
        label10.AutoSize = true;
        label10.Location = new Point(222, 135);
        label10.Name = "label10";
        label10.Size = new Size(46, 26);
        label10.TabIndex = 24;
        label10.Text = "Total gravado";
        // 
        // txtTotalGravado
        // 
        txtTotalGravado.Anchor = AnchorStyles.Left;
        txtTotalGravado.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        txtTotalGravado.Location = new Point(274, 138);
        txtTotalGravado.Name = "txtTotalGravado";
        txtTotalGravado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31,
                serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        txtTotalGravado.Properties.Mask.EditMask = "c2";
        txtTotalGravado.Properties.Mask.UseMaskAsDisplayFormat = true;
        txtTotalGravado.Properties.ReadOnly = true;
        txtTotalGravado.Size = new Size(87, 20);
        txtTotalGravado.TabIndex = 25;
        // 
        // gbOtrosPagos
        // 
        gbOtrosPagos.Controls.Add(tableLayoutPanel14);
        gbOtrosPagos.Dock = DockStyle.Fill;
        gbOtrosPagos.Location = new Point(3, 231);
        gbOtrosPagos.Name = "gbOtrosPagos";
        gbOtrosPagos.Size = new Size(369, 222);
        gbOtrosPagos.TabIndex = 22;
        gbOtrosPagos.TabStop = false;
        gbOtrosPagos.Text = "Otros pagos";
        // 
        // tableLayoutPanel14
        // 
        tableLayoutPanel14.ColumnCount = 1;
        tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel14.Controls.Add(gOtrosPagos, 0, 0);
        tableLayoutPanel14.Dock = DockStyle.Fill;
        tableLayoutPanel14.Location = new Point(3, 16);
        tableLayoutPanel14.Name = "tableLayoutPanel14";
        tableLayoutPanel14.RowCount = 1;
        tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 203F));
        tableLayoutPanel14.Size = new Size(363, 203);
        tableLayoutPanel14.TabIndex = 0;
        // 
        // gOtrosPagos
        // 
        gOtrosPagos.Dock = DockStyle.Fill;
        gOtrosPagos.EmbeddedNavigator.Buttons.Append.Visible = false;
        gOtrosPagos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        gOtrosPagos.EmbeddedNavigator.Buttons.Edit.Visible = false;
        gOtrosPagos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        gOtrosPagos.Location = new Point(3, 3);
        gOtrosPagos.MainView = gvOtrosPagos;
        gOtrosPagos.Name = "gOtrosPagos";
        gOtrosPagos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            { txtOP_Importe });
        gOtrosPagos.Size = new Size(357, 197);
        gOtrosPagos.TabIndex = 1;
        gOtrosPagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvOtrosPagos });
        // 
        // gvOtrosPagos
        // 
        gvOtrosPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            { colOP_Codigo, colOP_Descripcion, colOP_Importe });
        gvOtrosPagos.GridControl = gOtrosPagos;
        gvOtrosPagos.Name = "gvOtrosPagos";
        gvOtrosPagos.OptionsView.ShowFooter = true;
        gvOtrosPagos.OptionsView.ShowGroupPanel = false;
        // 
        // colOP_Codigo
        // 
        colOP_Codigo.AppearanceHeader.Options.UseTextOptions = true;
        colOP_Codigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colOP_Codigo.Caption = "Código";
        colOP_Codigo.FieldName = "Codigo";
        colOP_Codigo.Name = "colOP_Codigo";
        colOP_Codigo.Visible = true;
        colOP_Codigo.VisibleIndex = 0;
        colOP_Codigo.Width = 71;
        // 
        // colOP_Descripcion
        // 
        colOP_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
        colOP_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colOP_Descripcion.Caption = "Descripción";
        colOP_Descripcion.FieldName = "Descripcion";
        colOP_Descripcion.Name = "colOP_Descripcion";
        colOP_Descripcion.OptionsColumn.ReadOnly = true;
        colOP_Descripcion.OptionsColumn.TabStop = false;
        colOP_Descripcion.Visible = true;
        colOP_Descripcion.VisibleIndex = 1;
        colOP_Descripcion.Width = 207;
        // 
        // colOP_Importe
        // 
        colOP_Importe.AppearanceHeader.Options.UseTextOptions = true;
        colOP_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colOP_Importe.Caption = "Importe";
        colOP_Importe.ColumnEdit = txtOP_Importe;
        colOP_Importe.FieldName = "Importe";
        colOP_Importe.Name = "colOP_Importe";
        colOP_Importe.OptionsColumn.ReadOnly = true;
        colOP_Importe.OptionsColumn.TabStop = false;
        colOP_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
        {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe",
                "Otros pagos {0:c}")
        });
        colOP_Importe.Visible = true;
        colOP_Importe.VisibleIndex = 2;
        colOP_Importe.Width = 82;
        // 
        // txtOP_Importe
        // 
        txtOP_Importe.AutoHeight = false;
        txtOP_Importe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35,
                serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        txtOP_Importe.Mask.EditMask = "c";
        txtOP_Importe.Mask.UseMaskAsDisplayFormat = true;
        txtOP_Importe.Name = "txtOP_Importe";
        // 
        // gbDeducciones
        // 
        gbDeducciones.Controls.Add(tableLayoutPanel11);
        gbDeducciones.Dock = DockStyle.Fill;
        gbDeducciones.Location = new Point(378, 3);
        gbDeducciones.Name = "gbDeducciones";
        gbDeducciones.Size = new Size(370, 222);
        gbDeducciones.TabIndex = 21;
        gbDeducciones.TabStop = false;
        gbDeducciones.Text = "Deducciones";
        // 
        // tableLayoutPanel11
        // 
        tableLayoutPanel11.ColumnCount = 1;
        tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel11.Controls.Add(gDeducciones, 0, 0);
        tableLayoutPanel11.Dock = DockStyle.Fill;
        tableLayoutPanel11.Location = new Point(3, 16);
        tableLayoutPanel11.Name = "tableLayoutPanel11";
        tableLayoutPanel11.RowCount = 1;
        tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 203F));
        tableLayoutPanel11.Size = new Size(364, 203);
        tableLayoutPanel11.TabIndex = 0;
        // 
        // gDeducciones
        // 
        gDeducciones.Dock = DockStyle.Fill;
        gDeducciones.EmbeddedNavigator.Buttons.Append.Visible = false;
        gDeducciones.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        gDeducciones.EmbeddedNavigator.Buttons.Edit.Visible = false;
        gDeducciones.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        gDeducciones.Location = new Point(3, 3);
        gDeducciones.MainView = gvDeducciones;
        gDeducciones.Name = "gDeducciones";
        gDeducciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtD_Importe });
        gDeducciones.Size = new Size(358, 197);
        gDeducciones.TabIndex = 1;
        gDeducciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDeducciones });
        // 
        // gvDeducciones
        // 
        gvDeducciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            { colD_Codigo, colD_Descripcion, colD_Importe });
        gvDeducciones.GridControl = gDeducciones;
        gvDeducciones.Name = "gvDeducciones";
        gvDeducciones.OptionsView.ShowFooter = true;
        gvDeducciones.OptionsView.ShowGroupPanel = false;
        // 
        // colD_Codigo
        // 
        colD_Codigo.AppearanceHeader.Options.UseTextOptions = true;
        colD_Codigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colD_Codigo.Caption = "Código";
        colD_Codigo.FieldName = "Codigo";
        colD_Codigo.Name = "colD_Codigo";
        colD_Codigo.Visible = true;
        colD_Codigo.VisibleIndex = 0;
        colD_Codigo.Width = 71;
        // 
        // colD_Descripcion
        // 
        colD_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
        colD_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colD_Descripcion.Caption = "Descripción";
        colD_Descripcion.FieldName = "Descripcion";
        colD_Descripcion.Name = "colD_Descripcion";
        colD_Descripcion.OptionsColumn.ReadOnly = true;
        colD_Descripcion.OptionsColumn.TabStop = false;
        colD_Descripcion.Visible = true;
        colD_Descripcion.VisibleIndex = 1;
        colD_Descripcion.Width = 207;
        // 
        // colD_Importe
        // 
        colD_Importe.AppearanceHeader.Options.UseTextOptions = true;
        colD_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colD_Importe.Caption = "Importe";
        colD_Importe.ColumnEdit = txtD_Importe;
        colD_Importe.FieldName = "Importe";
        colD_Importe.Name = "colD_Importe";
        colD_Importe.OptionsColumn.ReadOnly = true;
        colD_Importe.OptionsColumn.TabStop = false;
        colD_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
        {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe",
                "Deduc. {0:c}")
        });
        colD_Importe.Visible = true;
        colD_Importe.VisibleIndex = 2;
        colD_Importe.Width = 82;
        // 
        // txtD_Importe
        // 
        txtD_Importe.AutoHeight = false;
        txtD_Importe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39,
                serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        txtD_Importe.Mask.EditMask = "c";
        txtD_Importe.Mask.UseMaskAsDisplayFormat = true;
        txtD_Importe.Name = "txtD_Importe";
        // 
        // gbPercepciones
        // 
        gbPercepciones.Controls.Add(tableLayoutPanel10);
        gbPercepciones.Dock = DockStyle.Fill;
        gbPercepciones.Location = new Point(3, 3);
        gbPercepciones.Name = "gbPercepciones";
        gbPercepciones.Size = new Size(369, 222);
        gbPercepciones.TabIndex = 20;
        gbPercepciones.TabStop = false;
        gbPercepciones.Text = "Percepciones";
        // 
        // tableLayoutPanel10
        // 
        tableLayoutPanel10.ColumnCount = 1;
        tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel10.Controls.Add(gPercepciones, 0, 0);
        tableLayoutPanel10.Dock = DockStyle.Fill;
        tableLayoutPanel10.Location = new Point(3, 16);
        tableLayoutPanel10.Name = "tableLayoutPanel10";
        tableLayoutPanel10.RowCount = 1;
        tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 158F));
        tableLayoutPanel10.Size = new Size(363, 203);
        tableLayoutPanel10.TabIndex = 0;
        // 
        // gPercepciones
        // 
        gPercepciones.Dock = DockStyle.Fill;
        gPercepciones.EmbeddedNavigator.Buttons.Append.Visible = false;
        gPercepciones.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        gPercepciones.EmbeddedNavigator.Buttons.Edit.Visible = false;
        gPercepciones.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        gPercepciones.Location = new Point(3, 3);
        gPercepciones.MainView = gvPercepciones;
        gPercepciones.Name = "gPercepciones";
        gPercepciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtP_Importe });
        gPercepciones.Size = new Size(357, 197);
        gPercepciones.TabIndex = 1;
        gPercepciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPercepciones });
        // 
        // gvPercepciones
        // 
        gvPercepciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            { colP_Codigo, colP_Descripcion, colP_Importe, colP_Gravado, colP_Exento });
        gvPercepciones.GridControl = gPercepciones;
        gvPercepciones.Name = "gvPercepciones";
        gvPercepciones.OptionsView.ShowFooter = true;
        gvPercepciones.OptionsView.ShowGroupPanel = false;
        // 
        // colP_Codigo
        // 
        colP_Codigo.AppearanceHeader.Options.UseTextOptions = true;
        colP_Codigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colP_Codigo.Caption = "Código";
        colP_Codigo.FieldName = "Codigo";
        colP_Codigo.Name = "colP_Codigo";
        colP_Codigo.Visible = true;
        colP_Codigo.VisibleIndex = 0;
        colP_Codigo.Width = 49;
        // 
        // colP_Descripcion
        // 
        colP_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
        colP_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colP_Descripcion.Caption = "Descripción";
        colP_Descripcion.FieldName = "Descripcion";
        colP_Descripcion.Name = "colP_Descripcion";
        colP_Descripcion.OptionsColumn.ReadOnly = true;
        colP_Descripcion.OptionsColumn.TabStop = false;
        colP_Descripcion.Visible = true;
        colP_Descripcion.VisibleIndex = 1;
        colP_Descripcion.Width = 110;
        // 
        // colP_Importe
        // 
        colP_Importe.AppearanceHeader.Options.UseTextOptions = true;
        colP_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colP_Importe.Caption = "Importe";
        colP_Importe.ColumnEdit = txtP_Importe;
        colP_Importe.FieldName = "Importe";
        colP_Importe.Name = "colP_Importe";
        colP_Importe.OptionsColumn.ReadOnly = true;
        colP_Importe.OptionsColumn.TabStop = false;
        colP_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
        {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe",
                "Percep. {0:c}")
        });
        colP_Importe.Visible = true;
        colP_Importe.VisibleIndex = 2;
        colP_Importe.Width = 67;
        // 
        // txtP_Importe
        // 
        txtP_Importe.AutoHeight = false;
        txtP_Importe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1,
                true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(Keys.None),
                serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43,
                serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
        });
        txtP_Importe.Mask.EditMask = "c";
        txtP_Importe.Mask.UseMaskAsDisplayFormat = true;
        txtP_Importe.Name = "txtP_Importe";
        // 
        // colP_Gravado
        // 
        colP_Gravado.AppearanceHeader.Options.UseTextOptions = true;
        colP_Gravado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colP_Gravado.Caption = "Gravado";
        colP_Gravado.ColumnEdit = txtP_Importe;
        colP_Gravado.FieldName = "Gravado";
        colP_Gravado.Name = "colP_Gravado";
        colP_Gravado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
        {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gravado",
                "Gravado {0:c}")
        });
        colP_Gravado.Visible = true;
        colP_Gravado.VisibleIndex = 3;
        colP_Gravado.Width = 62;
        // 
        // colP_Exento
        // 
        colP_Exento.AppearanceHeader.Options.UseTextOptions = true;
        colP_Exento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        colP_Exento.Caption = "Exento";
        colP_Exento.ColumnEdit = txtP_Importe;
        colP_Exento.FieldName = "Exento";
        colP_Exento.Name = "colP_Exento";
        colP_Exento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
        {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Exento",
                "Exento {0:c}")
        });
        colP_Exento.Visible = true;
        colP_Exento.VisibleIndex = 4;
        colP_Exento.Width = 66;
        // 
        // ucReciboNomina
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tlpRecibo);
        Name = "ucReciboNomina";
        Size = new Size(751, 456);
        tlpRecibo.ResumeLayout(false);
        gbTotales.ResumeLayout(false);
        tableLayoutPanel16.ResumeLayout(false);
        tableLayoutPanel16.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dtFechaPago.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaPago.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaFinal.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaFinal.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNeto.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaInicial.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtFechaInicial.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtDiasPagados.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSalarioDiarioIntegrado.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTotalExento.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTotalGravado.Properties).EndInit();
        gbOtrosPagos.ResumeLayout(false);
        tableLayoutPanel14.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gOtrosPagos).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvOtrosPagos).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtOP_Importe).EndInit();
        gbDeducciones.ResumeLayout(false);
        tableLayoutPanel11.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gDeducciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvDeducciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtD_Importe).EndInit();
        gbPercepciones.ResumeLayout(false);
        tableLayoutPanel10.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gPercepciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvPercepciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtP_Importe).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
