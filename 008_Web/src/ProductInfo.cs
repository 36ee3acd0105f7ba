using System.Reflection;

[assembly: AssemblyTitleAttribute("Fentania.Framework")]
[assembly: AssemblyDescriptionAttribute("")]
[assembly: AssemblyConfigurationAttribute("")]
[assembly: AssemblyCompanyAttribute("Lanlerex")]
[assembly: AssemblyProductAttribute("Fentania.Framework")]
[assembly: AssemblyCopyrightAttribute("Copyright © Lanlerex 2013-2014")]
[assembly: AssemblyTrademarkAttribute("Fentania")]
[assembly: AssemblyCultureAttribute("")]
[assembly: AssemblyFileVersionAttribute("14.1.0405.0")]
[assembly: AssemblyVersionAttribute("14.1.0405.0")]

internal class ProductInfo {
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.1.405.1";
    public const string AssemblyVersion = "14.1.405.0";
    /// <summary>
    /// MajorMinorVersion and SpecificBuildNumber hold the first two parts and the third part of the
    /// version as separate strings.
    /// </summary>
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
