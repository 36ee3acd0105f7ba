/// <summary>
/// Holds the assembly metadata strings shared by this assembly. AssemblyVersion keeps a zero
/// revision while AssemblyFileVersion carries the build suffix, and MajorMinorVersion and
/// SpecificBuildNumber must stay in step with both version strings.
/// </summary>
internal class ProductInfo {
    /// <summary>
    /// The product name.
    /// </summary>
    public const string AssemblyProduct = "Fentania.Framework";
    /// <summary>
    /// The copyright information.
    /// </summary>
    public const string AssemblyCopyright = "Lanlerex 2014";
    /// <summary>
    /// The trademark information.
    /// </summary>
    public const string AssemblyTrademark = "Fentania";
    /// <summary>
    /// The company name.
    /// </summary>
    public const string AssemblyCompany = "Lanlerex";
    /// <summary>
    /// The product file version.
    /// </summary>
    public const string AssemblyFileVersion = "14.1.405.10000";
    /// <summary>
    /// The product version.
    /// </summary>
    public const string AssemblyVersion = "14.1.405.0";
    /// <summary>
    /// The major minor version product number.
    /// </summary>
    public const string MajorMinorVersion = "14.1";
    /// <summary>
    /// The product specific build number.
    /// </summary>
    public const string SpecificBuildNumber = "405";
}
