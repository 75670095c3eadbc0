using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Periodos contables (tabla periodos: Periodo aaaamm, Anio, Mes, DisplayPeriodo, Cerrado).
/// </summary>
public class csqlPeriodos
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable GetPeriodoXIdPerido(int idPeriodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPeriodo, Periodo, Anio, Mes, DisplayPeriodo, Cerrado FROM periodos WHERE IdPeriodo = @IdPeriodo",
            new[] { new SqlParameter("@IdPeriodo", idPeriodo) }, true);
    }

    public DataTable GetIdPeriodoXPerido(string periodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPeriodo, Periodo, Anio, Mes, DisplayPeriodo, Cerrado FROM periodos WHERE Periodo = @Periodo",
            new[] { new SqlParameter("@Periodo", periodo) }, true);
    }
}
