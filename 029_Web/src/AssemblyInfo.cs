using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using DevExpress.ExpressApp;

[assembly: XafAssembly("14.1.404.10000")]
[assembly: AssemblyDescription("Reports.Xaf.Web")]

[assembly: AssemblyTitle("Fentania.Reports.Xaf.Web")]

[assembly: AssemblyProduct(ProductInfo.AssemblyProduct)]
[assembly: AssemblyCopyright(ProductInfo.AssemblyCopyright)]
[assembly: AssemblyTrademark(ProductInfo.AssemblyTrademark)]
[assembly: AssemblyCompany(ProductInfo.AssemblyCompany)]
[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]

[assembly: ComVisible(false)]
[assembly: AllowPartiallyTrustedCallers()]
