/// <summary>
/// A class that holds string constants for the product's information.
/// </summary>
class ProductInfo
{
    /// Main product name
    public const string AssemblyProduct = "Lanvafen.UILibrary";

    /// Copyright string
    public const string AssemblyCopyright = "Lanlerex 2011";

    /// Trademark string
    public const string AssemblyTrademark = "Lanvafen";

    /// Product company name
    public const string AssemblyCompany = "Lanlerex";

    /// Assembly file version string
    public const string AssemblyFileVersion = "11.2.10000.0";

    public const string AssemblyVersion = "11.2.*";

    public const string MajorMinorVersion = "11.2";
}
