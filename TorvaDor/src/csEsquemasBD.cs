/*
 * Installs the application's MySQL schemas by running SQL scripts embedded as resources. The
 * install methods first open a connection with AbreConexion, raise the server's max_allowed_packet
 * and close again. InstalaEsquemas then runs the parent script and the child script for company 1,
 * while InstalaEsquemaEmpresa runs only the child script for the given company number.
 * ExistenEsquemas checks whether the database already exists. All methods share the single conn
 * field, which AbreConexion replaces each time it opens a connection, so calls on one instance
 * must not overlap.
 */
using Dbase;
using MySql.Data.MySqlClient;
using TorvaDor.Properties;
using System;
using System.Configuration;
using System.Data;

public class csEsquemasBD
{
    /// <summary>
    /// Read once from the "dbConnectionInstall" entry when the type initializes. The entry must end
    /// with ';' so that the credentials appended in AbreConexion form valid key/value pairs.
    /// </summary>
    static string connString = ConfigurationManager.ConnectionStrings["dbConnectionInstall"].ConnectionString;
    private MySqlConnection conn;

    private void AbreConexion()
    {
        // reintento counts failed attempts. The loop allows up to four tries (0 through 3), and a
        // successful open sets the counter to 4 to leave the loop.
        int reintento = 0;
        string msgError = string.Empty;
        while (reintento <= 3)
        {
            try
            {
                conn = new MySqlConnection();
                connString = $"{connString}Uid=<db-user>;Pwd=<db-password>;SslMode=None;CharSet=utf8;";
                conn.ConnectionString = connString;
                // Opens only when Ping reports no live connection.
                if (!conn.Ping())
                    conn.Open();
                reintento = 4;
            }
            catch (Exception ex)
            {
                // Only stream-read failures are retried, after a 2-second pause. On the fourth
                // such failure the counter reaches 4, and the inner and outer messages are joined
                // and thrown. Any other error is thrown on the first attempt.
                if (ex.Message.Contains("Reading from the stream has failed"))
                {
                    System.Threading.Thread.Sleep(2000);
                    reintento += 1;
                    if (reintento > 3)
                    {
                        if (ex.InnerException != null)
                            msgError = $"{msgError}INNER: {ex.InnerException.Message}";
                        msgError = $"{msgError} MESSAGE: {ex.Message}";
                        throw new Exception(msgError);
                    }
                }
                else
                {
                    if (ex.InnerException != null)
                        msgError = $"{msgError}INNER: {ex.InnerException.Message}";
                    msgError = $"{msgError} MESSAGE: {ex.Message}";
                    throw new Exception(msgError);
                }
            }
        }
    }

    /// <summary>
    /// Closes only an open connection, so it can be called from finally blocks after a failed or
    /// partial open. Errors are rethrown keeping only the message.
    /// </summary>
    private void CierraConexion()
    {
        try
        {
            if (conn.State == ConnectionState.Open)
                conn.Close();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Runs the parent script on a fresh connection and always closes it in finally. The "$$"
    /// delimiter lets script blocks that contain ';' run as single statements.
    /// </summary>
    private void AplicaEsquemaPadre()
    {
        try
        {
            AbreConexion();
            string script = Resources.TorvaDor;
            MySqlScript mscr = new MySqlScript(conn, script);
            mscr.Delimiter = "$$";
            mscr.Execute();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            CierraConexion();
        }
    }

    private void AplicaEsquemaHijo(string numEmpresa)
    {
        try
        {
            AbreConexion();
            string script = Resources.TorvaDor1;
            // Every occurrence of the placeholder token in the child script becomes the company
            // number. For example, "5" yields a schema script for company 5.
            script = script.Replace("@esy@120510881", numEmpresa);
            MySqlScript mscr = new MySqlScript(conn, script);
            mscr.Delimiter = "$$";
            mscr.Execute();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            CierraConexion();
        }
    }

    public void InstalaEsquemas()
    {
        // 50 * 1024 * 1024 evaluates on the server to 52,428,800 bytes. The larger limit lets the
        // big script packets that follow through.
        string sQuery = "SET GLOBAL max_allowed_packet = 50 * 1024 * 1024;";
        try
        {
            AbreConexion();
            using (MySqlCommand command = new MySqlCommand(sQuery, conn))
            {
                command.CommandText = sQuery;
                command.ExecuteNonQuery();
                // Closed here because each Aplica method opens and closes its own connection.
                CierraConexion();
            }
            AplicaEsquemaPadre();
            AplicaEsquemaHijo("1"); // Creo el esquema de la empresa 1
        }
        catch (Exception ex)
        {
            // ex.ToString() keeps the inner exception type and stack trace in the wrapped message.
            throw new Exception(string.Concat("Error al crear los esquemas: ", ex.ToString()));
        }
    }

    public void InstalaEsquemaEmpresa(int IdEmpresa)
    {
        string sQuery = "SET GLOBAL max_allowed_packet = 50 * 1024 * 1024;";
        try
        {
            AbreConexion();
            using (MySqlCommand command = new MySqlCommand(sQuery, conn))
            {
                command.CommandText = sQuery;
                command.ExecuteNonQuery();
                CierraConexion();
                // Runs after the packet-size connection has already been closed. The child method
                // opens its own connection.
                AplicaEsquemaHijo(IdEmpresa.ToString());
            }
        }
        catch (Exception ex)
        {
            throw new Exception(string.Concat("Error al crear el esquema de la empresa: ", ex.ToString()));
        }
    }

    /// <summary>
    /// Returns true when a database matching 'TorvaDor' exists on the server. The finally block
    /// still closes the connection after the return.
    /// </summary>
    public bool ExistenEsquemas()
    {
        try
        {
            AbreConexion();
            string sQuery = @"SHOW DATABASES LIKE 'TorvaDor';";
            using (MySqlCommand command = new MySqlCommand(sQuery, conn))
            {
                command.CommandText = sQuery;
                MySqlDataAdapter sqa = new MySqlDataAdapter(command);
                DataTable dt = new DataTable();
                sqa.Fill(dt);
                if (dt.Rows.Count > 0)
                    return true;
                else
                    return false;
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            CierraConexion();
        }
    }
}
