/*
 * Sends payroll receipt emails, each carrying the XML and PDF files of one receipt, through either
 * an SMTP server or the Gmail API depending on csGlobal.usaGmail. The constructor reads the CORREO
 * parameter group once and stores the account, display name and the settings of the active
 * transport, clearing puedeEnviar when a required value is absent. enviaRecibo refuses to run
 * unless puedeEnviar is set, then refills the shared mail message and hands it to enviaMail, which
 * picks the transport. The same MailMessage, SmtpClient and StringBuilder are reused across calls,
 * so recipients, attachments and body are cleared each time.
 */
using DevExpress.XtraEditors;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using Google.Apis.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Util.Store;


public class Notificador
{
    private string cuenta;
    private string display;
    private string password;
    private string host;
    private string nomAPP;
    private string token;
    private int puerto;
    private Boolean ssl;
    /// <summary>
    /// Buffer for the HTML body, cleared and rebuilt on every enviaRecibo call.
    /// </summary>
    private StringBuilder Linea = new StringBuilder();
    /// <summary>
    /// Stays true only when configura finds every value the active transport needs; enviaRecibo
    /// checks it before building a message.
    /// </summary>
    private Boolean puedeEnviar = true;
    private SmtpClient smtpClient = new SmtpClient();
    private MailMessage mail = new MailMessage();
    public Notificador()
    {
        configura();
    }

    private void configura()
    {
        try
        {
            csqlParametros pr = new csqlParametros();

            // Every row is tested against each field name, so if a CAMPO repeats, the last row's
            // DATO wins; unrecognised names are ignored.
            using (DataTable tb = pr.LeeParametrosxGrupo("CORREO"))
            {
                foreach (DataRow dr in tb.Rows)
                {
                    if (dr["CAMPO"].ToString() == "CUENTA")
                        cuenta = xBasic.AsignaCampo(dr, "DATO");
                    if (dr["CAMPO"].ToString() == "DISPLAY")
                        display = xBasic.AsignaCampo(dr, "DATO");

                    // Only the rows of the active transport are read; rows meant for the other
                    // transport are skipped.
                    if (csGlobal.usaGmail)
                    {
                        if (dr["CAMPO"].ToString() == "APPNAME")
                            nomAPP = xBasic.AsignaCampo(dr, "DATO");
                        if (dr["CAMPO"].ToString() == "TOKENGMAIL")
                            token = xBasic.AsignaCampo(dr, "DATO");
                    }
                    else
                    {
                        // The password is stored encrypted and is decrypted with the ClaveCorreo
                        // app setting only when DATO is non-empty; otherwise password stays null
                        // and the SMTP check below clears puedeEnviar.
                        if (dr["CAMPO"].ToString() == "PASSWORD" && xBasic.AsignaCampo(dr, "DATO") != null && xBasic.AsignaCampo(dr, "DATO") != string.Empty)
                            password = xBasic.Decrypt(xBasic.AsignaCampo(dr, "DATO"), System.Configuration.ConfigurationManager.AppSettings["ClaveCorreo"]);
                        if (dr["CAMPO"].ToString() == "HOST")
                            host = xBasic.AsignaCampo(dr, "DATO");
                        // A non-numeric value makes Convert.ToInt32 throw, which the catch
                        // rethrows out of the constructor; a missing PUERTO row leaves the port at
                        // 0.
                        if (dr["CAMPO"].ToString() == "PUERTO")
                            puerto = Convert.ToInt32(xBasic.AsignaCampo(dr, "DATO")); ;
                        if (dr["CAMPO"].ToString() == "SSL")
                        {
                            // Reads the raw DATO column; only "1" enables SSL, and any other
                            // value, such as "0" or "true", disables it.
                            if (dr["DATO"].ToString() == "1")
                                ssl = true;
                            else
                                ssl = false;
                        }
                    }
                }
            }
            // Both transports need the sender address and display name, because enviaRecibo builds
            // mail.From from them.
            if (String.IsNullOrEmpty(cuenta) || String.IsNullOrEmpty(display))
            {
                puedeEnviar = false;
                return;
            }

            if (csGlobal.usaGmail)
            {
                if (String.IsNullOrEmpty(nomAPP) || String.IsNullOrEmpty(token))
                {
                    puedeEnviar = false;
                    return;
                }
            }
            else
            {
                // The SMTP client is configured only when host and password are present.
                if (!String.IsNullOrEmpty(host) && !String.IsNullOrEmpty(puerto.ToString()) && !String.IsNullOrEmpty(password))
                {

                    smtpClient.Host = host;
                    smtpClient.Port = puerto;
                    NetworkCredential SMTPUserInfo = new NetworkCredential(cuenta, password);
                    smtpClient.EnableSsl = ssl;
                    smtpClient.Credentials = SMTPUserInfo;
                }
                else
                    puedeEnviar = false;
            }
        }
        catch (Exception e)
        {
            // Rewraps with only the message, so the constructor fails with that text.
            throw new Exception(e.Message);
        }
    }

    private void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
    {
        String token = (string)e.UserState;
    }

    private void enviaMail()
    {
        try
        {
            if (csGlobal.usaGmail)
            {
                string[] Scopes = { GmailService.Scope.GmailSend };
                // The assembled MailMessage is converted to MIME, and Gmail takes its full text as
                // base64url in Raw.
                MimeKit.MimeMessage mesaggemime = MimeKit.MimeMessage.CreateFromMailMessage(mail);
                Google.Apis.Gmail.v1.Data.Message gmailMessage = new Google.Apis.Gmail.v1.Data.Message();
                gmailMessage.Raw = xBasic.Base64UrlEncode(mesaggemime.ToString());
                UserCredential credential;
                // The token field holds client-secrets JSON text, turned into a stream for
                // GoogleClientSecrets.
                using (Stream stream = xBasic.StreamFromString(token))
                {
                    string credPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    credPath = System.IO.Path.Combine(credPath, ".credentials/gmail-dotnet-quickstart2.json");
                    // Credentials are cached in a FileDataStore under the user's Personal folder
                    // and reused on later calls; Result blocks the calling thread until
                    // authorization completes.
                    credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                        GoogleClientSecrets.FromStream(stream).Secrets,
                        Scopes,
                        "user",
                        CancellationToken.None,
                        new FileDataStore(credPath, true)).Result;
                }

                var service = new GmailService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = nomAPP
                });

                // "me" refers to the account that was just authorized.
                service.Users.Messages.Send(gmailMessage, "me").Execute();
            }
            else
                smtpClient.Send(mail);
        }
        catch (Exception e)
        {
            throw new Exception(e.Message);
        }
    }
    public void enviaRecibo(string correo, string nombreArchivo)
    {
        // Checked before the message is touched, so an incomplete configuration surfaces as a
        // readable error.
        if (!puedeEnviar)
        {
            throw new Exception("La configuración de la cuenta de correo para el envío de recibos está incompleta, favor de verificar");
        }
        try
        {
            // Clears state left by the previous call; without this, recipients and attachments
            // would accumulate across receipts.
            Linea.Clear();
            mail.To.Clear();
            mail.Attachments.Clear();
            //Configuración del mensaje
            mail.IsBodyHtml = true;
            mail.From = new MailAddress(cuenta, display);
            mail.Subject = "Envío de recibo CFDI de nómina";
            string line = xBasic.AcentosHTML("<p> Anexo enviamos los archivos XML y PDF de su recibo de nómina </p></br>");
            //Correo del consumidor
            mail.To.Add(correo);
            //Formatemos el mensaje de correo
            Linea.Append("<FONT FACE=arial>");
            Linea.Append(line);
            Linea.Append("</br>");
            Linea.Append(xBasic.AcentosHTML("<p> Este correo electrónico ha sido generado automáticamente por el sistema de nómina de la empresa por lo que le solicitamos no responder a este mensaje, ya que las respuestas a este correo electrónico no serán leídas. </p>"));
            Linea.Append("</FONT>");
            mail.Body = Linea.ToString();
            //Damos de alta el archivo xml
            string xmlPath = Path.Combine(csGlobal.rutaDocs + "\\", nombreArchivo + ".xml");
            // Copying the file into memory releases the file handle before sending; the position
            // is reset so the attachment reads from the start.
            MemoryStream ms = new MemoryStream();
            using (FileStream file = new FileStream(xmlPath, FileMode.Open, FileAccess.Read))
                file.CopyTo(ms);
            ms.Position = 0;
            mail.Attachments.Add(new Attachment(ms, nombreArchivo + ".xml"));
            //Damos de alta el archivo PDF
            string pdfPath = Path.Combine(csGlobal.rutaDocs + "\\", nombreArchivo + ".pdf");
            // A new stream is needed because the first one now belongs to the XML attachment.
            ms = new MemoryStream();
            using (FileStream file = new FileStream(pdfPath, FileMode.Open, FileAccess.Read))
                file.CopyTo(ms);
            ms.Position = 0;
            mail.Attachments.Add(new Attachment(ms, nombreArchivo + ".pdf"));
            //Enviando el correo
            enviaMail();

        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
}
