/*
 * Loads one payment receipt by IdCFDI and shows its header, issuer, receiver and the payments it
 * applies to related documents. It also checks the receipt's status with the SAT service and lets
 * the user build and save an accounting entry for it. On load, the lookup tables are read,
 * InitVars creates an empty prPolizas, and CargarDatos decompresses the stored XML, parses it with
 * the 3.3 or 4.0 reader, and fills lstPagos and the status label. Picking a template in
 * luPlantilla turns the receipt's stored amounts into debit and credit lines in
 * poliza.LstPartidas, which gvConta edits and validates row by row. Aceptar revalidates the whole
 * entry, saves it through DB, moves the receipt from LstComprobantesError to LstComprobantesOK and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;


using QuasaRo;
using QuasaRo.WebServices.Sat;

using Dbase;

namespace TorvaDor.Capturas
{
  public partial class ContaPagos : RibbonForm
  {
    #region Private variables
    /// <summary>
    /// Shared database wrapper: GuardarDatos hands it to the poliza, and rbtnAceptar_ItemClick
    /// opens and closes its connection around the save.
    /// </summary>
    private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3);
    private csControlCambios _controlCambios = null;

    private string _periodo = string.Empty;
    /// <summary>
    /// Key of the receipt to show, read on Load by CargarDatos and later by GetImportes, the line
    /// concepts, the save and the refresh of LstComprobantesOK.
    /// </summary>
    public int IdCFDI { get; set; } = 0;
    /// <summary>
    /// Accounting period of the entry; GuardarDatos uses it both as the poliza period and to look
    /// up the folio.
    /// </summary>
    public string Periodo { get { return _periodo; } set { _periodo = value; } }
    /// <summary>
    /// Issuer RFC read from the XML; GuardarDatos compares it with csGlobal.rfcEmpresa to choose
    /// the "COB" or "PAG" folio.
    /// </summary>
    private string _RFCEmisor = string.Empty;

    private DataTable dtUsoCFDI = new DataTable();
    private DataTable dtPlantillas = new DataTable();
    /// <summary>
    /// dtCuentas feeds the account tree lookup, while dtCuentasOP holds the accounts that accept
    /// postings; ValidaGrid and Revalida reject any IdCuenta not found in dtCuentasOP.
    /// </summary>
    private DataTable dtCuentas = new DataTable();
    private DataTable dtCuentasOP = new DataTable();
    /// <summary>
    /// Maps importe types (column Tipo) to IdImporte; GetImportes uses it to match the receipt's
    /// stored amounts to template lines.
    /// </summary>
    private DataTable dtImportes = new DataTable();

    private BindingList<csCFDI> _lstComprobantesOK = new BindingList<csCFDI>();
    private BindingList<csCFDI> _lstComprobantesError = new BindingList<csCFDI>();
    /// <summary>
    /// Lists supplied by the caller; after a successful save this receipt is removed from the error
    /// list and a freshly read copy is added to the OK list.
    /// </summary>
    public BindingList<csCFDI> LstComprobantesOK { get { return _lstComprobantesOK; } set { _lstComprobantesOK = value; } }
    public BindingList<csCFDI> LstComprobantesError { get { return _lstComprobantesError; } set { _lstComprobantesError = value; } }

    /// <summary>
    /// Holds one item per related document of every payment in the complement and is bound to
    /// gPartidas.
    /// </summary>
    private BindingList<csPagos> lstPagos = new BindingList<csPagos>();

    private bool _limpiando = false;
    /// <summary>
    /// Set just before luPlantilla.ShowPopup so that luPlantilla_QueryPopUp cancels that one popup
    /// request and clears the flag again.
    /// </summary>
    private bool _forzar = false;
    /// <summary>
    /// Entry being built. It stays null until InitVars runs, so InitVars must precede CargarDatos,
    /// whose CargaGrid binds poliza.LstPartidas.
    /// </summary>
    private prPolizas poliza;
    #endregion

    #region Constructor
    public ContaPagos()
    {
      InitializeComponent();
      DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
      this.Icon = xBasic.setIcon();
    }
    #endregion

    #region Funciones y procedimientos privados

    #region Funciones y procedimientos de inicialización
    private void InitVars()
    {
      //Limpia los controles antes de iniciar;
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, errorProv);

      // Each load starts from an empty entry with no lines.
      poliza = new prPolizas();
    }
    private void CargaCuentas()
    {
      csqlCatalogoCuentas oCuentas = new csqlCatalogoCuentas();
      // Postable accounts, kept only for validation; the table loaded next is the one bound to the
      // tree editor. gvConta_CellValueChanged calls this method again to refresh both tables.
      dtCuentasOP = oCuentas.LeeCuentasAsignables();

      dtCuentas = oCuentas.LeeCuentasLookup();
      tlCuentas.DataSource = dtCuentas;
    }
    private void CargaAuxiliares()
    {
      csqlSAT oSAT = new csqlSAT();
      dtUsoCFDI = oSAT.LeeSATUsoCFDI(false);
      luUsoCFDI.Properties.DataSource = dtUsoCFDI;
      // The value member is the code, so the UsoCFDI value taken from the XML selects its row
      // directly; the shown text is rebuilt in luFormaPago_CustomDisplayText.
      luUsoCFDI.Properties.ValueMember = "Codigo";
      luUsoCFDI.Properties.DisplayMember = "Descripcion";

      csqlPlantillasContables oPlantillas = new csqlPlantillasContables();
      dtPlantillas = oPlantillas.LeePlantillasContables();
      luPlantilla.Properties.DataSource = dtPlantillas;
      // The template key is IdPlantillaContable; GetImportes converts EditValue to int to read
      // that template's lines.
      luPlantilla.Properties.ValueMember = "IdPlantillaContable";
      luPlantilla.Properties.DisplayMember = "Codigo";

      csqlTiposImportes oTiposImportes = new csqlTiposImportes();
      dtImportes = oTiposImportes.LeeTiposImportes();

      CargaCuentas();
    }
    private void CargaGridConta()
    {
      gConta.BeginUpdate();//Evita que se repinte la tabla y se traten de inicializar los datos de los combos antes de cargarlos
      try
      {
        // Clearing DataSource first forces the grid to rebind even when the same list instance is
        // assigned again.
        gConta.DataSource = null;
        gConta.DataSource = poliza.LstPartidas;
        gConta.ForceInitialize();
      }
      finally
      {
        gConta.EndUpdate();
      }
    }
    private void CargaGrid()
    {
      gPartidas.BeginUpdate();//Evita que se repinte la tabla y se traten de inicializar los datos de los combos antes de cargarlos
      try
      {
        gPartidas.DataSource = null;
        gPartidas.DataSource = lstPagos;
        gPartidas.ForceInitialize();
      }
      finally
      {
        gPartidas.EndUpdate();
      }
      // The accounting grid is rebound together with the payments grid, so both reflect the
      // current lists.
      CargaGridConta();
    }
    /// <summary>
    /// Fills the form from a CFDI 3.3 archive. It decompresses the Archivo column, parses the XML,
    /// copies header, issuer and receiver data, and adds a csPagos item for each related document
    /// of every Pagos 1.0 payment. It then queries the SAT status. Any error is rethrown carrying
    /// only its message, which CargarDatos displays.
    /// </summary>
    private void AplicaDatos33(DataRow dr)
    {
      try
      {
        QuasaRo.Utilerias.Compresor.Descomprimir descomprimir = new QuasaRo.Utilerias.Compresor.Descomprimir();
        byte[] stringXML = descomprimir.DescomprimirXML((byte[])dr["Archivo"]);

        QuasaRo.Utilerias.Lector.LectorCfdv33 lectorXML = new QuasaRo.Utilerias.Lector.LectorCfdv33();
        QuasaRo.Utilerias.Lector.ResumenCfdv33 dtsXML = lectorXML.LeerXml(stringXML);

        txtSerie.Text = dtsXML.serie;
        txtFolio.Text = dtsXML.folio;
        // Convert.ToDateTime parses the XML date text using the current culture.
        dtFecha.DateTime = Convert.ToDateTime(dtsXML.fecha);
        txtFechaTimbrado.Text = dtsXML.fechaTimbrado;
        txtUUID.Text = dtsXML.uuid;
        luUsoCFDI.EditValue = dtsXML.receptor.UsoCFDI;

        string sEmisor = dtsXML.emisor.Rfc + System.Environment.NewLine + System.Environment.NewLine + dtsXML.emisor.Nombre;
        txtEmisor.Text = sEmisor;
        _RFCEmisor = dtsXML.emisor.Rfc;

        string sReceptor = dtsXML.receptor.Rfc + System.Environment.NewLine + System.Environment.NewLine + dtsXML.receptor.Nombre;
        txtReceptor.Text = sReceptor;

        foreach (QuasaRo.Complementos.Comprobante.Pagos10.Pagos p in dtsXML.pagos)
        {
          foreach (QuasaRo.Complementos.Comprobante.Pagos10.PagosPago pp in p.Pago)
          {
            // With several payments, each one overwrites the exchange rate and currency fields, so
            // the form shows the last payment's values; an absent TipoCambioP is shown as 1.
            if (!pp.TipoCambioPSpecified)
              txtTipoCambio.Value = 1;
            else
              txtTipoCambio.Value = pp.TipoCambioP;
            txtMoneda.Text = pp.MonedaP;
            foreach (QuasaRo.Complementos.Comprobante.Pagos10.PagosPagoDoctoRelacionado dr33 in pp.DoctoRelacionado)
            {
              csPagos item = new csPagos();
              item.UUID = dr33.IdDocumento;
              item.Folio = dr33.Folio;
              item.MonedaDR = dr33.MonedaDR;
              item.TipoCambioDR = dr33.TipoCambioDRSpecified ? dr33.TipoCambioDR : 1.0000M;
              item.SaldoAnterior = dr33.ImpSaldoAnt;
              item.Pago = dr33.ImpPagado;
              item.SaldoInsoluto = dr33.ImpSaldoInsoluto;
              // NumParcialidad is converted to int, so a non-numeric value throws and aborts the
              // load.
              item.Parcialidad = Convert.ToInt32(dr33.NumParcialidad);
              lstPagos.Add(item);
            }
          }
        }

        // The verification text is searched for "Estado:"; the state is read from 8 characters
        // past the marker's start, which skips the marker and one following character. For
        // "Estado: Vigente", IndexOf is 0, posEstado is 8 and the label shows VIGENTE in
        // SteelBlue; any other state is shown in red. If the marker is absent, IndexOf returns -1
        // and the text from index 7 is used.
        string SatVerifica = FachadaSat.VerificarCfdi(dtsXML.total, dtsXML.emisor.Rfc, dtsXML.receptor.Rfc, dtsXML.uuid);
        int posEstado = SatVerifica.IndexOf("Estado:") + 8;
        if (SatVerifica.Substring(posEstado).ToUpper() == "VIGENTE")
          lblEstado.ForeColor = System.Drawing.Color.SteelBlue;
        else
          lblEstado.ForeColor = System.Drawing.Color.Red;
        // GetImportes, GuardarDatos and gvConta_CellValueChanged later compare this label with
        // "VIGENTE" to choose the line concept.
        lblEstado.Text = SatVerifica.Substring(posEstado).ToUpper();
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }
    /// <summary>
    /// Same flow as AplicaDatos33 for a CFDI 4.0 archive, reading the Pagos 2.0 complement with the
    /// 4.0 reader.
    /// </summary>
    private void AplicaDatos40(DataRow dr)
    {
      try
      {
        QuasaRo.Utilerias.Compresor.Descomprimir descomprimir = new QuasaRo.Utilerias.Compresor.Descomprimir();
        byte[] stringXML = descomprimir.DescomprimirXML((byte[])dr["Archivo"]);

        QuasaRo.Utilerias.Lector.LectorCfdv40 lectorXML = new QuasaRo.Utilerias.Lector.LectorCfdv40();
        QuasaRo.Utilerias.Lector.ResumenCfdv40 dtsXML = lectorXML.LeerXml(stringXML);

        txtSerie.Text = dtsXML.serie;
        txtFolio.Text = dtsXML.folio;
        dtFecha.DateTime = Convert.ToDateTime(dtsXML.fecha);
        txtFechaTimbrado.Text = dtsXML.fechaTimbrado;
        txtUUID.Text = dtsXML.uuid;
        luUsoCFDI.EditValue = dtsXML.receptor.UsoCFDI;

        string sEmisor = dtsXML.emisor.Rfc + System.Environment.NewLine + System.Environment.NewLine + dtsXML.emisor.Nombre;
        txtEmisor.Text = sEmisor;
        _RFCEmisor = dtsXML.emisor.Rfc;

        string sReceptor = dtsXML.receptor.Rfc + System.Environment.NewLine + System.Environment.NewLine + dtsXML.receptor.Nombre;
        txtReceptor.Text = sReceptor;

        foreach (QuasaRo.Complementos.Comprobante.Pagos20.Pagos p in dtsXML.pagos20)
        {
          foreach (QuasaRo.Complementos.Comprobante.Pagos20.PagosPago pp in p.Pago)
          {
            if (!pp.TipoCambioPSpecified)
              txtTipoCambio.Value = 1;
            else
              txtTipoCambio.Value = pp.TipoCambioP;
            txtMoneda.Text = pp.MonedaP;
            // In Pagos 2.0 the related document's exchange rate is EquivalenciaDR (1 when absent).
            foreach (QuasaRo.Complementos.Comprobante.Pagos20.PagosPagoDoctoRelacionado dr20 in pp.DoctoRelacionado)
            {
              csPagos item = new csPagos();
              item.UUID = dr20.IdDocumento;
              item.Folio = dr20.Folio;
              item.MonedaDR = dr20.MonedaDR;
              item.TipoCambioDR = dr20.EquivalenciaDRSpecified ? dr20.EquivalenciaDR : 1.0000M;
              item.SaldoAnterior = dr20.ImpSaldoAnt;
              item.Pago = dr20.ImpPagado;
              item.SaldoInsoluto = dr20.ImpSaldoInsoluto;
              item.Parcialidad = Convert.ToInt32(dr20.NumParcialidad);
              lstPagos.Add(item);
            }
          }
        }

        string SatVerifica = FachadaSat.VerificarCfdi(dtsXML.total, dtsXML.emisor.Rfc, dtsXML.receptor.Rfc, dtsXML.uuid);
        int posEstado = SatVerifica.IndexOf("Estado:") + 8;
        if (SatVerifica.Substring(posEstado).ToUpper() == "VIGENTE")
          lblEstado.ForeColor = System.Drawing.Color.SteelBlue;
        else
          lblEstado.ForeColor = System.Drawing.Color.Red;
        lblEstado.Text = SatVerifica.Substring(posEstado).ToUpper();
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }
    /// <summary>
    /// Reads the archive rows for IdCFDI and applies only the first one. Version "3.3" uses the 3.3
    /// reader, and any other value uses the 4.0 reader. A missing row, a null Archivo, or a parse
    /// or service error all end in one error message box, leaving the form open with whatever had
    /// been filled so far.
    /// </summary>
    private void CargarDatos()
    {
      try
      {
        csqlCFDIArchivo oArchivos = new csqlCFDIArchivo();
        using (DataTable dtArchivos = oArchivos.LeeComprobantesXIdCFDI(IdCFDI))
        {
          if (dtArchivos.Rows.Count > 0)
          {
            DataRow dr = dtArchivos.Rows[0]; //Se toma sólo el primer registro, ya que no debe existir el mismo comprobante para dos empresas

            if (dr["Archivo"] != DBNull.Value)
            {
              if (dr.AsignaCampo("Version") == "3.3")
                AplicaDatos33(dr);
              else
                AplicaDatos40(dr);

              // Binding happens only after parsing succeeded; poliza.LstPartidas is still empty at
              // this point.
              CargaGrid();//Se revisa si tiene CFDI de pagos relacionados
            }
            else
              throw new Exception("No se localizó el archivo XML del comprobante seleccionado");
          }
          else
            throw new Exception("No se localizó el archivo XML del comprobante seleccionado");
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al obtener el archivo XML del comprobante seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Turns the receipt's stored amounts into entry lines for the template chosen in luPlantilla.
    /// For each stored amount, its upper-cased Llave is looked up as Tipo in dtImportes, and
    /// amounts with no match are skipped. For a match, every template line whose Cargo equals that
    /// IdImporte adds a debit of Valor on its account, and every line whose Abono matches adds a
    /// credit. For example, Llave "total" gives Tipo 'TOTAL' and, say, IdImporte 5; a template line
    /// with IdCuenta 120 and Cargo 5 then yields a debit of Valor on account 120.
    /// </summary>
    private void GetImportes()
    {
      csqlCFDIImportes oCFDIImportes = new csqlCFDIImportes();
      using (DataTable dtCFDIImportes = oCFDIImportes.LeeImportesXIdCFDI(IdCFDI))
      {
        foreach (DataRow drI in dtCFDIImportes.Rows)
        {
          DataRow[] foundI = dtImportes.Select("Tipo='" + drI.AsignaCampo("Llave").ToUpper() + "'");
          if (foundI.Length > 0)
          {
            int IdImporte = Convert.ToInt32(foundI[0]["IdImporte"]);

            csqlPartPlantillasContables oPlantillas = new csqlPartPlantillasContables();
            // The template lines are read again for each matched amount. One template line can add
            // both a debit and a credit when both of its columns hold the same IdImporte.
            using (DataTable dtPlantillas = oPlantillas.LeePartPlantillaContableXIdPlantilla(Convert.ToInt32(luPlantilla.EditValue)))
            {
              foreach (DataRow dr in dtPlantillas.Rows)
              {
                if (Convert.ToInt32(dr.AsignaCampo("Cargo")) == IdImporte)
                {
                  csPoliza item = new csPoliza();
                  item.IdCuenta = Convert.ToInt32(dr.AsignaCampo("IdCuenta"));
                  item.Cargo = Convert.ToDecimal(drI.AsignaCampo("Valor"));
                  item.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);
                  poliza.LstPartidas.Add(item);
                }

                if (Convert.ToInt32(dr.AsignaCampo("Abono")) == IdImporte)
                {
                  csPoliza item = new csPoliza();
                  item.IdCuenta = Convert.ToInt32(dr.AsignaCampo("IdCuenta"));
                  item.Abono = Convert.ToDecimal(drI.AsignaCampo("Valor"));
                  item.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);
                  poliza.LstPartidas.Add(item);
                }
              }
            }
          }
        }
      }
    }
    #endregion

    #region Funciones y procedimientos de guardado
    /// <summary>
    /// Copies the header data onto poliza and calls its GuardaDatos, so DB's connection must
    /// already be open. The folio is looked up with "COB" when the issuer RFC is the company's own
    /// RFC, and with "PAG" otherwise. Totals come from the gvConta footer sums; if a sum cannot be
    /// parsed, TryParse leaves it at 0.
    /// </summary>
    private void GuardarDatos()
    {
      try
      {
        poliza.DBPoliza = DB;
        poliza.TipoMov = 1; //1-En guardado de pólizas denota el tipo Original (vs. Los tipos Simulación y Cierre)
        poliza.Periodo = Periodo;
        poliza.Fecha = dtFecha.DateTime;

        poliza.IdCFDI = IdCFDI;
        poliza.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);
        if (_RFCEmisor == csGlobal.rfcEmpresa)
          poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "COB");
        else
          poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "PAG");

        decimal Cargos;
        decimal Abonos;
        decimal.TryParse(gvConta.Columns["Cargo"].SummaryItem.SummaryValue.ToString(), out Cargos);
        decimal.TryParse(gvConta.Columns["Abono"].SummaryItem.SummaryValue.ToString(), out Abonos);
        poliza.TotalCargos = Cargos;
        poliza.TotalAbonos = Abonos;

        poliza.GuardaDatos();
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }
    #endregion
    /// <summary>
    /// Checks the row at grid.FocusedRowHandle and returns false with the first failing column and
    /// its message. IdCuenta must be non-empty and present in dtCuentasOP. Cargo and Abono cannot
    /// both be null, and cannot both be above zero. Convert.ToDecimal turns a null cell into 0, so
    /// a row with Cargo 100 and no Abono passes.
    /// </summary>
    private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
    {
      // Placeholder column returned when every check passes.
      col = new GridColumn();
      error = string.Empty;

      foreach (GridColumn c in grid.Columns)
      {
        switch (c.FieldName)
        {
          case "IdCuenta":
            {
              if (grid.GetRowCellValue(grid.FocusedRowHandle, c) == null || (grid.GetRowCellValue(grid.FocusedRowHandle, c)).ToString() == string.Empty)
              {
                col = c;
                error = "Favor de indicar la cuenta contable";
                return false;
              }

              if (dtCuentasOP.Select("IdCuenta='" + (grid.GetRowCellValue(grid.FocusedRowHandle, c)).ToString() + "'").Length == 0)
              {
                col = c;
                error = "La cuenta tiene subcuentas asociadas, favor de verificar";
                return false;
              }
            }
            break;
          case "Abono":
            {
              if (grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo") == null && grid.GetRowCellValue(grid.FocusedRowHandle, "Abono") == null)
              {
                col = c;
                error = "Favor de indicar el cargo o abono por aplicar a la cuenta";
                return false;
              }

              if (Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo")) > 0 && Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, "Abono")) > 0)
              {
                col = c;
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
    /// Checks the whole entry before saving: it needs at least one line, every account must be in
    /// dtCuentasOP, and the footer totals must be equal. For example, debits of 1,160.00 against
    /// credits of 1,000.00 are rejected. Returns false with the first failure's message.
    /// </summary>
    private bool Revalida(out string error)
    {
      error = string.Empty;

      if (poliza.LstPartidas.Count <= 0)
      {
        error = "Favor de indicar las cuentas por afectar al contabilizar el comprobante";
        return false;
      }

      foreach (csPoliza item in poliza.LstPartidas)
      {
        DataRow[] found = dtCuentasOP.Select("IdCuenta='" + item.IdCuenta.ToString() + "'");
        if (found.Length == 0)
        {
          error = "La cuenta " + item.DisplayCuenta + " tiene subcuentas asociadas, favor de verificar";
          return false;
        }
      }

      decimal Cargos;
      decimal Abonos;
      decimal.TryParse(gvConta.Columns["Cargo"].SummaryItem.SummaryValue.ToString(), out Cargos);
      decimal.TryParse(gvConta.Columns["Abono"].SummaryItem.SummaryValue.ToString(), out Abonos);
      if (Cargos != Abonos)
      {
        error = "El total de cargos y abonos es diferente, favor de verificar";
        return false;
      }

      return true;
    }
    #endregion

    #region Eventos del formulario
    /// <summary>
    /// Order matters: lookup tables load first, InitVars clears the controls and creates poliza,
    /// and CargarDatos then fills them. Change tracking starts only after that, and LiberaCambios
    /// resets it at this point.
    /// </summary>
    private void ContaPagos_Load(object sender, EventArgs e)
    {
      CargaAuxiliares();
      InitVars();
      //Presenta los datos del regitro seleccionado
      CargarDatos();

      _controlCambios = new csControlCambios(this);
      _controlCambios.LiberaCambios();
    }

    private void ContaPagos_FormClosing(object sender, FormClosingEventArgs e)
    {
      // While csGlobal.periodoCerrado is set, the form closes without asking.
      if (!csGlobal.periodoCerrado)
      {
        if (_controlCambios.ConCambios)
        {
          switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
          {
            case DialogResult.Yes:
              {
                // PerformClick runs rbtnAceptar_ItemClick. Its failure paths return before
                // LiberaCambios, so ConCambios keeps its value and the close is cancelled.
                rbtnAceptar.PerformClick();
                if (_controlCambios.ConCambios)
                  e.Cancel = true;
              }
              break;
            case DialogResult.Cancel:
              e.Cancel = true;
              break;
          }
        }
      }
    }
    #endregion

    #region Eventos de controles
    #region Eventos del SearchLookUp del Uso CFDI
    private void luFormaPago_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      // Attached to luUsoCFDI: shows "Codigo - Descripcion" for the selected key; when no row
      // matches, the default text is kept.
      DataRowView row = ((SearchLookUpEdit)sender).Properties.GetRowByKeyValue(e.Value) as DataRowView;
      if (row != null)
        e.DisplayText = row.Row["Codigo"] + " - " + row.Row["Descripcion"];
    }
    #endregion
    #region Eventos del SearchLookUp de la Plantilla contable
    private void luPlantilla_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      DataRowView row = ((SearchLookUpEdit)sender).Properties.GetRowByKeyValue(e.Value) as DataRowView;
      if (row != null)
        e.DisplayText = row.Row["Codigo"] + " - " + row.Row["Descripcion"];
    }
    private void luPlantilla_EditValueChanged(object sender, EventArgs e)
    {
      // Returns early while _limpiando is true, so no lines are generated.
      if (_limpiando)
        return;

      _forzar = true;
      luPlantilla.ShowPopup();
      if (luPlantilla.EditValue != null)
      {
        try
        {
          Cursor.Current = Cursors.WaitCursor;

          // Any previous lines, including manual edits, are replaced by the lines of the newly
          // chosen template.
          poliza.LstPartidas.Clear();

          GetImportes();

          CargaGridConta();
        }
        catch (Exception ex)
        {
          MessageBox.Show("Se presentó el siguiente problema al generar las partidas de la plantilla contable: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
    }
    private void luPlantilla_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (_forzar)
      {
        e.Cancel = true;
        _forzar = false;
      }
    }
    #endregion
    private void gvConta_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
      // Suppresses the grid's own error reaction, so the column error set in gvConta_ValidateRow
      // is the feedback the user sees.
      e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    private void gvConta_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
      // Null values, such as a cleared cell, are ignored.
      if (e.Value == null)
        return;

      GridView grid = sender as GridView;

      // A non-empty csGlobal.cuenta makes both account tables reload once before this change is
      // handled; the flag is then cleared.
      if (csGlobal.cuenta != string.Empty)
      {
        Cursor.Current = Cursors.WaitCursor;
        CargaCuentas();
        csGlobal.cuenta = string.Empty;
        Cursor.Current = Cursors.Default;
      }

      csPoliza row = grid.GetRow(e.RowHandle) as csPoliza;

      if (e.Column.FieldName == "IdCuenta")
      {
        //Presenta los datos del regitro seleccionado
        DataRowView oRow = tlCuentas.GetRowByKeyValue(e.Value) as DataRowView;
        // Copies the chosen account's code and display text from its lookup row and sets the
        // concept from the status label.
        row.Cuenta = oRow["Cuenta"].ToString();
        row.DisplayCuenta = oRow["DisplayCuenta"].ToString();
        row.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);
      }
    }
    private void gvConta_ValidateRow(object sender, ValidateRowEventArgs e)
    {
      GridView grid = sender as GridView;

      string error;
      GridColumn gridCol;

      // ValidaGrid checks the focused row; on failure, the error is attached to the offending
      // column.
      if (!ValidaGrid(grid, e.RowHandle, out gridCol, out error))
      {
        grid.SetColumnError(gridCol, error);
        e.Valid = false; // Vital
      }
    }
    #endregion


#region Eventos de los botones de la barra de herramientas
    private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Close();
    }
    private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Both buttons stay disabled while saving. Each failure path re-enables them, and on success
      // the form closes.
      rbtnAceptar.Enabled = false;
      rbtnSalir.Enabled = false;

      string error;
      if (!Revalida(out error))
      {
        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        rbtnAceptar.Enabled = true;
        rbtnSalir.Enabled = true;
        return;
      }

      try
      {
        Cursor.Current = Cursors.WaitCursor;

        // The connection is opened here and closed in finally, whether GuardarDatos succeeds or
        // throws.
        DB.ComandosDB.AbreConexion();
        GuardarDatos();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        rbtnAceptar.Enabled = true;
        rbtnSalir.Enabled = true;
        return;
      }
      finally
      {
        DB.ComandosDB.CierraConexion();
        Cursor.Current = Cursors.Default;
      }

      // If this receipt is not in the error list, item is null and Remove changes nothing.
      csCFDI item = LstComprobantesError.FirstOrDefault(x => x.IdCFDI == IdCFDI);
      LstComprobantesError.Remove(item);

      csCFDI obj = new csCFDI();
      csqlCFDI oComprobantes = new csqlCFDI();
      // Reads the saved receipt again so the OK list gets the poliza id and folio just written.
      using (DataTable dtComprobantes = oComprobantes.LeeComprobanteXIdCFDI(IdCFDI))
      {
        DataRow dr = dtComprobantes.Rows[0];

        obj.IdCFDI = IdCFDI;
        obj.Periodo = dr.AsignaCampo("Periodo");
        obj.IdPoliza = Convert.ToInt32(dr.AsignaCampo("IdPoliza"));
        obj.Poliza = dr.AsignaCampo("FolioPoliza");
        obj.UUID = dr.AsignaCampo("UUID");
        obj.TipoDoc = dr.AsignaCampo("TipoDoc");
        // Estado is taken from the status label rather than from the table.
        obj.Estado = lblEstado.Text;
        obj.Serie = dr.AsignaCampo("Serie");
        obj.Folio = dr.AsignaCampo("Folio");
        obj.Fecha = Convert.ToDateTime(dr.AsignaCampo("Fecha"));
        obj.RFCEmisor = dr.AsignaCampo("RFCEmisor");
        obj.NombreEmisor = dr.AsignaCampo("NombreEmisor");
        obj.RFCReceptor = dr.AsignaCampo("RFCReceptor");
        obj.NombreReceptor = dr.AsignaCampo("NombreReceptor");
      }
      LstComprobantesOK.Add(obj);

      // LiberaCambios is called before Close, which raises ContaPagos_FormClosing and its
      // ConCambios check.
      _controlCambios.LiberaCambios();

      this.Close();
    }
#endregion
  }
}
