using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Partidas de las pólizas modelo (tabla partpolizasmodelo). Aquí sólo lo que Polizas lee.
/// </summary>
public class csqlPartPolizasModelo
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePartidasXIdPoliza(int idPolizaModelo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT p.IdPartPolizaModelo, p.IdCuenta, c.Cuenta, CONCAT(c.Cuenta, ' ', c.Nombre) AS DisplayCuenta" +
            " FROM partpolizasmodelo p INNER JOIN catalogocuentas c ON c.IdCuenta = p.IdCuenta WHERE p.IdPolizaModelo = @IdPolizaModelo" +
            " ORDER BY p.IdPartPolizaModelo", new[] { new SqlParameter("@IdPolizaModelo", idPolizaModelo) }, true);
    }
}
