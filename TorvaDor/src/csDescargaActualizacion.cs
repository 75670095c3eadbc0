/*
 * Saves an update package supplied as bytes into the upgrade folder, unpacks it there, deletes the
 * archive and writes the change notes beside it. The caller sets NombrePaquete, Paquete and
 * Cambios before calling Descargar, which reads all three. A failure at any step is not rethrown
 * to the caller: its message is stored in csGlobal.mensaje and passed to the support notifier.
 */
using System;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Windows.Forms;
using Ionic.Zip;
using System.IO;

public class csDescargaActualizacion
{
    /// <summary>
    /// Conexion a la empresa
    /// </summary>
    Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");

    private string _cambios = string.Empty;
    private string _nombrePaquete = string.Empty;
    private byte[] _paquete;

    public string Cambios
    {
        set { _cambios = value; }
        get { return _cambios; }
    }

    public string NombrePaquete
    {
        set { _nombrePaquete = value; }
        get { return _nombrePaquete; }
    }

    public byte[] Paquete
    {
        set { _paquete = value; }
        get { return _paquete; }
    }

    /// <summary>
    /// Sends a subject and a &lt;br&gt;-separated body made of the error text and the machine name;
    /// any exception inside is swallowed, so reporting never replaces the failure being reported.
    /// </summary>
    private void NotificaError(string error)
    {
        try
        {
            //Notifico el error a Zalneren
            csSoporteValvira _soporte = new csSoporteValvira();
            string _asunto = "Error durante el upgrade de " + csGlobal.ensamblado;
            string _mensaje = "Se presentó el siguiente error durante el upgrade de " + csGlobal.ensamblado + ": <br><br>" + error + "<br><br> Equipo: " + System.Environment.MachineName;
            _soporte.NotificaErrores(_asunto, _mensaje);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Hago la descarga del upgrade
    /// </summary>
    public void Descargar()
    {
        try
        {
            if(!Directory.Exists(csGlobal.rutaUpgrades))
            {
                Directory.CreateDirectory(csGlobal.rutaUpgrades);
            }

            // The name is appended with no separator, so rutaUpgrades must end in one for the file
            // to land inside the folder; a null Paquete throws here and takes the catch path.
            File.WriteAllBytes(csGlobal.rutaUpgrades + NombrePaquete, Paquete);
            using (ZipFile ziparchivo = ZipFile.Read(csGlobal.rutaUpgrades + NombrePaquete))
            {
                // Files from the package overwrite same-named files already in the upgrade folder.
                ziparchivo.ExtractAll(csGlobal.rutaUpgrades, ExtractExistingFileAction.OverwriteSilently);
            }
            if (File.Exists(csGlobal.rutaUpgrades + NombrePaquete))
            {
                File.Delete(csGlobal.rutaUpgrades + NombrePaquete);
            }
            System.IO.File.WriteAllText(csGlobal.rutaUpgrades + "Cambios.txt", Cambios);
        }
        catch (Exception ex)
        {
            csGlobal.mensaje = "Se presento el siguiente error con el porceso de upgrade de Publifac: " + ex.Message;
            try
            {
                NotificaError(csGlobal.mensaje);
            }
            catch (Exception ex2)
            {
                throw new Exception("Se presentó el siguiente problema al notificar a Valvira: " + ex2.Message);
            }
        }
    }
}
