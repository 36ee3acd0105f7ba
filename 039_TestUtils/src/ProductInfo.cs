/*
 * Fills the assembly metadata attributes from the compile-time constants in ProductInfo, so the
 * product name and version numbers live in one place, and the Guid identifies the assembly to COM.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle(ProductInfo.AssemblyProduct)]
[assembly: AssemblyDescription("")]

[assembly: AssemblyProduct(ProductInfo.AssemblyProduct)]
[assembly: AssemblyCopyright(ProductInfo.AssemblyCopyright)]
[assembly: AssemblyTrademark(ProductInfo.AssemblyTrademark)]
[assembly: AssemblyCompany(ProductInfo.AssemblyCompany)]

[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]

[assembly: Guid("c4978860-fdc3-4284-8fb8-cc933a4a5c98")]

internal class ProductInfo {
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = MajorMinorVersion + "." + SpecificBuildNumber + ".1";
    public const string AssemblyVersion = MajorMinorVersion + "." + SpecificBuildNumber + ".0";
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
