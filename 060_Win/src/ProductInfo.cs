using System.Reflection;
using System.Security;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Reporting for XPO based business objects")]
[assembly: AssemblyProduct("Fentania.Framework")]
[assembly: AssemblyDescription("Reporting for XPO based business objects")]
[assembly: AssemblyCopyright("Lanlerex 2014")]
[assembly: AssemblyTrademark("Fentania")]
[assembly: AssemblyCompany("Lanlerex")]
[assembly: AssemblyFileVersion("14.1.405.1")]
[assembly: AssemblyVersion("14.1.405.0")]

[assembly: System.Resources.NeutralResourcesLanguageAttribute("en-US")]

/// <summary>
/// Holds the assembly attribute values as constants, so code can read them at compile time; each
/// must be kept equal to the matching attribute above by hand.
/// </summary>
class ProductInfo
{
    public const string AssemblyProduct = "Fentania.Framework";
    public const string AssemblyCopyright = "Lanlerex 2014";
    public const string AssemblyTrademark = "Fentania";
    public const string AssemblyCompany = "Lanlerex";

    /// <summary>
    /// File version ends in 1 while the assembly version ends in 0, so the two strings differ only
    /// in the revision part.
    /// </summary>
    public const string AssemblyFileVersion = "14.1.405.1";
    public const string AssemblyVersion = "14.1.405.0";
    /// <summary>
    /// Must match the first two parts of both version strings, as the toolbox tab name repeats
    /// "14.1".
    /// </summary>
    public const string MajorMinorVersion = "14.1";
    public const string SpecificBuildNumber = "405";
   

}
