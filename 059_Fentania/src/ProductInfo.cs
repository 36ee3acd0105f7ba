using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyCompany("Lanlerex")]
[assembly: AssemblyTrademark("Fentania")]
[assembly: AssemblyProduct("Fentania.Framework")]
[assembly: AssemblyCopyright("Lanlerex 2014")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("14.1.405.0")]
[assembly: AssemblyFileVersion("14.1.405.1")]

/// <summary>
/// These constants repeat the assembly attributes above as compile-time strings; change both places
/// together or they drift apart.
/// </summary>
internal class ProductInfo
{
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.1.405.1";
    public const string AssemblyVersion = "14.1.405.0";
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
