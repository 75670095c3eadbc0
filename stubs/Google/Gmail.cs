// Stand-in (sustituto) de la API de Gmail (Google.Apis.Gmail.v1): Users.Messages.Send(...).Execute() no
// manda nada a la red, escribe el mensaje (su Raw en base64url, decodificado) como .eml en la carpeta de
// salida <carpeta del programa>/correo-salida.
using System;
using System.IO;
using Google.Apis.Auth.OAuth2;

namespace Google.Apis.Services
{
    public abstract class BaseClientService
    {
        public class Initializer
        {
            public UserCredential HttpClientInitializer { get; set; }
            public string ApplicationName { get; set; }
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    public class Message
    {
        public string Id { get; set; }
        public string Raw { get; set; }
    }
}

namespace Google.Apis.Gmail.v1
{
    using Google.Apis.Gmail.v1.Data;
    using Google.Apis.Services;

    public class GmailService : BaseClientService
    {
        public static class Scope
        {
            public const string GmailSend = "https://www.googleapis.com/auth/gmail.send";
        }

        /// <summary>Carpeta donde quedan los mensajes enviados.</summary>
        public static string CarpetaSalida = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "correo-salida");

        public GmailService(Initializer initializer)
        {
            if (initializer.HttpClientInitializer == null)
                throw new InvalidOperationException("GmailService requiere una credencial");
            Users = new UsersResource();
        }

        public UsersResource Users { get; private set; }

        public class UsersResource
        {
            public MessagesResource Messages { get; } = new MessagesResource();
        }

        public class MessagesResource
        {
            public SendRequest Send(Message body, string userId) { return new SendRequest(body); }
        }

        public class SendRequest
        {
            readonly Message mensaje;
            public SendRequest(Message body) { mensaje = body; }

            public Message Execute()
            {
                string raw = mensaje.Raw.Replace('-', '+').Replace('_', '/');
                byte[] bytes = Convert.FromBase64String(raw.PadRight(raw.Length + (4 - raw.Length % 4) % 4, '='));
                Directory.CreateDirectory(CarpetaSalida);
                mensaje.Id = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                File.WriteAllBytes(Path.Combine(CarpetaSalida, mensaje.Id + ".eml"), bytes);
                return mensaje;
            }
        }
    }
}
