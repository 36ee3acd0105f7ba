using System.Reflection;
using System.Runtime.CompilerServices;

internal class ProductInfo {
	public const string AssemblyProduct = "Fentania.Framework";
	public const string AssemblyCopyright = "Lanlerex 2014";
	public const string AssemblyTrademark = "Fentania";
	public const string AssemblyCompany = "Lanlerex";
	public const string AssemblyFileVersion = MajorMinorVersion + "." + SpecificBuildNumber + ".10000";
	public const string AssemblyVersion = MajorMinorVersion + "." + SpecificBuildNumber + ".0";
	public const string MajorMinorVersion = "14.1";
	public const string SpecificBuildNumber = "405";
}
