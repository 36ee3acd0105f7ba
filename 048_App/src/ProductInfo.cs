#pragma warning disable 1591

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

[assembly: CLSCompliant(true)]
[assembly: ComVisible(false)]

/// <summary>
/// This attribute has no assembly target, so it applies to the class declared below it.
/// </summary>
[SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant")]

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

#pragma warning restore 1591
