/// <summary>
/// Compile-time constants that the assembly attributes reference; the file version differs from the
/// assembly version only in its last part, 1 versus 0.
/// </summary>
internal class ProductInfo {
	public const string AssemblyProduct = "Fentania.Framework";
	public const string AssemblyCopyright = "Lanlerex 2014";
	public const string AssemblyTrademark = "Fentania";
	public const string AssemblyCompany = "Lanlerex";
	public const string AssemblyFileVersion = "14.1.405.1";
	public const string AssemblyVersion = "14.1.405.0";
	public const string MajorMinorVersion = "14.1";
	public const string SpecificBuildNumber = "405";
}
