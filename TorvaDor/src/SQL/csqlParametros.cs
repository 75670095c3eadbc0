using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Parámetros del sistema de la empresa (tabla parametros: Grupo, Campo, Dato).
/// </summary>
public class csqlParametros
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeParametrosxGrupo(string grupo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdParametro, Grupo, Campo, Dato FROM parametros WHERE Grupo = @Grupo",
            new[] { new SqlParameter("@Grupo", grupo) }, true);
    }
}
