using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Fentania.Reports.dll")]
[assembly: AssemblyDescription("Fentania Reports is a XAF module that provides integration between Fentania and DevExpress reporting.")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.

[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM

[assembly: Guid("5bb81e7f-8bab-45a8-8a0a-038a297b9b70")]

[assembly: AssemblyConfiguration("")]

internal class ProductInfo {
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";
    public const string AssemblyFileVersion = "14.1.405.10000";
    public const string AssemblyVersion = "14.1.405.0";

    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
}
