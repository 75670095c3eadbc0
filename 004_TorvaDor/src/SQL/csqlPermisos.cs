using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Derechos de cada rol sobre las opciones del menú (tabla permisos).
/// </summary>
public class csqlPermisos
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePermisos(int idMenu, int idRol)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPermiso, IdMenu, IdRol, Altas, Bajas, Cambios, Consulta FROM permisos" +
            " WHERE IdMenu = @IdMenu AND IdRol = @IdRol",
            new[] { new SqlParameter("@IdMenu", idMenu), new SqlParameter("@IdRol", idRol) }, true);
    }
}
