using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;

namespace Fentania.Reports.File
{
    /// <summary>
    /// Provides the extension methods for <see cref="IObjectSpace"/>.
    /// </summary>
    public static class ObjectSpaceExtension
    {
        /// <summary>
        /// Registers the file report template.
        /// </summary>
        /// <typeparam name="TReport">The type of the report.</typeparam>
        /// <typeparam name="TGenerator">The type of the template.</typeparam>
        /// <param name="objectSpace">The object space.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">
        /// The generator is not a descendant of FentaniaFileReportGenerator with two type arguments,
        /// or its data source type or parameters type does not match the report.
        /// </exception>
        public static FileFentaniaReportTemplate RegisterFileReportTemplate<TReport, TGenerator>(this IObjectSpace objectSpace)
        {
            // Only the direct base type is inspected, so a generator two levels below
            // FentaniaFileReportGenerator<,> is rejected here.
            var generatorType = typeof(TGenerator);
            var reportType = typeof(TReport);
            var reportId = TypeFentaniaReport.GetId(reportType);
            var reportModel = TypeFentaniaReport.GetReportModel(reportId);
            if (generatorType.BaseType == null)
            {
                throw new ArgumentException(string.Format("Generator {0} must be descendant of {1}.", generatorType, typeof(FentaniaFileReportGenerator<,>)));
            }
            // Any generic base with two type arguments passes this check; the argument order is
            // taken as data source first, parameters second.
            var typeArguments = generatorType.BaseType.GetGenericArguments();
            if (typeArguments.Length != 2)
            {
                throw new ArgumentException(string.Format("Generator {0} must be descendant of {1}.", generatorType, typeof(FentaniaFileReportGenerator<,>)));
            }
            var generatorDataSourceType = typeArguments[0];
            var generatorParametersType = typeArguments[1];
            // Exact type equality is required, so a generator written for a base or derived data
            // source type of the report is rejected.
            if (generatorDataSourceType != reportModel.DataSourceType)
            {
                throw new ArgumentException(string.Format("DataSource type of the generator {0} do not match DataSource type of the report {1} .",
                    generatorType.FullName, reportId));
            }
            if (generatorParametersType != reportModel.ParameterType)
            {
                throw new ArgumentException(string.Format("Parameters type of the generator {0} do not match Parameters type of the report {1} .",
                    generatorType.FullName, reportId));
            }
            // Existing template for the same report and generator pair is reused, so calling this
            // repeatedly never creates duplicates.
            var templates = objectSpace.GetObjects<FileFentaniaReportTemplate>((CriteriaOperator)null, true)
                .Where(t => t.ReportType == reportType && t.GeneratorType == generatorType).ToList();
            FileFentaniaReportTemplate template;
            if (templates.Count == 0)
            {
                // A new template is only created in the object space; committing it is left to the
                // caller.
                template = objectSpace.CreateObject<FileFentaniaReportTemplate>();
                template.ReportType = reportType;
                template.GeneratorType = generatorType;
                // Registered templates start as non-main; any existing template is returned
                // unchanged, including its IsMain and Name.
                template.IsMain = false;
                template.Name = ReportAttributesHelper.GetDisplayNameAttributeValue(generatorType);
            }
            else
            {
                template = templates[0];
            }
            return template;
        }
    }
}
