/// <summary>
/// Assembly metadata constants shared by attributes; FileVersion and AssemblyVersion must stay in
/// step with MajorMinorVersion and SpecificBuildNumber.
/// </summary>
internal class ProductInfo
{
	public const string AssemblyProduct = "Fentania.Framework";
	public const string AssemblyCopyright = "Lanlerex 2015";
	public const string AssemblyTrademark = "Fentania";
	public const string AssemblyCompany = "Lanlerex";
	public const string AssemblyFileVersion = "14.2.507.143";
	public const string AssemblyVersion = "14.2.507.0";
	public const string MajorMinorVersion = "14.2";
	public const string SpecificBuildNumber = "507";
}
