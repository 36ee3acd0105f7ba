/// <summary>
/// Shared product and version values, kept as constants so each assembly can reuse them.
/// </summary>
internal class ProductInfo {
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    /// <summary>
    /// File version carries the build number in its third part, matching SpecificBuildNumber.
    /// </summary>
    public const string AssemblyFileVersion = "14.1.405.10000";
    public const string AssemblyVersion = "14.1.405.0";

    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
