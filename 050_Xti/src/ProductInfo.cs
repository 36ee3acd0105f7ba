/// <summary>
/// The values here become the default value written under each assembly registry key.
/// </summary>
internal class ProductInfo
{

    #region Constants
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.1.405.1";
    public const string AssemblyVersion = "14.1.405.0";
    /// <summary>
    /// Combined with the trademark to form the registry display text, e.g. "Fentania 14.1".
    /// </summary>
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
    #endregion

}
