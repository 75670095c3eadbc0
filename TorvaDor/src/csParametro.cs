/*
 * Copies configuration rows from the company database into csGlobal. CargaParametros reads the
 * GENERAL group and then the CORREO group through csqlParametros.LeeParametrosxGrupo. It matches
 * each row's CAMPO text exactly and converts the row's Dato into the matching global field,
 * ignoring rows whose CAMPO is not listed. csGlobal.rutaProg must be set before the call, because
 * the document path is built on it.
 */
using Dbase;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

public class csParametro
{
    public static void CargaParametros()
    {
        csqlParametros MyParam = new csqlParametros();
        using (DataTable dtParam = MyParam.LeeParametrosxGrupo("GENERAL"))
        {
            foreach (DataRow r in dtParam.Rows)
            {
                switch (xBasic.AsignaCampo(r, "CAMPO"))
                {
                    case "RUTADOCS":
                        // Joins the program path and the stored folder name. For example, "C:\App"
                        // and "Docs" give "C:\App\Docs", and the folder is created if it does not
                        // exist.
                        csGlobal.rutaDocs = csGlobal.rutaProg + @"\" + xBasic.AsignaCampo(r, "Dato");
                        if (!Directory.Exists(csGlobal.rutaDocs))
                            Directory.CreateDirectory(csGlobal.rutaDocs);
                        break;
                    case "NIVELES":
                        // A non-numeric Dato makes Convert.ToInt32 throw, which stops the load and
                        // leaves later rows and the CORREO group unread.
                        csGlobal.niveles = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato"));
                        break;
                    case "NIVEL1":
                        // NIVEL1 to NIVEL4 fill indexes 0 to 3 of the four-slot csGlobal.nivel
                        // array.
                        csGlobal.nivel[0] = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato"));
                        break;
                    case "NIVEL2":
                        csGlobal.nivel[1] = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato"));
                        break;
                    case "NIVEL3":
                        csGlobal.nivel[2] = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato"));
                        break;
                    case "NIVEL4":
                        csGlobal.nivel[3] = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato"));
                        break;
                    case "NIVELENVIOSAT":
                        csGlobal.nivelEnvioSAT = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato"));
                        break;
                }
            }
        }

        using (DataTable dtParam = MyParam.LeeParametrosxGrupo("CORREO"))
        {
            foreach (DataRow r in dtParam.Rows)
            {
                switch (xBasic.AsignaCampo(r, "CAMPO"))
                {
                    case "ENVIANOTIFICACIONES":
                        // Only the exact text "0" turns notifications off; any other value turns
                        // them on.
                        if (xBasic.AsignaCampo(r, "Dato") == "0")
                            csGlobal.enviaNotificaciones = false;
                        else
                            csGlobal.enviaNotificaciones = true;
                        break;
                    case "TIPOCORREO":
                        // Same rule as above: "0" clears usaGmail and any other value sets it.
                        if (xBasic.AsignaCampo(r, "Dato") == "0")
                            csGlobal.usaGmail = false;
                        else
                            csGlobal.usaGmail = true;
                        break;
                }
            }
        }
    }
}
