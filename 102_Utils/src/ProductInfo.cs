/// <summary>
/// Shared assembly metadata. AssemblyVersion and AssemblyFileVersion start with MajorMinorVersion
/// and SpecificBuildNumber, so keep all four in step.
/// </summary>
internal class ProductInfo
{
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2015";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "15.1.708.574";
    public const string AssemblyVersion = "15.1.708.0";
    public const string MajorMinorVersion = "15.1";
    public const string SpecificBuildNumber = "708";
}
