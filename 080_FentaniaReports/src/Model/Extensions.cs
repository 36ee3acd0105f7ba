using Fentania.Model;

namespace Fentania.Reports.Model
{
    public static class Extensions
    {
        /// <summary>
        /// The cast holds once the module's ExtendModelInterfaces has extended IModelFentania.
        /// </summary>
        public static IModelFentaniaReportingNode Reporting(this IModelFentania fentania) {
            return ((IModelFentaniaReporting) fentania).Reporting;
        }
    }
}
