using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Pólizas modelo (tabla polizasmodelo): código y descripción; sus cuentas van en partpolizasmodelo.
/// </summary>
public class csqlPolizasModelo
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePolizaModeloXIdPoliza(int idPolizaModelo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPolizaModelo, Codigo, Descripcion FROM polizasmodelo WHERE IdPolizaModelo = @IdPolizaModelo",
            new[] { new SqlParameter("@IdPolizaModelo", idPolizaModelo) }, true);
    }

    public DataTable LeePolizaModeloXCodigo(string codigo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPolizaModelo FROM polizasmodelo WHERE Codigo = @Codigo",
            new[] { new SqlParameter("@Codigo", codigo) }, true);
    }
}
