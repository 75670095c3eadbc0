/// <summary>
/// Carries the values of one folio record (integer, text and flag values, plus a date held as a
/// string) through plain properties over private fields. Setters store whatever they receive with
/// no validation, so any format or range rules must be enforced by the code that fills or reads the
/// object.
/// </summary>
public class csFolio
{
    int _IdFolio;
    public int IdFolio
    {
        get { return _IdFolio; }
        set { _IdFolio = value; }
    }

    string _Codigo;
    public string Codigo
    {
        get { return _Codigo; }
        set { _Codigo = value; }
    }

    bool _Automatico;
    public bool Automatico
    {
        get { return _Automatico; }
        set { _Automatico = value; }
    }

    string _Descripcion;
    public string Descripcion
    {
        get { return _Descripcion; }
        set { _Descripcion = value; }
    }

    string _Serie;
    public string Serie
    {
        get { return _Serie; }
        set { _Serie = value; }
    }

    int _Consecutivo;
    public int Consecutivo
    {
        get { return _Consecutivo; }
        set { _Consecutivo = value; }
    }

    int _Ancho;
    public int Ancho
    {
        get { return _Ancho; }
        set { _Ancho = value; }
    }

    string _Fecha;
    public string Fecha
    {
        get { return _Fecha; }
        set { _Fecha = value; }
    }

    int _IdFormato;
    public int IdFormato
    {
        get { return _IdFormato; }
        set { _IdFormato = value; }
    }
}
