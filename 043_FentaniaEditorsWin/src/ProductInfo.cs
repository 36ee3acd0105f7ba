/*
 * Product, company and version strings kept as compile-time constants, which makes them usable as
 * attribute arguments.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

internal class ProductInfo {

    // Assembly attributes.

    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.1.405.1";
    public const string AssemblyVersion = "14.1.405.0";
    /// <summary>
    /// These two repeat parts of the version strings above, so they must be updated along with
    /// them.
    /// </summary>
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
