using System;
using System.Reflection;
using System.Resources;

#region AssemblyProduct

[assembly: AssemblyProduct(ProductInfo.AssemblyProduct)]

#endregion

#region AssemblyCopyright

[assembly: AssemblyCopyright(ProductInfo.AssemblyCopyright)]

#endregion

#region AssemblyTrademark

[assembly: AssemblyTrademark(ProductInfo.AssemblyTrademark)]

#endregion

#region AssemblyCompany

[assembly: AssemblyCompany(ProductInfo.AssemblyCompany)]

#endregion

#region AssemblyFileVersion

[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]

#endregion

#region AssemblyVersion

[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]

#endregion

#region Info

[assembly: NeutralResourcesLanguage("en-US")]

#endregion

internal class ProductInfo
{
    public const String AssemblyProduct = "Fentania.Framework";
    public const String AssemblyCopyright = "Lanlerex 2014";
    public const String AssemblyTrademark = "Fentania";
    public const String AssemblyCompany = "Lanlerex";

    /// <summary>
    /// Differs from AssemblyVersion only in its last part, so file builds can change while the
    /// binding version stays fixed.
    /// </summary>
    public const String AssemblyFileVersion = "14.1.405.1";
    public const String AssemblyVersion = "14.1.405.0";
    public const String MajorMinorVersion = "14.1";
    public const String SpecificBuildNumber = "405";
}
