/*
 * Holds the header of a poliza: flags and ids, a date, document type, payment method, concept
 * text, debit and credit totals, and a BindingList of csComprobanteConta. With csComprobanteConta
 * and csPartidasConta it forms a three-level tree: this header, its comprobantes, and each
 * comprobante's entries.
 */
using System;
using System.ComponentModel;

public class csContabiliza
{
    private bool _emisor = false;
    private int _idPoliza = 0;
    private int _idFolio = 0;
    /// <summary>
    /// _fecha has no initializer, so Fecha reads as DateTime.MinValue until a caller sets it.
    /// </summary>
    private DateTime _fecha;
    private string _tipoDoc = string.Empty;
    private string _metodoPago = string.Empty;
    private string _concepto = string.Empty;
    /// <summary>
    /// TotalCargos and TotalAbonos are stored values; nothing here sums them from the entries or
    /// checks that they are equal.
    /// </summary>
    private decimal _totalCargos = 0;
    private decimal _totalAbonos = 0;
    /// <summary>
    /// The list is created per instance, and replacing it through the setter leaves any holder of
    /// the old list with that old instance.
    /// </summary>
    private BindingList<csComprobanteConta> _lstComprobantes = new BindingList<csComprobanteConta>();

    public bool Emisor
    {
        get { return _emisor; }
        set { _emisor = value; }
    }
    public int IdPoliza
    {
        get { return _idPoliza; }
        set { _idPoliza = value; }
    }
    public int IdFolio
    {
        get { return _idFolio; }
        set { _idFolio = value; }
    }
    public DateTime Fecha
    {
        get { return _fecha; }
        set { _fecha = value; }
    }
    public string TipoDoc
    {
        get { return _tipoDoc; }
        set { _tipoDoc = value; }
    }
    public string MetodoPago
    {
        get { return _metodoPago; }
        set { _metodoPago = value; }
    }
    public string Concepto
    {
        get { return _concepto; }
        set { _concepto = value; }
    }
    public decimal TotalCargos
    {
        get { return _totalCargos; }
        set { _totalCargos = value; }
    }
    public decimal TotalAbonos
    {
        get { return _totalAbonos; }
        set { _totalAbonos = value; }
    }
    public BindingList<csComprobanteConta> LstComprobantes
    {
        get { return _lstComprobantes; }
        set { _lstComprobantes = value; }
    }
}
