/*
 * Sets the assembly metadata attributes from constants in ProductInfo. Assembly version and file
 * version share the first three parts and differ in the last.
 */
#define TRACE
using System;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

[assembly: AssemblyCompany(ProductInfo.AssemblyCompany)]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCopyright(ProductInfo.AssemblyCopyright)]
[assembly: AssemblyCulture("")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyDescription("")]
[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]
[assembly: AssemblyKeyFile("")]
[assembly: AssemblyKeyName("")]
[assembly: AssemblyProduct(ProductInfo.AssemblyProduct)]
[assembly: ComVisible(false)]
[assembly: CLSCompliant(true)]
[assembly: NeutralResourcesLanguageAttribute("en")]
[assembly: AssemblyTrademark(ProductInfo.AssemblyTrademark)]
[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]

/// <summary>
/// MajorMinorVersion and SpecificBuildNumber repeat parts of the version strings, so all of them
/// must be changed together.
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
