/*
 * Appends timestamped error lines to one text file per day in a Logs folder under
 * csGlobal.rutaProg. Both overloads create the folder when it is missing and derive the file name
 * from the current date. Each call writes a single line of the form "dd-MM-yyyy HH:mm:ss - text".
 * For exceptions, only Message is written, with no type or stack trace.
 */
using System;
using System.IO;

public static class csLogs
{
    public static void WriteErrorLog(Exception ex)
    {
        string ruta = csGlobal.rutaProg + @"\Logs";
        if (!Directory.Exists(ruta))
            Directory.CreateDirectory(ruta);

        // ToShortDateString follows the machine's culture, and only '/' is replaced. A date shown
        // as 05/03/2024 becomes Log_05_03_2024.txt, while other separators stay as they are.
        string file = csGlobal.rutaProg + @"\Logs\Log_" + DateTime.Now.Date.ToShortDateString().Replace('/', '_') + ".txt";
        // The first write of a day creates the file, and later writes append to it.
        if (!File.Exists(file))
        {
            using (StreamWriter sw = File.CreateText(file))
            {
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " - " + ex.Message);
            }
        }
        else
        {
            using (StreamWriter sw = File.AppendText(file))
            {
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " - " + ex.Message);
            }
        }
    }

    public static void WriteErrorLog(string message)
    {
        string ruta = csGlobal.rutaProg + @"\Logs";
        if (!Directory.Exists(ruta))
            Directory.CreateDirectory(ruta);

        string file = csGlobal.rutaProg + @"\Logs\Log_" + DateTime.Now.Date.ToShortDateString().Replace('/', '_') + ".txt";
        if (!File.Exists(file))
        {
            using (StreamWriter sw = File.CreateText(file))
            {
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " - " + message);
            }
        }
        else
        {
            using (StreamWriter sw = File.AppendText(file))
            {
                sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " - " + message);
            }
        }
    }
}
