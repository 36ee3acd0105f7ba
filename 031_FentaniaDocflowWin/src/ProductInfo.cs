/// <summary>
/// Contains common information about the version of the current assembly.
/// </summary>
internal class ProductInfo
{
   /// <summary>
   /// Defines the name of the product assembly. 
   /// </summary>
   public const string AssemblyProduct = "Fentania.Framework";
   /// <summary>
   /// Defines the copyright of the product assembly. 
   /// </summary>
   public const string AssemblyCopyright = "Lanlerex 2014";
   /// <summary>
   /// Defines the trademark of the product assembly. 
   /// </summary>
   public const string AssemblyTrademark = "Fentania";
   /// <summary>
   /// Defines the name of the product company. 
   /// </summary>
   public const string AssemblyCompany = "Lanlerex";
   /// <summary>
   /// Defines the full version of the product file. 
   /// </summary>
   public const string AssemblyFileVersion = "14.1.405.10000";
   /// <summary>
   /// Defines the full version of the product assembly. 
   /// </summary>
   public const string AssemblyVersion = "14.1.405.0";
   /// <summary>
   /// Defines the major and minor parts of a "MajorMinorVersion.SpecificBuildNumber" product string.
   /// </summary>
   public const string MajorMinorVersion = "14.1";
   /// <summary>
   /// Defines the specific build number as part of a "MajorMinorVersion.SpecificBuildNumber" product string.
   /// </summary>
   public const string SpecificBuildNumber = "405";
}
