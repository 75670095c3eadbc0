/*
 * Checks with remote web services whether this installation should update and whether it may keep
 * working. ChecaVersion first looks for pending upgrade files and shows the update form if any
 * exist. Otherwise it asks the updates service and, when a new version is available, starts a
 * background thread that downloads the package through the shared descarga object.
 * ChecaAccesoZalneren and ChecaTimbres query a second service for client access and the remaining
 * timbres balance. All three service calls follow one pattern: up to three attempts with a pause
 * after each failure, a stopwatch timing the calls, and an email through csSoporteValvira when the
 * calls ultimately fail.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Dbase;
using System.Threading;
using System.Linq;

public class csValidaSistema
{
    Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");
    /// <summary>
    /// The last balance reported by ValidaSaldoTimbres. It is written only when a call in
    /// ChecaTimbres returns a reply.
    /// </summary>
    public int _saldoTimbres;
    /// <summary>
    /// Its Cambios, NombrePaquete and Paquete are set in ChecaVersion before the thread that runs
    /// Descargar starts.
    /// </summary>
    csDescargaActualizacion descarga = new csDescargaActualizacion();

    /// <summary>
    /// Mails the given text with the assembly name in the subject and the machine name in the body.
    /// The &lt;br&gt; tags render as line breaks because the body is sent as HTML.
    /// </summary>
    void NotificaError(string error)
    {

        try
        {
            csSoporteValvira smtpObdavo = new csSoporteValvira();
            string asunto = "Error en la verificación de la versión del sistema : " + csGlobal.ensamblado;

            string mensaje = "Se presentó el siguiente error en la invocación del web service para validar el acceso al sistema: <br><br>" + error + "<br><br> Equipo: " + Environment.MachineName;
            smtpObdavo.NotificaErrores(asunto, mensaje);
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
    }

    private void Descargar()
    {
        descarga.Descargar();
    }

    /// <summary>
    /// Returns true when the upgrades folder holds any file or subfolder. The folder is created
    /// first so that the enumeration cannot fail on a missing path.
    /// </summary>
    private bool UpgradeDisponible()
    {
        // Crea directorio de upgrades si no existe
        if (!Directory.Exists(csGlobal.rutaUpgrades))
        {
            Directory.CreateDirectory(csGlobal.rutaUpgrades);
        }

        // Revisa si hay archivos nuevos para actualización
        bool hayArchivos = Directory.EnumerateFileSystemEntries(csGlobal.rutaUpgrades).Any();

        return hayArchivos;
    }

    /// <summary>
    /// Returns without contacting the service when upgrade files are already waiting; the update
    /// form handles those files instead.
    /// </summary>
    public void ChecaVersion()
    {
        // Validación de upgrades
        if (UpgradeDisponible())
        {
            TorvaDor.Actualiza forma = new TorvaDor.Actualiza();
            forma.ShowDialog();
            forma.Dispose();
            return;
        }

        TorvaDor.wsObdavoUpdates.sistemaInput data = new TorvaDor.wsObdavoUpdates.sistemaInput();
        TorvaDor.wsObdavoUpdates.sistemaOutput reply = new TorvaDor.wsObdavoUpdates.sistemaOutput();
        TorvaDor.wsObdavoUpdates.wsObdavoUpdates sistemaWSUpdates = new TorvaDor.wsObdavoUpdates.wsObdavoUpdates();

        Stopwatch tiempo = new Stopwatch();
        int contWSError = 1;
        try
        {
            data.Pass = xBasic.Encrypt("WS_PASSWORD_PLACEHOLDER", "KEY_HERE");
            data.Sistema = csGlobal.ensamblado;
            data.Version = Application.ProductVersion;
            // 180000 ms gives each call up to three minutes. Three failed attempts with their
            // 2-second pauses can therefore take just over nine minutes.
            sistemaWSUpdates.Timeout = 180000;
            sistemaWSUpdates.Url = System.Configuration.ConfigurationManager.AppSettings["UrlObdavoUpdates"];

            tiempo.Start();
            // contWSError counts attempts starting from 1, and a success sets it to 4 to leave the
            // loop. Example: three failures raise it to 2, 3 and 4, and the third failure throws
            // with "Intentos: 4" after three 2-second sleeps.
            while (contWSError <= 3)
            {
                try
                {
                    reply = sistemaWSUpdates.actualizaSistema(data);
                    contWSError = 4;
                }
                catch (System.Exception ex)
                {
                    Thread.Sleep(2000);
                    contWSError += 1;
                    if (contWSError > 3)
                    {
                        throw new System.Exception(ex.Message + " Intentos: " + contWSError);
                    }
                }
            }

            // A Result of 0 returns a new package to download, and 100 means the version is
            // current. Any other value is thrown with reply.Error as its text to the catch below.
            switch (reply.Result)
            {
                case 0:
                    {
                        descarga.Cambios = reply.Sistema.Cambios;
                        descarga.NombrePaquete = reply.Sistema.PaqueteNombre;
                        descarga.Paquete = reply.Sistema.Paquete;

                        // Descarga paquete de sistema
                        Thread newThread = new Thread(new ThreadStart(Descargar));
                        // The thread is not joined, so ChecaVersion returns while the download is
                        // still running.
                        newThread.Start();
                        break;
                    }

                // Cuando no ha cambiado la versión
                case 100:
                    return;

                // En caso de error
                default:
                    throw new System.Exception(reply.Error);
            }
        } // try
        catch (System.Exception ex)
        {
            tiempo.Stop();
            // The message is kept in csGlobal.mensaje and ends with the elapsed milliseconds. The
            // stopwatch is stopped first, so the figure covers the calls and the pauses between
            // them.
            csGlobal.mensaje = "Se presento el siguiente error con el servicio de validación de versiones de TorvaDor: " + ex.Message + " Tiempo transcurrido en la llamada al WS: " + tiempo.Elapsed.TotalMilliseconds.ToString() + " ms";
            try
            {
                NotificaError(csGlobal.mensaje);
            }
            catch (System.Exception ex1)
            {
                // A failure to send the notification is the only exception that leaves
                // ChecaVersion. Service errors themselves end here after being reported.
                throw new System.Exception("Se presentó el siguiente problema al notificar a Valvira: " + ex1.Message);
            }
            return;
        }
        finally
        {
            tiempo.Stop();
            // This runs on every path, including the early return for result 100, so the service
            // proxy is disposed in all cases.
            sistemaWSUpdates.Dispose();
        }

        return;
    }

    /// <summary>
    /// Returns false only when the service answers with a nonzero Result, after showing its error.
    /// When Result is 0, a non-empty informational message is shown first. When the calls fail, the
    /// failure is mailed and, unless the mail itself throws, the method still returns true.
    /// </summary>
    public bool ChecaAccesoZalneren()
    {
        TorvaDor.WSZalneren.csClientesInput data = new TorvaDor.WSZalneren.csClientesInput();
        TorvaDor.WSZalneren.csClientesOutput reply = new TorvaDor.WSZalneren.csClientesOutput();
        TorvaDor.WSZalneren.ServiciosZalneren sistemaWS = new TorvaDor.WSZalneren.ServiciosZalneren();
        sistemaWS.Timeout = 180000;

        Stopwatch tiempo = new Stopwatch();
        int contWSError = 1;

        try
        {
            data.Pass = "WS_PASSWORD_PLACEHOLDER";
            data.RFC = csGlobal.rfcEmpresa;
            data.Sistema = csGlobal.ensamblado;

            tiempo.Start();
            while (contWSError <= 3)
            {
                try
                {
                    reply = sistemaWS.ValidaCliente(data);
                    contWSError = 4;
                }
                catch (System.Exception ex)
                {
                    Thread.Sleep(2000);
                    contWSError += 1;
                    if (contWSError > 3)
                    {
                        throw new System.Exception(ex.Message + " Intentos: " + contWSError);
                    }
                }
            }
            if (reply.Result != 0)
            {
                MessageBox.Show(reply.Error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                // Muestra mensaje informativo de saldo o cualquier otro asunto sobre dirección Zalneren
                if (reply.Mensaje != string.Empty)
                {
                    MessageBox.Show(reply.Mensaje, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        } // try
        catch (System.Exception ex)
        {
            tiempo.Stop();
            string asunto = "Error en la validación de acceso a TorvaDor. Control de zalneren";
            string mensaje = "Se presentó el siguiente problema al validar el acceso al sistema TorvaDor: " + ex.Message + Environment.NewLine +
                                "Los datos de referencia son: " + Environment.NewLine +
                                "       RFC: " + csGlobal.rfcEmpresa + Environment.NewLine +
                                "   SISTEMA: " + csGlobal.ensamblado + Environment.NewLine +
                                "    EQUIPO: " + Environment.MachineName + Environment.NewLine +
                                "Tiempo transcurrido en la llamada al WS: " + tiempo.Elapsed.TotalMilliseconds.ToString() + " ms";
            csSoporteValvira smtpObdavo = new csSoporteValvira();
            smtpObdavo.NotificaErrores(asunto, mensaje);
        }
        finally
        {
            tiempo.Stop();
            sistemaWS.Dispose();
        }

        return true;
    } // fun ChecaAccesoZalneren

    /// <summary>
    /// Returns false with the reason in error when the service reports an error or a zero balance.
    /// On success, error carries the available count, for example "Timbres disponibles: 25", and
    /// the method returns true. If the calls fail, the failure is mailed and true is returned with
    /// error left empty.
    /// </summary>
    public bool ChecaTimbres(out string error)
    {
        // Validación para permitir timbrar o no la FDI seleccionada
        error = string.Empty;

        TorvaDor.WSZalneren.csSaldoTimbresInput data = new TorvaDor.WSZalneren.csSaldoTimbresInput();
        TorvaDor.WSZalneren.csSaldoTimbresOutput reply = new TorvaDor.WSZalneren.csSaldoTimbresOutput();
        TorvaDor.WSZalneren.ServiciosZalneren sistemaWS = new TorvaDor.WSZalneren.ServiciosZalneren();
        sistemaWS.Timeout = 180000;

        Stopwatch tiempo = new Stopwatch();
        int contWSError = 1;
        try
        {
            data.Pass = "WS_PASSWORD_PLACEHOLDER";
            data.RFC = csGlobal.rfcEmpresa;

            tiempo.Start();
            while (contWSError <= 3)
            {
                try
                {
                    reply = sistemaWS.ValidaSaldoTimbres(data);
                    contWSError = 4;
                }
                catch (System.Exception ex)
                {
                    Thread.Sleep(2000);
                    contWSError += 1;
                    if (contWSError > 3)
                    {
                        throw new System.Exception(ex.Message + " Intentos: " + contWSError);
                    }
                }
            }
            // The balance is stored before Result is checked, so it is updated even when the
            // method goes on to return false.
            _saldoTimbres = 0;
            _saldoTimbres = reply.SaldoTimbres;
            if (reply.Result != 0)
            {
                error = reply.Error;
                return false;
            }
            else
            {
                // Muestra mensaje cuando no hay saldo de timbres
                if (reply.SaldoTimbres == 0)
                {
                    error = "Timbres disponibles: 0, favor de verificar la compra de más timbres";
                    return false;
                }
                else
                {
                    error = "Timbres disponibles: " +  reply.SaldoTimbres;
                }
            }
        } // try
        catch (System.Exception ex)
        {
            tiempo.Stop();
            string asunto = "Error en la verificación de saldo de timbres de TorvaDor. Control de zalneren";
            string mensaje = "Se presentó el siguiente problema al validar el saldo de timbres en TorvaDor: " + ex.Message + Environment.NewLine +
                                "Los datos de referencia son: " + Environment.NewLine +
                                "       RFC: " + csGlobal.rfcEmpresa + Environment.NewLine +
                                "   SISTEMA: " + csGlobal.ensamblado + Environment.NewLine +
                                "    EQUIPO: " + Environment.MachineName + Environment.NewLine +
                                "Tiempo transcurrido en la llamada al WS: " + tiempo.Elapsed.TotalMilliseconds.ToString() + " ms";
            csSoporteValvira smtpObdavo = new csSoporteValvira();
            smtpObdavo.NotificaErrores(asunto, mensaje);
        } // catch

        finally
        {
            tiempo.Stop();
            sistemaWS.Dispose();   // Cierra el servicio web
        }
        return true;
    } // fun ChecaTimbres

} // class
