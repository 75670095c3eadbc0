using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Empresas del sistema (tabla empresas del esquema padre).
/// </summary>
public class csqlEmpresas
{
    Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");

    public DataTable LeeEmpresaxId(int idEmpresa)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdEmpresa, Nombre, RFC, CURP, Domicilio, NumExt, NumInt, Colonia FROM empresas" +
            " WHERE IdEmpresa = @IdEmpresa", new[] { new SqlParameter("@IdEmpresa", idEmpresa) }, true);
    }
}
