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

    // Cuántas pólizas usan el folio (columna Folios): Folios no lo elimina mientras haya alguna.
    public DataTable GetIdFolioPolizaXIdFolio(int idFolio)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT COUNT(*) AS Folios FROM polizas WHERE IdFolioPoliza = @IdFolio",
            new[] { new SqlParameter("@IdFolio", idFolio) }, true);
    }
}
