using System.Reflection;

// Datos del programa que muestran Acerca de (xBasic.Assembly*) y el título (Application.ProductVersion).
[assembly: AssemblyTitle("TorvaDor")]
[assembly: AssemblyDescription("Contabilidad: catálogo de cuentas, pólizas, CFDI, DIOT, contabilidad electrónica y reportes.")]
[assembly: AssemblyProduct("TorvaDor")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
