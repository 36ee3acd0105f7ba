using System.Reflection;

[assembly: AssemblyDescription("Provides runtime functionality for the Fentania.Northwind.WinAppModule module")]
[assembly: AssemblyProduct(ProductInfo.AssemblyProduct)]
[assembly: AssemblyCopyright(ProductInfo.AssemblyCopyright)]
[assembly: AssemblyTrademark(ProductInfo.AssemblyTrademark)]
[assembly: AssemblyCompany(ProductInfo.AssemblyCompany)]
[assembly: AssemblyTitle("Fentania.Northwind.WinAppModule")]
[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]
