/*
 * Sends HTML error notifications as email through the Gmail API. NotificaErrores fills the mail
 * field and escapes accented Spanish characters with AcentosHTML. It then converts the message to
 * MIME with MimeKit, encodes it with Base64UrlEncode, and sends it with an OAuth user credential
 * whose client secrets come from the token field, read through StreamFromString. Any failure is
 * rethrown as a new Exception holding only the message text.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Dbase;
using System.Net.Mail;
using System.Threading;
using MimeKit;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Util.Store;
using Google.Apis.Services;

public class csSoporteValvira
{
    string cuenta = "soporte@support.example";
    string display = "Soporte Belrira";
    string nomAPP = "OBDAVO-OAUTH";
    string token = "{\"installed\":{\"client_id\":\"YOUR_CLIENT_ID.apps.googleusercontent.com\",\"project_id\":\"YOUR_PROJECT_ID\",\"auth_uri\":\"https://accounts.google.com/o/oauth2/auth\",\"token_uri\":\"https://oauth2.googleapis.com/token\",\"auth_provider_x509_cert_url\":\"https://www.googleapis.com/oauth2/v1/certs\",\"client_secret\":\"YOUR_CLIENT_SECRET\",\"redirect_uris\":[\"urn:ietf:wg:oauth:2.0:oob\",\"http://localhost\"]}}";
    /// <summary>
    /// The folder where FileDataStore keeps the OAuth tokens obtained on authorization, placed
    /// under the application's startup folder so later sends can reuse them.
    /// </summary>
    string rutaToken = Application.StartupPath + @"\.credentials\valvira\";

    SmtpClient smtpClient = new SmtpClient();
    MailMessage mail = new MailMessage();
    /// <summary>
    /// Replaces lowercase and uppercase á, é, í, ó, ú and ñ with named HTML entities; other
    /// characters, such as ü, pass through unchanged. Example: "Información" becomes
    /// "Informaci&amp;oacute;n".
    /// </summary>
    private string AcentosHTML(string input)
    {
        input = input.Replace("á", "&aacute;");
        input = input.Replace("é", "&eacute;");
        input = input.Replace("í", "&iacute;");
        input = input.Replace("ó", "&oacute;");
        input = input.Replace("ú", "&uacute;");
        input = input.Replace("ñ", "&ntilde;");
        input = input.Replace("Á", "&Aacute;");
        input = input.Replace("É", "&Eacute;");
        input = input.Replace("Í", "&Iacute;");
        input = input.Replace("Ó", "&Oacute;");
        input = input.Replace("Ú", "&Uacute;");
        input = input.Replace("Ñ", "&Ntilde;");
        return input;
    }
    /// <summary>
    /// Gmail's raw field takes base64url, so '+' becomes '-', '/' becomes '_', and the '=' padding
    /// is dropped. Example: an encoding ending in "+/==" ends in "-_".
    /// </summary>
    private string Base64UrlEncode(string input)
    {
        return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(input)).Replace("+", "-").Replace("/", "_").Replace("=", "");
    }
    /// <summary>
    /// The writer is flushed but not disposed, since disposing it would also close the returned
    /// stream. Position is reset to 0 so the reader starts at the first byte.
    /// </summary>
    public Stream StreamFromString(string s)
    {
        var stream = new MemoryStream();
        var writer = new StreamWriter(stream);
        writer.Write(s);
        writer.Flush();
        stream.Position = 0;
        return stream;
    }

    public void NotificaErrores(string Asunto, string Mensaje)
    {
        try
        {
            mail.IsBodyHtml = true;
            mail.From = new MailAddress(cuenta, display);
            mail.To.Add("notificaciones@vendor.example");
            mail.Subject = Asunto;

            StringBuilder cuerpoMensaje = new StringBuilder();
            cuerpoMensaje.Append("<FONT FACE=arial>");
            cuerpoMensaje.Append("<p>" + Mensaje + "</p>");
            cuerpoMensaje.Append("</FONT>");

            mail.Body = AcentosHTML(cuerpoMensaje.ToString());

            // Envía mensaje con la API de Gmail
            string[] Scopes = { GmailService.Scope.GmailSend };
            // Creación de objeto Message de Google
            var mimeMessage = MimeMessage.CreateFromMailMessage(mail);
            Google.Apis.Gmail.v1.Data.Message msg = new Google.Apis.Gmail.v1.Data.Message();
            // The whole MIME text, including headers and the HTML body, is UTF-8 encoded and then
            // base64url-encoded into Raw.
            msg.Raw = Base64UrlEncode(mimeMessage.ToString());
            UserCredential credential;
            using (var stream = StreamFromString(this.token))
            {
                // The call blocks on Result. When no stored token exists for the key "user" in
                // rutaToken, the broker runs the interactive consent flow before returning.
                credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                    GoogleClientSecrets.FromStream(stream).Secrets,
                    Scopes,
                    "user",
                    CancellationToken.None,
                    new FileDataStore(rutaToken, true)).Result;
            }

            GmailService gService = new GmailService(new BaseClientService.Initializer()
            {
                HttpClientInitializer = credential,
                ApplicationName = this.nomAPP,
            });
            // "me" sends as the account the credential was authorized for.
            gService.Users.Messages.Send(msg, "me").Execute();
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(ex.Message);
        }

    }
}
