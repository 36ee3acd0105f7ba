/// <summary>
/// The product information
/// </summary>
internal class ProductInfo
{
    /// <summary>
    /// All members are compile-time constants, so any code that uses them gets the values copied in
    /// at build time.
    /// </summary>
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";

    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";

    /// <summary>
    /// The file version differs from AssemblyVersion only in its last part, and MajorMinorVersion
    /// and SpecificBuildNumber repeat parts of these versions, so all of them must change together.
    /// </summary>
    public const string AssemblyFileVersion = "14.1.405.1";

    public const string AssemblyVersion = "14.1.405.0";
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
