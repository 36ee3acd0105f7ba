using DevExpress.ExpressApp;

namespace Fentania.Northwind.Reports.Win
{
  /// <summary>
  /// The Win side of the Northwind reports: they are shown and designed through the Fentania Win reports.
  /// </summary>
  public sealed class FentaniaNorthwindReportWinModule : ModuleBase
  {
    public FentaniaNorthwindReportWinModule()
    {
      this.RequiredModuleTypes.Add(typeof(Fentania.Northwind.Reports.FentaniaNorthwindReportsModule));
      this.RequiredModuleTypes.Add(typeof(Fentania.Reports.Win.FentaniaReportsWinModule));
    }
  }
}
