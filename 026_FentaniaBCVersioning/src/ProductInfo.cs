/// <summary>
/// Assembly metadata constants shared by the assembly attributes of the framework.
/// </summary>
class ProductInfo {
	public const string
        AssemblyProduct = "Fentania.Framework",
        AssemblyCopyright = "Lanlerex 2014",
        AssemblyTrademark = "Fentania",
        AssemblyCompany = "Lanlerex",
        AssemblyFileVersion = "14.1.405.10000",
        AssemblyVersion = "14.1.405.0",
        MajorMinorVersion = "14.1",
        SpecificBuildNumber = "405";
}
