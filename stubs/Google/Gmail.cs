// Stand-in (sustituto) de la API de Gmail (Google.Apis.Gmail.v1): sólo los tipos que nombra el código. Sin
// credencial (el OAuth sustituto siempre la niega) no se llega a enviar nada.
using System;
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
                throw new InvalidOperationException("Gmail sustituto: no hay servicio al cual enviar");
            }
        }
    }
}
