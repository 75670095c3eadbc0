using System.Data;

/// <summary>
/// Solicitudes de descarga masiva al SAT (tabla descargassat). Estado: 0 activa, 1 descargada, 2 cancelada.
/// </summary>
public class csqlDescargasSAT
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeDescargasActivas()
    {
        return DB.ComandosDB.Ejecuta("SELECT * FROM descargassat WHERE Estado = 0 ORDER BY IdDescarga", true);
    }

    public DataTable LeeDescargasProcesadas()
    {
        return DB.ComandosDB.Ejecuta("SELECT * FROM descargassat WHERE Estado = 1 ORDER BY IdDescarga", true);
    }
}
