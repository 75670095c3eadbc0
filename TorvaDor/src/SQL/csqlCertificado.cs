/*
 * Reads only the newest certificate row, by highest IdCertificado: one query returns the PFX with
 * its password and the other its validity dates.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Certificado de la FIEL de la empresa (tabla certificate).
/// </summary>
public class csqlCertificado
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable GetPFX()
    {
        // The table is empty when no certificate is stored.
        return DB.ComandosDB.Ejecuta("SELECT IdCertificado, PFX, LlavePassword FROM certificate ORDER BY IdCertificado DESC LIMIT 1", true);
    }

    public DataTable LeeVigenciaCertificado()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdCertificado, FechaInicio, FechaTermino FROM certificate ORDER BY IdCertificado DESC LIMIT 1", true);
    }
}
