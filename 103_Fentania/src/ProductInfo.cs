using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

[assembly: AssemblyTitleAttribute("Fentania.Framework")]
[assembly: AssemblyDescriptionAttribute("")]
[assembly: AssemblyCompanyAttribute("Lanlerex")]
[assembly: AssemblyProductAttribute("Fentania.Framework")]
[assembly: AssemblyCopyrightAttribute("Lanlerex 2015")]
[assembly: AssemblyTrademarkAttribute("Fentania")]
[assembly: AssemblyCultureAttribute("")]
[assembly: AssemblyVersionAttribute("14.2.507.0")]
[assembly: AssemblyFileVersionAttribute("14.2.507.143")]
[assembly: CLSCompliant(true)]
[assembly: ComVisible(false)]
internal class ProductInfo {
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2015";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.2.507.143";
    public const string AssemblyVersion = "14.2.507.0";
    /// <summary>
    /// These two constants are the first two parts and the third part of AssemblyVersion.
    /// </summary>
    public const string MajorMinorVersion = "14.2";
    public const string SpecificBuildNumber = "507";
}
