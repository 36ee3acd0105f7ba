class ProductInfo
{
  /// <summary>
  /// These constants feed the assembly attributes, so a change here alters every assembly that uses
  /// them.
  /// </summary>
  public const  string AssemblyProduct = "Fentania.Framework";
  public const  string AssemblyCopyright = "Lanlerex 2014";
  public const  string AssemblyTrademark = "Fentania";
  public const  string AssemblyCompany = "Lanlerex";
  
  /// <summary>
  /// The file version may differ from the assembly version in its last part without breaking
  /// references bound to the assembly version.
  /// </summary>
  public const  string AssemblyFileVersion = "14.1.405.1";
  public const  string AssemblyVersion = "14.1.405.0";
  public const  string MajorMinorVersion = "14.1";
  public const  string SpecificBuildNumber = "405";
}
