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

    /// <summary>
    /// Cada opción del menú con los derechos que el rol tiene sobre ella; sin renglón en permisos
    /// los cuatro vienen nulos.
    /// </summary>
    public DataTable LeePermisosxRol(int idRol)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT m.IdMenu, m.Descripcion, p.Altas, p.Bajas, p.Cambios, p.Consulta FROM menus m" +
            " LEFT JOIN permisos p ON p.IdMenu = m.IdMenu AND p.IdRol = @IdRol ORDER BY m.IdMenu",
            new[] { new SqlParameter("@IdRol", idRol) }, true);
    }
}
