[assembly: System.Reflection.AssemblyCopyright(ProductInfo.AssemblyCopyright)]
[assembly: System.Reflection.AssemblyTrademark(ProductInfo.AssemblyTrademark)]
[assembly: System.Reflection.AssemblyCompany(ProductInfo.AssemblyCompany)]
[assembly: System.Reflection.AssemblyVersion(ProductInfo.AssemblyVersion)]
[assembly: System.Reflection.AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]

/// <summary>
/// These members must stay const because attribute arguments accept only compile-time constant
/// expressions.
/// </summary>
class ProductInfo {
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.1.405.10000";
    /// <summary>
    /// This matches the file version in its first three parts but ends in 0, where the file version
    /// has a nonzero last part.
    /// </summary>
    public const string AssemblyVersion = "14.1.405.0";
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
