using System.Reflection;

[assembly: AssemblyTitle("Fentania.Framework 14.1.405.10000")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyProduct("Fentania.Framework 14.1.405.10000")]

/// <summary>
/// Version and product constants for this assembly; keep them in step with the assembly attributes
/// above.
/// </summary>
internal class ProductInfo {
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.1.405.10000";
    public const string AssemblyVersion = "14.1.405.0";
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
