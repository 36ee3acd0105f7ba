/// <summary>
/// Represents common information related to the current Fentania library.
/// </summary>
internal class ProductInfo
{
    #region Members

    /// <summary>
    /// The product name.
    /// </summary>
    public const string AssemblyProduct = "Fentania.Framework";
    /// <summary>
    /// Represents the current copyright.
    /// </summary>
    public const string AssemblyCopyright = "Lanlerex 2014";
    /// <summary>
    /// The product trademark.
    /// </summary>
    public const string AssemblyTrademark = "Fentania";
    /// <summary>
    /// The company name.
    /// </summary>
    public const string AssemblyCompany = "Lanlerex";  
    /// <summary>
    /// Represents the file version.
    /// </summary>
    public const string AssemblyFileVersion = "14.1.405.10000";
    /// <summary>
    /// Represents the assembly version.
    /// </summary>
    public const string AssemblyVersion = "14.1.405.0";
    /// <summary>
    /// The IDE Assembly MajorMinorVersion.
    /// </summary>
    public const string MajorMinorVersion = "14.1";
    /// <summary>
    /// Specific Build Number.
    /// </summary>
    public const string SpecificBuildNumber = "405";

    #endregion
}
