// Sustituto (stand-in) de los servicios remotos que usan TorvaDor y QuasaRo (SAT, PAC y proveedor):
// un solo programa de consola con HttpListener en 127.0.0.1. Cada servicio es una clase IServicio
// en su propio archivo; el despachador la halla por su Ruta (ruta del URL), sin registrarla aparte.
// Uso: Servicios.exe [puerto] [carpetaDatos]; sin argumentos toma Puerto y CarpetaDatos de App.config.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Servicios
{
    /// <summary>Un servicio remoto sustituido: atiende las peticiones cuyo URL es Ruta o cuelga de ella.</summary>
    public interface IServicio
    {
        string Ruta { get; }
        void Atiende(HttpListenerContext ctx);
    }

    public static class Program
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>Carpeta de datos: CFDIs que el sustituto guarda, paquetes, marcas.</summary>
        public static string Datos;

        public static void Main(string[] args)
        {
            string puerto = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Puerto"];
            Datos = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["CarpetaDatos"]));
            Directory.CreateDirectory(Datos);
            List<IServicio> servicios = typeof(Program).Assembly.GetTypes()
                .Where(t => t.IsClass && typeof(IServicio).IsAssignableFrom(t))
                .Select(t => (IServicio)Activator.CreateInstance(t)).ToList();

            HttpListener escucha = new HttpListener();
            escucha.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            escucha.Start();
            File.WriteAllText(Path.Combine(Datos, "servicios.pid"), System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            Console.WriteLine("Servicios en http://127.0.0.1:{0}/ con datos en {1}", puerto, Datos);
            while (true)
            {
                HttpListenerContext ctx = escucha.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Despacha(ctx, servicios));
            }
        }

        static void Despacha(HttpListenerContext ctx, List<IServicio> servicios)
        {
            string ruta = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            try
            {
                IServicio servicio = servicios.FirstOrDefault(s => ruta.Equals(s.Ruta, StringComparison.OrdinalIgnoreCase)
                    || ruta.StartsWith(s.Ruta + "/", StringComparison.OrdinalIgnoreCase));
                if (servicio != null)
                    servicio.Atiende(ctx);
                else if (ruta == "")
                    Responde(ctx, 200, "text/plain", Datos + "\n" + string.Join("\n", servicios.Select(s => s.Ruta)) + "\n");
                else
                    Responde(ctx, 404, "text/plain", "No hay servicio en " + ruta);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { Responde(ctx, 500, "text/plain", ex.Message); } catch (Exception) { }
            }
            Console.WriteLine("{0} {1} -> {2}", ctx.Request.HttpMethod, ruta, ctx.Response.StatusCode);
        }

        public static string Lee(HttpListenerContext ctx)
        {
            using (StreamReader lector = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                return lector.ReadToEnd();
        }

        public static void Responde(HttpListenerContext ctx, int estado, string tipo, string texto)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(texto);
            ctx.Response.StatusCode = estado;
            ctx.Response.ContentType = tipo + "; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>El primer elemento del cuerpo del sobre SOAP de la petición.</summary>
        public static XElement LeeSoap(HttpListenerContext ctx)
        {
            return XDocument.Parse(Lee(ctx)).Descendants(soap + "Body").Elements().First();
        }

        /// <summary>Responde un sobre SOAP 1.1 con el elemento de respuesta dado.</summary>
        public static void RespondeSoap(HttpListenerContext ctx, XElement respuesta)
        {
            XElement sobre = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XElement(soap + "Body", respuesta));
            Responde(ctx, 200, "text/xml", sobre.ToString(SaveOptions.DisableFormatting));
        }
    }
}
