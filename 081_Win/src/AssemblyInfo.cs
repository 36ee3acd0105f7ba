using System.Reflection;
using System.Runtime.InteropServices;
using System.Resources;

[assembly: AssemblyConfiguration("")]
[assembly: Guid("2fd4597e-ef1e-4091-8da8-772806f3355d")]

[assembly: NeutralResourcesLanguage("en-US")]
