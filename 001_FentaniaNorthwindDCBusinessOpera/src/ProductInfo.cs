/*
 * Assembly attributes set the product, title, trademark, culture and version metadata. ProductInfo
 * repeats the same values as constants for use in code.
 */
[assembly: System.Reflection.AssemblyProductAttribute(@"Fentania.Framework")]
[assembly: System.Reflection.AssemblyCompanyAttribute(@"Lanlerex")]
[assembly: System.Reflection.AssemblyTitleAttribute(@"Fentania.Northwind.DC.BusinessOperations")]
[assembly: System.Reflection.AssemblyDescriptionAttribute(@"")]
[assembly: System.Reflection.AssemblyCopyrightAttribute(@"Lanlerex 2014")]
[assembly: System.Reflection.AssemblyTrademarkAttribute(@"Fentania")]
[assembly: System.Reflection.AssemblyCultureAttribute(@"")]
[assembly: System.Reflection.AssemblyVersionAttribute(@"14.1.405.0")]
[assembly: System.Reflection.AssemblyFileVersionAttribute(@"14.1.405.1")]
/// <summary>
/// The constants duplicate the attribute strings above, so changing one value requires changing its
/// twin.
/// </summary>
class ProductInfo
{
	public const string AssemblyProduct = "Fentania.Framework";
	public const string AssemblyCopyright = "Lanlerex 2014";
	public const string AssemblyTrademark = "Fentania";
	public const string AssemblyCompany = "Lanlerex";
	public const string AssemblyFileVersion = "14.1.405.1";
	public const string AssemblyVersion = "14.1.405.0";
	/// <summary>
	/// MajorMinorVersion and SpecificBuildNumber are the first two parts and the third part of
	/// AssemblyVersion, and must match it.
	/// </summary>
	public const string MajorMinorVersion = "14.1";
	public const string SpecificBuildNumber = "405";
}
