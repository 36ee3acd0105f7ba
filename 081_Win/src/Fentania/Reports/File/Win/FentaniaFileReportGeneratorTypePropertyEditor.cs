/*
 * Narrows a Windows Forms type picker for Type-valued properties so that, on a file report
 * template, it lists only generator classes whose direct generic base is
 * FentaniaFileReportGenerator with the data source and parameter types of the template's report
 * model. The attribute's false flag keeps it from being the default Type editor.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;

namespace Fentania.Reports.File.Win {
	[PropertyEditor(typeof(Type), false)]
	public class FentaniaFileReportGeneratorTypePropertyEditor : TypePropertyEditor {

		public FentaniaFileReportGeneratorTypePropertyEditor(Type objectType, IModelMemberViewItem model)
			: base(objectType, model) {
			
		}


		/// <summary>
		/// Offers only generators deriving directly from FentaniaFileReportGenerator&lt;,&gt; whose
		/// data source and parameter types match the selected report.
		/// </summary>
		protected override bool IsSuitableType(Type type) {
			if(type != null) {
				FileFentaniaReportTemplate template = CurrentObject as FileFentaniaReportTemplate;
				if(template != null) {
					var model = Fentania.Reports.TypeFentaniaReport.TryGetReportModel(template.ReportId);
					if(model != null && type.BaseType != null && type.BaseType.IsGenericType &&
						type.BaseType.GetGenericTypeDefinition() == typeof(FentaniaFileReportGenerator<,>)) {
						Type[] args = type.BaseType.GetGenericArguments();
						if(args.Length == 2) {
							return model.DataSourceType == args[0] && model.ParameterType == args[1];
						}
					}
				}
				// This is reached when the object is not a file template, no report model is found
				// for its ReportId, or the base type is not the expected generic form.
				return false;
			}
			// A null type skips the template checks and is handed to the base check.
			return base.IsSuitableType(null);
		}
	}
}
