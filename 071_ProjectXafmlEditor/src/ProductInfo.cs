/*
 * Shared constant product, company and version strings, copied into each using assembly when it is
 * compiled.
 */
using System.Reflection;

internal class ProductInfo
{
	public const string AssemblyProduct = "Fentania.Framework";
	public const string AssemblyCopyright = "Lanlerex 2014";
	public const string AssemblyTrademark = "Fentania";
	public const string AssemblyCompany = "Lanlerex";
	/// <summary>
	/// Differs from AssemblyVersion only in its last part.
	/// </summary>
	public const string AssemblyFileVersion = "14.1.405.1";
	public const string AssemblyVersion = "14.1.405.0";
	public const string MajorMinorVersion = "14.1";
	public const string SpecificBuildNumber = "405";
}
