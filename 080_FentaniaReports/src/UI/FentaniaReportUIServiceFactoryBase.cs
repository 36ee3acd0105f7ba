/*
 * Generic factory that creates a new service of the given type with its parameterless constructor
 * on each call, and reports that type.
 */
namespace Fentania.Reports.UI
{
    public class FentaniaReportUIServiceFactoryBase<TReportUIService> : IFentaniaReportUIServiceFactory
        where TReportUIService : FentaniaReportUIServiceBase, new()
    {
        public FentaniaReportUIServiceBase CreateReportUIService()
        {
            return new TReportUIService();
        }

        public System.Type UIServiceType
        {
            get { return typeof(TReportUIService); }
        }
    }
}
