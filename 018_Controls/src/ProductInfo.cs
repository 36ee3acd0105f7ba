/*
 * Assembly metadata strings kept as const fields, which makes them compile-time values usable as
 * attribute arguments.
 */
using System.Reflection;

internal class ProductInfo
{
	public const string AssemblyFileVersion	= "11.2.13.0";
	public const string AssemblyVersion		= "11.2.0.0";

	public const string AssemblyProduct		= "Lanvafen.UILibrary";
	public const string AssemblyCopyright	= "Lanlerex 2011";
	public const string AssemblyTrademark	= "Lanvafen";
	public const string AssemblyCompany		= "Lanlerex";

	/// <summary>
	/// Matches the first two parts of both versions above; keep them in step.
	/// </summary>
	public const string MajorMinorVersion = "11.2";

	public const string SpecificBuildNumber = "";
}
