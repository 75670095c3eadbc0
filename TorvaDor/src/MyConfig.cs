/*
 * XmlSerializer maps the program's .config onto these classes and writes them back. The
 * configuration root reads startup/supportedRuntime attributes and runtime/assemblyBinding. Each
 * dependentAssembly pairs an assembly identity with a binding redirect.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace MyConfig
{
    /// <summary>
    /// El archivo .config del programa, como lo lee y reescribe csModificaConfig: startup y el
    /// assemblyBinding de runtime; las demás secciones se conservan tal como vienen.
    /// </summary>
    [XmlRoot("configuration")]
    public class Configuration
    {
        /// <summary>
        /// Catches every child element that no named member claims. The serializer can write back
        /// only what it caught.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Secciones { get; set; }

        [XmlElement("startup")]
        public Startup Startup { get; set; }

        [XmlElement("runtime")]
        public Runtime Runtime { get; set; }
    }

    public class Startup
    {
        [XmlElement("supportedRuntime")]
        public SupportedRuntime SupportedRuntime { get; set; }
    }

    public class SupportedRuntime
    {
        [XmlAttribute("version")]
        public string Version { get; set; }

        [XmlAttribute("sku")]
        public string Sku { get; set; }
    }

    public class Runtime
    {
        /// <summary>
        /// Elements are matched by name and namespace. assemblyBinding lives in the asm.v1
        /// namespace, so leaving out Namespace here would leave the property null. Other runtime
        /// children are not mapped.
        /// </summary>
        [XmlElement("assemblyBinding", Namespace = AssemblyBinding.Asm)]
        public AssemblyBinding AssemblyBinding { get; set; }
    }

    [XmlType(Namespace = Asm)]
    public class AssemblyBinding
    {
        public const string Asm = "urn:schemas-microsoft-com:asm.v1";

        /// <summary>
        /// With no wrapper element, each dependentAssembly is a direct child. The list starts
        /// empty, so entries can be added without a null check.
        /// </summary>
        [XmlElement("dependentAssembly")]
        public List<DependentAssembly> DependentAssembly { get; set; } = new List<DependentAssembly>();
    }

    [XmlType(Namespace = AssemblyBinding.Asm)]
    public class DependentAssembly
    {
        [XmlElement("assemblyIdentity")]
        public AssemblyIdentity AssemblyIdentity { get; set; }

        [XmlElement("bindingRedirect")]
        public BindingRedirect BindingRedirect { get; set; }
    }

    [XmlType(Namespace = AssemblyBinding.Asm)]
    public class AssemblyIdentity
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("publicKeyToken")]
        public string PublicKeyToken { get; set; }

        [XmlAttribute("culture")]
        public string Culture { get; set; }
    }

    [XmlType(Namespace = AssemblyBinding.Asm)]
    public class BindingRedirect
    {
        [XmlAttribute("oldVersion")]
        public string OldVersion { get; set; }

        [XmlAttribute("newVersion")]
        public string NewVersion { get; set; }
    }
}
