using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Fentania.Reports.Xpo.Web")]
[assembly: AssemblyDescription("Fentania")]
[assembly: AssemblyConfiguration("")]

[assembly: AssemblyKeyFile("../Fentania.Keyfile.pfx")]

[assembly:CLSCompliant(true)]
[assembly: AssemblyVersion(ProductInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(ProductInfo.AssemblyFileVersion)]
[assembly: Guid("73C07BA6-03D2-42DC-AC3B-991FEE9B7A0F")]
