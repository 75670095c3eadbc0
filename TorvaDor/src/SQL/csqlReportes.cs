using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Reportes guardados con su diseño (tabla reportes).
/// </summary>
public class csqlReportes
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeReportexNombre(string nombre)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdReporte, Modulo, Nombre, Diseno FROM reportes WHERE Nombre = @Nombre",
            new[] { new SqlParameter("@Nombre", nombre) }, true);
    }
}
