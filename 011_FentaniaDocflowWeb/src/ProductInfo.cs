using System;
using System.Reflection;
using System.Runtime.InteropServices;


[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: CLSCompliant(true)]
[assembly: ComVisible(false)]



// Attributes containing version information

[assembly: AssemblyCopyright(ProductInfo.AssemblyCopyright)]
[assembly: AssemblyProduct(ProductInfo.AssemblyProduct)]
[assembly: AssemblyTrademark(ProductInfo.AssemblyTrademark)]
[assembly: AssemblyCompany(ProductInfo.AssemblyCompany)]
[assembly: AssemblyCulture("")]
#if DEBUG
[assembly: AssemblyTitle("Fentania.Docflow.Web Debug assembly, built for DEBUG.")]
#else
[assembly: AssemblyTitle("Fentania.Docflow.Web Release assembly.")]
#endif // DEBUG

[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]
[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]



class ProductInfo {
    public const string
        AssemblyProduct = "Fentania.Framework",
        AssemblyCopyright = "Lanlerex 2014",
        AssemblyTrademark = "Fentania",
        AssemblyCompany = "Lanlerex";

    public const string
        AssemblyFileVersion = "14.1.405.10000",
        AssemblyVersion = "14.1.405.0",
        MajorMinorVersion = "14.1",
        SpecificBuildNumber = "405";
}
