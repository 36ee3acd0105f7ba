using DevExpress.ExpressApp;

namespace Fentania.Northwind.AppModule
{
  /// <summary>
  /// The Northwind program's platform-neutral module: it brings in the Northwind module and its reports.
  /// </summary>
  public sealed class AppModuleModule : ModuleBase
  {
    public AppModuleModule()
    {
      this.RequiredModuleTypes.Add(typeof(Fentania.Northwind.NorthwindModule));
      this.RequiredModuleTypes.Add(typeof(Fentania.Northwind.Reports.FentaniaNorthwindReportsModule));
    }
  }
}
