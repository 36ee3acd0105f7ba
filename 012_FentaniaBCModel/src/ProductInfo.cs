using System;

/// <summary>
/// Assembly metadata constants shared by the product's assemblies.
/// </summary>
internal class ProductInfo
{
	public const String AssemblyProduct = "Fentania.Framework";
	public const String AssemblyCopyright = "Lanlerex 2014";
	public const String AssemblyTrademark = "Fentania";
	public const String AssemblyCompany = "Lanlerex";
	public const String AssemblyFileVersion = "14.1.405.10000";
	public const String AssemblyVersion = "14.1.405.0";
	public const String MajorMinorVersion = "14.1";
	public const String SpecificBuildNumber = "405";
}
