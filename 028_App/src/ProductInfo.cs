using System.Reflection;
[assembly: AssemblyProduct(ProductInfo.AssemblyProduct)]
[assembly: AssemblyTrademark(ProductInfo.AssemblyTrademark)]
[assembly: AssemblyCompany(ProductInfo.AssemblyCompany)]
[assembly: AssemblyCopyright(ProductInfo.AssemblyCopyright)]
[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]
[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]
internal class ProductInfo {
	public const string AssemblyProduct = "Fentania.Framework";
	public const string AssemblyCopyright = "Lanlerex 2014";
	public const string AssemblyTrademark = "Fentania";
	public const string AssemblyCompany = "Lanlerex";
	/// <summary>
	/// The file version and the assembly version differ only in their last part.
	/// </summary>
	public const string AssemblyFileVersion = "14.1.405.1";
	public const string AssemblyVersion = "14.1.405.0";
	public const string MajorMinorVersion = "14.1";
	public const string SpecificBuildNumber = "405";
}
