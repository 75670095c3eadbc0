/*
 * Brings the application's own XML configuration file in line with a fixed target. It deserializes
 * the executable's .config into the MyConfig.Configuration model and forces the supported runtime
 * SKU to .NET Framework 4.7.2. It then makes the runtime assembly-binding section hold exactly the
 * redirect list built in GetListaAssembliesNuevos. Every change sets the public _cambios flag, and
 * the model is serialized back over the same file only when that flag is true. ModificaConfig is
 * the entry point that drives the whole sequence, and the redirect list is a field filled during
 * that call.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Configuration;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using MyConfig;

public class csModificaConfig
{
    /// <summary>
    /// Set to true by any step of ModificaConfig that alters the loaded model and never set back to
    /// false here; when it is true at the end, the .config file is rewritten. Because it is public,
    /// callers can read it after ModificaConfig to learn whether the file was rewritten.
    /// </summary>
    public bool _cambios;
    /// <summary>
    /// The target set of dependentAssembly entries. Once filled, it replaces the file's list
    /// wholesale, so a rewritten file ends with exactly these entries in this order.
    /// </summary>
    List<DependentAssembly> lstNewAssemblies = new List<DependentAssembly>();

    public csModificaConfig()
    {
    }

    private void GetListaAssembliesNuevos()
    {
        MyConfig.DependentAssembly dependentAssembly = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "System.Threading.Channels",
                PublicKeyToken = "cc7b13ffcd2ddd51",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-9.0.0.2",
                NewVersion = "9.0.0.2"
            }
        };
        lstNewAssemblies.Add(dependentAssembly);

        MyConfig.DependentAssembly dependentAssembly2 = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "System.Runtime.CompilerServices.Unsafe",
                PublicKeyToken = "b03f5f7f11d50a3a",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-6.0.1.0",
                NewVersion = "6.0.1.0"
            }
        };
        lstNewAssemblies.Add(dependentAssembly2);

        MyConfig.DependentAssembly dependentAssembly3 = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "Newtonsoft.Json",
                PublicKeyToken = "30ad4fe6b2a6aeed",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-13.0.0.0",
                NewVersion = "13.0.0.0"
            }
        };
        lstNewAssemblies.Add(dependentAssembly3);

        MyConfig.DependentAssembly dependentAssembly4 = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "System.Threading.Tasks.Extensions",
                PublicKeyToken = "cc7b13ffcd2ddd51",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-4.2.1.0",
                NewVersion = "4.2.1.0"
            }
        };
        lstNewAssemblies.Add(dependentAssembly4);

        MyConfig.DependentAssembly dependentAssembly5 = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "Google.Apis",
                PublicKeyToken = "4b01fa6e34db77ab",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-1.69.0.0",
                NewVersion = "1.69.0.0"
            }
        };
        lstNewAssemblies.Add(dependentAssembly5);

        MyConfig.DependentAssembly dependentAssembly6 = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "Google.Apis.Core",
                PublicKeyToken = "4b01fa6e34db77ab",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-1.69.0.0",
                NewVersion = "1.69.0.0"
            }
        };
        lstNewAssemblies.Add(dependentAssembly6);

        MyConfig.DependentAssembly dependentAssembly7 = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "System.Memory",
                PublicKeyToken = "cc7b13ffcd2ddd51",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-4.0.2.0",
                NewVersion = "4.0.2.0"
            }
        };
        lstNewAssemblies.Add(dependentAssembly7);

        MyConfig.DependentAssembly dependentAssembly8 = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "System.Buffers",
                PublicKeyToken = "cc7b13ffcd2ddd51",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-4.0.4.0",
                NewVersion = "4.0.4.0"
            }
        };
        lstNewAssemblies.Add(dependentAssembly8);

        MyConfig.DependentAssembly dependentAssembly9 = new MyConfig.DependentAssembly
        {
            AssemblyIdentity = new MyConfig.AssemblyIdentity
            {
                Name = "System.Formats.Asn1",
                PublicKeyToken = "cc7b13ffcd2ddd51",
                Culture = "neutral"
            },
            BindingRedirect = new MyConfig.BindingRedirect
            {
                OldVersion = "0.0.0.0-9.0.0.2",
                NewVersion = "9.0.0.2"
            }
        };
        lstNewAssemblies.Add(dependentAssembly9);
    }

    /// <summary>
    /// Runs the full update: load the file, adjust the SKU, reconcile the redirects, and save if
    /// _cambios is set. Exceptions from loading or saving come back as a new Exception carrying
    /// only the original message text, with a prefix for load failures.
    /// </summary>
    public void ModificaConfig()
    {
        MyConfig.Configuration configuration = null;

        try
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(MyConfig.Configuration));
            // The path is the running executable's path plus ".config". FileMode.Open makes a
            // missing file throw here, which ends the method before any change is made.
            using (FileStream stream = new FileStream(Application.ExecutablePath + ".config", FileMode.Open, FileAccess.Read))
            {
                configuration = xmlSerializer.Deserialize(stream) as MyConfig.Configuration;
            }
        }
        catch (Exception ex)
        {
            throw new Exception("ERROR AL OBTENER EL ARCHIVO DE CONFIGURACIÓN: " + ex.Message);
        }

        // Cambio de versión de framework
        if (configuration.Startup.SupportedRuntime.Sku != ".NETFramework,Version=v4.7.2")
        {
            // The comparison is an exact, case-sensitive string match, so any other SKU text is
            // overwritten and flags a change.
            configuration.Startup.SupportedRuntime.Sku = ".NETFramework,Version=v4.7.2";
            _cambios = true;
        }

        // Modificación a las nuevas assemblies
        GetListaAssembliesNuevos();

        // A missing runtime section is created with the full list in the else branch. An existing
        // one is replaced only when it differs from the target.
        if (configuration.Runtime != null)
        {
            // A count mismatch alone proves the lists differ, so the whole list is replaced
            // without looking at individual entries. Example: a file with seven redirects, checked
            // against the nine targets, is replaced at once.
            if (configuration.Runtime.AssemblyBinding.DependentAssembly.Count != lstNewAssemblies.Count)
            {
                configuration.Runtime.AssemblyBinding.DependentAssembly = lstNewAssemblies;
                _cambios = true;
            }
            else
            {
                // With equal counts, each existing entry must find an exact twin in the target
                // list. The first entry with no twin sets isChanged and stops the scan.
                var isChanged = false;

                foreach (var d in configuration.Runtime.AssemblyBinding.DependentAssembly)
                {
                    if (!lstNewAssemblies.Exists(x =>
                            x.AssemblyIdentity.Name == d.AssemblyIdentity.Name &&
                            x.AssemblyIdentity.PublicKeyToken == d.AssemblyIdentity.PublicKeyToken &&
                            x.BindingRedirect.OldVersion == d.BindingRedirect.OldVersion &&
                            x.BindingRedirect.NewVersion == d.BindingRedirect.NewVersion))
                    {
                        isChanged = true;
                        break;
                    }
                }

                if (isChanged)
                {
                    // The file's list object is swapped for the target list rather than patched
                    // entry by entry.
                    configuration.Runtime.AssemblyBinding.DependentAssembly = lstNewAssemblies;
                    _cambios = true;
                }
            }
        }
        else
        {
            // Both levels are created before the list is attached, because DependentAssembly lives
            // under AssemblyBinding, which lives under Runtime.
            configuration.Runtime = new MyConfig.Runtime();
            configuration.Runtime.AssemblyBinding = new MyConfig.AssemblyBinding();
            configuration.Runtime.AssemblyBinding.DependentAssembly = lstNewAssemblies;
            _cambios = true;
        }

        // Nothing is written when no step changed the model, so an already conforming file keeps
        // its bytes and its timestamp.
        if (_cambios)
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(MyConfig.Configuration));
                string path = Application.ExecutablePath + ".config";
                XmlWriterSettings xs = new XmlWriterSettings();
                xs.Indent = true;
                // XmlWriter.Create with a path creates or overwrites the file. Indent puts the
                // elements of the rewritten file on separate, indented lines.
                using (XmlWriter writer = XmlWriter.Create(path, xs))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // Registering an empty prefix with an empty namespace stops XmlSerializer from
                    // adding its default xmlns:xsi and xmlns:xsd declarations to the root element.
                    ns.Add("", "");
                    xmlSerializer.Serialize(writer, configuration, ns);
                }
            }
            catch (Exception x)
            {
                throw new Exception(x.Message);
            }
        }
    }
}
