// Stand-in (sustituto) del OAuth de Google (Google.Apis.Auth.OAuth2, Google.Apis.Util.Store): sin red ni
// navegador. Lee los secretos del cliente (JSON "installed" o "web"); la autorización se niega siempre.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace Google.Apis.Util.Store
{
    public interface IDataStore
    {
        Task StoreAsync<T>(string key, T value);
    }

    /// <summary>Guarda cada valor como archivo en la carpeta dada (fullPath) o bajo la carpeta de datos del usuario.</summary>
    public class FileDataStore : IDataStore
    {
        public string FolderPath { get; private set; }

        public FileDataStore(string folder, bool fullPath = false)
        {
            folder = folder.Replace('\\', Path.DirectorySeparatorChar);
            FolderPath = fullPath ? folder : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder);
            Directory.CreateDirectory(FolderPath);
        }

        public Task StoreAsync<T>(string key, T value)
        {
            File.WriteAllText(Path.Combine(FolderPath, typeof(T).FullName + "-" + key), new JavaScriptSerializer().Serialize(value));
            return Task.FromResult(0);
        }
    }
}

namespace Google.Apis.Auth.OAuth2
{
    using Google.Apis.Util.Store;

    public class ClientSecrets
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    public class GoogleClientSecrets
    {
        public ClientSecrets Secrets { get; set; }

        public static GoogleClientSecrets FromStream(Stream stream)
        {
            var json = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(new StreamReader(stream).ReadToEnd());
            var cliente = (Dictionary<string, object>)(json.ContainsKey("installed") ? json["installed"] : json["web"]);
            return new GoogleClientSecrets { Secrets = new ClientSecrets { ClientId = (string)cliente["client_id"], ClientSecret = (string)cliente["client_secret"] } };
        }
    }

    /// <summary>La credencial de un usuario para los ámbitos pedidos.</summary>
    public class UserCredential
    {
        public string UserId { get; set; }
        public string ClientId { get; set; }
        public string[] Scopes { get; set; }
    }

    /// <summary>
    /// Sin servidor de Google no hay cliente OAuth registrado ni consentimiento posible: como Google ante un
    /// client_id que no conoce, niega la autorización (invalid_client). Así el aviso por correo de
    /// csValidaSistema falla como fallaría con los secretos de ejemplo del código, y no abre la licencia.
    /// </summary>
    public static class GoogleWebAuthorizationBroker
    {
        public static Task<UserCredential> AuthorizeAsync(ClientSecrets clientSecrets, IEnumerable<string> scopes, string user,
            CancellationToken taskCancellationToken, IDataStore dataStore = null)
        {
            throw new InvalidOperationException("invalid_client: el cliente OAuth " + clientSecrets.ClientId + " no está registrado");
        }
    }
}
