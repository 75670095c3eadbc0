using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Encabezados de las pólizas (tabla polizas).
/// </summary>
public class csqlPolizas
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePolizaXIdPoliza(int idPoliza)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPoliza, IdPeriodo, IdFolioPoliza, Folio, Fecha, Concepto, TotalCargos, TotalAbonos" +
            " FROM polizas WHERE IdPoliza = @IdPoliza", new[] { new SqlParameter("@IdPoliza", idPoliza) }, true);
    }
}
