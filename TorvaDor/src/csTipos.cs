/*
 * Plain property holders for CFDI documents, accounting accounts, poliza lines and SAT certificate
 * details; every property reads and writes its backing field with no checks. String fields start
 * empty and numeric ones at zero, so an unset string property is empty rather than null, while the
 * DateTime fields hold DateTime.MinValue and the DIOT objects stay null until assigned. Only
 * csCFDI has behaviour: GetImportes replaces the contents of Importes with the amounts stored for
 * IdCFDI.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;
using System.Web.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using System.Net.Mail;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraPrinting;
using System.Web.Services.Description;

/// <summary>
/// Data of one CFDI: identifiers, parties, payment fields, totals and the IdPoliza and Poliza
/// values, plus named amounts in Importes and an optional DIOT2025 object.
/// </summary>
public class csCFDI
{
    private int _idCFDI;
    private int _idPoliza;
    private int _tipoZonaFronteriza;
    private string _periodo = string.Empty;
    private string _version = string.Empty;
    private string _UUID = string.Empty;
    private string _estado = string.Empty;
    private string _ultimoEstado = string.Empty;
    private string _tipoDoc = string.Empty;
    private string _metodoPago = string.Empty;
    private string _formaPago = string.Empty;
    private string _serie = string.Empty;
    private string _folio = string.Empty;
    private string _RFCEmisor = string.Empty;
    private string _nombreEmisor = string.Empty;
    private string _RFCReceptor = string.Empty;
    private string _nombreReceptor = string.Empty;
    private string _moneda = string.Empty;
    private string _resultado = string.Empty;
    private string _poliza = string.Empty;
    private string _tipoTercero = string.Empty;
    private string _tipoOperacion = string.Empty;
    private DateTime _fecha;
    private DateTime _fechaTimbrado;
    /// <summary>
    /// TipoCambio and Total start at 0, and nothing here converts Total by TipoCambio.
    /// </summary>
    private decimal _tipoCambio;
    private decimal _total;
    /// <summary>
    /// Starts empty and is refilled by GetImportes; assigning null through the setter makes a later
    /// GetImportes throw at Clear.
    /// </summary>
    private Dictionary<string, decimal> _importes = new Dictionary<string, decimal>();

    private csDIOT2025 _DIOT2025;

    public int IdCFDI
    {
        set { _idCFDI = value; }
        get { return _idCFDI; }
    }

    public int IdPoliza
    {
        set { _idPoliza = value; }
        get { return _idPoliza; }
    }

    public int TipoZonaFronteriza
    {
        set { _tipoZonaFronteriza = value; }
        get { return _tipoZonaFronteriza; }
    }

    public string Periodo
    {
        set { _periodo = value; }
        get { return _periodo; }
    }

    public string Version
    {
        set { _version = value; }
        get { return _version; }
    }

    public string UUID
    {
        set { _UUID = value; }
        get { return _UUID; }
    }

    public string Estado
    {
        set { _estado = value; }
        get { return _estado; }
    }

    public string UltimoEstado
    {
        set { _ultimoEstado = value; }
        get { return _ultimoEstado; }
    }

    public string TipoDoc
    {
        set { _tipoDoc = value; }
        get { return _tipoDoc; }
    }

    public string MetodoPago
    {
        set { _metodoPago = value; }
        get { return _metodoPago; }
    }

    public string FormaPago
    {
        set { _formaPago = value; }
        get { return _formaPago; }
    }

    public string Serie
    {
        set { _serie = value; }
        get { return _serie; }
    }

    public string Folio
    {
        set { _folio = value; }
        get { return _folio; }
    }

    public string RFCEmisor
    {
        set { _RFCEmisor = value; }
        get { return _RFCEmisor; }
    }

    public string NombreEmisor
    {
        set { _nombreEmisor = value; }
        get { return _nombreEmisor; }
    }

    public string RFCReceptor
    {
        set { _RFCReceptor = value; }
        get { return _RFCReceptor; }
    }

    public string NombreReceptor
    {
        set { _nombreReceptor = value; }
        get { return _nombreReceptor; }
    }

    public string Moneda
    {
        set { _moneda = value; }
        get { return _moneda; }
    }

    public string Resultado
    {
        set { _resultado = value; }
        get { return _resultado; }
    }

    public string Poliza
    {
        set { _poliza = value; }
        get { return _poliza; }
    }

    public string TipoTercero
    {
        set { _tipoTercero = value; }
        get { return _tipoTercero; }
    }

    public string TipoOperacion
    {
        set { _tipoOperacion = value; }
        get { return _tipoOperacion; }
    }

    public DateTime Fecha
    {
        set { _fecha = value; }
        get { return _fecha; }
    }

    public DateTime FechaTimbrado
    {
        set { _fechaTimbrado = value; }
        get { return _fechaTimbrado; }
    }

    public decimal TipoCambio
    {
        set { _tipoCambio = value; }
        get { return _tipoCambio; }
    }

    public decimal Total
    {
        set { _total = value; }
        get { return _total; }
    }

    public Dictionary<string, decimal> Importes
    {
        set { _importes = value; }
        get { return _importes; }
    }

    /// <summary>
    /// Same csDIOT2025 type that csPoliza carries; null until assigned.
    /// </summary>
    public csDIOT2025 DIOT2025
    {
        set { _DIOT2025 = value; }
        get { return _DIOT2025; }
    }

    /// <summary>
    /// Clears Importes, then adds one entry per row from LeeImportesXIdCFDI, keyed by Llave, with
    /// Valor converted by Convert.ToDecimal under the current culture. A repeated Llave makes
    /// Dictionary.Add throw, and an empty or non-numeric Valor throws FormatException; either stops
    /// the load with the entries read so far left in place. IdCFDI must be set first, since with 0
    /// the query runs for id 0.
    /// </summary>
    public void GetImportes()
    {
        Importes.Clear();
        csqlCFDIImportes _cfdiImportes = new csqlCFDIImportes();
        using (DataTable dtImportes = _cfdiImportes.LeeImportesXIdCFDI(IdCFDI))
        {
            foreach (DataRow drImporte in dtImportes.Rows)
            {
                Importes.Add(xBasic.AsignaCampo(drImporte, "Llave"), Convert.ToDecimal(xBasic.AsignaCampo(drImporte, "Valor")));
            }
        }
    }
}
/// <summary>
/// Account record with its level, parent id and SAT code; Tipo and TipoMov are bare integers whose
/// codes are not defined here.
/// </summary>
public class csCuentaContable
{
    private int _tipoMov = 0;
    private int _nivel = 0;
    private int _idCuenta = 0;
    private int _idCuentaBD = 0;
    private int _parentId = 0;
    private string _cuenta = string.Empty;
    private string _nombre = string.Empty;
    private int _tipo = 0;
    private string _naturaleza = string.Empty;
    private string _cuentaSAT = string.Empty;

    public int TipoMov
    {
        set { _tipoMov = value; }
        get { return _tipoMov; }
    }

    public int Nivel
    {
        set { _nivel = value; }
        get { return _nivel; }
    }

    public int IdCuenta
    {
        set { _idCuenta = value; }
        get { return _idCuenta; }
    }

    public int IdCuentaBD
    {
        set { _idCuentaBD = value; }
        get { return _idCuentaBD; }
    }

    public int ParentId
    {
        set { _parentId = value; }
        get { return _parentId; }
    }

    public string Cuenta
    {
        set { _cuenta = value; }
        get { return _cuenta; }
    }

    public string Nombre
    {
        set { _nombre = value; }
        get { return _nombre; }
    }

    public int Tipo
    {
        set { _tipo = value; }
        get { return _tipo; }
    }

    public string Naturaleza
    {
        set { _naturaleza = value; }
        get { return _naturaleza; }
    }

    public string CuentaSAT
    {
        set { _cuentaSAT = value; }
        get { return _cuentaSAT; }
    }
}

/// <summary>
/// One poliza line. Cargo and Abono both start at 0, and nothing here keeps only one of them
/// non-zero. It can carry DIOT data in either of two shapes, csDIOT through DIOT2024 and csDIOT2025
/// through DIOT2025, both null until assigned.
/// </summary>
public class csPoliza
{
    private bool _UsaDIOT = false;
    private bool _precargaDIOT = false;
    private int _idPartPoliza;
    private int _idCuenta;
    private int _idCFDI = 0;
    private string _cuenta = string.Empty;
    private string _displayCuenta = string.Empty;
    private string _concepto = string.Empty;
    private decimal _cargo = 0;
    private decimal _abono = 0;
    private csDIOT _DIOT2024;
    private csDIOT2025 _DIOT2025;

    public bool UsaDIOT
    {
        set { _UsaDIOT = value; }
        get { return _UsaDIOT; }
    }

    public bool PrecargaDIOT
    {
        set { _precargaDIOT = value; }
        get { return _precargaDIOT; }
    }

    public int IdPartPoliza
    {
        set { _idPartPoliza = value; }
        get { return _idPartPoliza; }
    }

    public int IdCuenta
    {
        set { _idCuenta = value; }
        get { return _idCuenta; }
    }

    public int IdCFDI
    {
        set { _idCFDI = value; }
        get { return _idCFDI; }
    }

    public string Cuenta
    {
        set { _cuenta = value; }
        get { return _cuenta; }
    }

    public string DisplayCuenta
    {
        set { _displayCuenta = value; }
        get { return _displayCuenta; }
    }

    public string Concepto
    {
        set { _concepto = value; }
        get { return _concepto; }
    }

    public decimal Cargo
    {
        set { _cargo = value; }
        get { return _cargo; }
    }

    public decimal Abono
    {
        set { _abono = value; }
        get { return _abono; }
    }

    public csDIOT DIOT2024
    {
        set { _DIOT2024 = value; }
        get { return _DIOT2024; }
    }

    public csDIOT2025 DIOT2025
    {
        set { _DIOT2025 = value; }
        get { return _DIOT2025; }
    }
}

/// <summary>
/// Holds Empresa, Serie, Emisor and the FechaInicio to FechaTermino range of a certificate; both
/// dates are DateTime.MinValue until set.
/// </summary>
public class csCertificadoSAT
{
    private string _empresa = string.Empty;
    private string _serie = string.Empty;
    private string _emisor = string.Empty;
    private DateTime _fechaInicio;
    private DateTime _fechaTermino;

    public string Empresa
    {
        set { _empresa = value; }
        get { return _empresa; }
    }

    public string Serie
    {
        set { _serie = value; }
        get { return _serie; }
    }

    public string Emisor
    {
        set { _emisor = value; }
        get { return _emisor; }
    }

    public DateTime FechaInicio
    {
        set { _fechaInicio = value; }
        get { return _fechaInicio; }
    }

    public DateTime FechaTermino
    {
        set { _fechaTermino = value; }
        get { return _fechaTermino; }
    }
}
