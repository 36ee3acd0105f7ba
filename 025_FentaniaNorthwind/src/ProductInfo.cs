/// <summary>
/// ProductInfo contains data, providing descriptions about assembly (name, version, copyright and etc.
/// </summary>
internal class ProductInfo
{
    /// <summary>
    /// Assembly attribute values shared across the framework assemblies; the file version differs
    /// from the assembly version only in the last part.
    /// </summary>
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.1.405.1";
    public const string AssemblyVersion = "14.1.405.0";
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
