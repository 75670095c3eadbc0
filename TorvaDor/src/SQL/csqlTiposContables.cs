using System.Data;

/// <summary>
/// Tipos de cuenta contable (tabla tiposcontables).
/// </summary>
public class csqlTiposContables
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeTiposContables()
    {
        return DB.ComandosDB.Ejecuta("SELECT Tipo, Descripcion, Naturaleza FROM tiposcontables ORDER BY Tipo", true);
    }
}
