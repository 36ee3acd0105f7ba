/// <summary>
/// Summary description for ProductInfo.
/// </summary>
class ProductInfo
{
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    /// <summary>
    /// The file version carries a build revision, while the assembly version keeps revision 0.
    /// </summary>
    public const string AssemblyFileVersion = "14.1.405.10000";
    public const string AssemblyVersion = "14.1.405.0";
    /// <summary>
    /// These two constants repeat the leading parts of AssemblyVersion, so change them together.
    /// </summary>
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
