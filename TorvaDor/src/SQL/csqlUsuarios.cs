using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Usuarios y roles (vistas usuarios y roles del esquema de la empresa sobre las tablas del padre).
/// </summary>
public class csqlUsuarios
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeUsuarioxId(int idUsuario)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdUsuario, IdRol, Codigo, Password, Nombre, ApellidoPaterno, ApellidoMaterno, Correo" +
            " FROM usuarios WHERE IdUsuario = @IdUsuario", new[] { new SqlParameter("@IdUsuario", idUsuario) }, true);
    }

    public DataTable LeeRoles()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdRol, Descripcion FROM roles ORDER BY Descripcion", true);
    }

    public DataTable LeeRolxId(int idRol)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdRol, Descripcion FROM roles WHERE IdRol = @IdRol",
            new[] { new SqlParameter("@IdRol", idRol) }, true);
    }
}
