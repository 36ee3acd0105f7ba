#pragma warning disable 1591

using System.Reflection;

/// <summary>
/// Assembly attributes read these constants, so the file and assembly versions must stay in step
/// with the major/minor and build values.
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
#pragma warning restore 1591
