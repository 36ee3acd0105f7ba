internal class ProductInfo {
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";

    /// <summary>
    /// The file version may carry a revision, but the assembly version stays at revision 0. Both
    /// must agree with the major-minor and build-number constants below.
    /// </summary>
    public const string AssemblyFileVersion = "14.1.405.1";
    public const string AssemblyVersion = "14.1.405.0";
    public const string MajorMinorVersion = "14.1";

    public const string SpecificBuildNumber = "405";
}
