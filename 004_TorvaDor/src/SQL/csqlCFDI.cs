using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Comprobantes fiscales cargados (tabla cfdis). Aquí sólo lo que xBasic lee.
/// </summary>
public class csqlCFDI
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeComprobanteXIdCFDI(int idCFDI)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT * FROM cfdis WHERE IdCFDI = @IdCFDI",
            new[] { new SqlParameter("@IdCFDI", idCFDI) }, true);
    }
}
