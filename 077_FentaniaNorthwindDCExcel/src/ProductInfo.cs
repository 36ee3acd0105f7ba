using System.Reflection;

[assembly: AssemblyTitle("Fentania.Northwind.Module.Win")]
#if DEBUG
[assembly: AssemblyConfiguration("Debug")]
#else
[assembly: AssemblyConfiguration("Release")]
#endif

#region Product Info
internal class ProductInfo
{
    public const string AssemblyProduct =            "Fentania.Framework";
    public const string AssemblyCopyright =          "Lanlerex 2014";
    public const string AssemblyTrademark =          "Fentania";
    public const string AssemblyCompany =            "Lanlerex";
    public const string AssemblyFileVersion =        "14.1.405.1";
    public const string AssemblyVersion =            "14.1.405.0";
    public const string MajorMinorVersion =          "14.1";
    public const string SpecificBuildNumber =        "405";
}
#endregion
