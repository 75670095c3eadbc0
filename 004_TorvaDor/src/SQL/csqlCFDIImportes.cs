using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Importes de un comprobante por llave (tabla cfdiimportes). Aquí sólo lo que csCFDI lee.
/// </summary>
public class csqlCFDIImportes
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeImportesXIdCFDI(int idCFDI)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT Llave, Valor FROM cfdiimportes WHERE IdCFDI = @IdCFDI",
            new[] { new SqlParameter("@IdCFDI", idCFDI) }, true);
    }
}
