/*
 * Lets the web UI pick a report generator type that matches a file report template, and plugs file
 * reports into the web application. The property editor checks each candidate type against the
 * report model found by the edited template's ReportId. The module makes XAF load
 * FentaniaReportsFileModule, supplies no database updaters, and during Setup registers the web UI
 * service factory with the FentaniaReportsManager singleton.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.Reports.File.Web.UI;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Fentania.Reports.Model;
using Fentania.Reports.UI;

namespace Fentania.Reports.File.Web {
    // Не менять имя класса без причины
    [PropertyEditor(typeof(Type), false)]
    public class FentaniaFileReportGeneratorTypePropertyEditor : ASPxTypePropertyEditor {
        public FentaniaFileReportGeneratorTypePropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) { }
        /// <summary>
        /// Offers a generator type only if its direct base is FentaniaFileReportGenerator&lt;,&gt;,
        /// with a data source argument and a parameter argument equal to those of the edited
        /// template's report model.
        /// </summary>
        protected override bool IsSuitableType(Type type) {            
            if(type != null) {                
                // If the editor is shown on any other kind of object, this cast gives null and the
                // type-matching checks are skipped.
                FileFentaniaReportTemplate fentaniaReport = this.CurrentObject as FileFentaniaReportTemplate;
                if(fentaniaReport != null) {
                    IModelFentaniaReport reportModel = TypeFentaniaReport.TryGetReportModel(fentaniaReport.ReportId);
                    // Only the direct base is checked: for Foo :
                    // FentaniaFileReportGenerator<MyData, MyParams> the base is generic and
                    // matches, but for Bar : Foo the base is Foo, which is not generic, so Bar is
                    // rejected.
                    if(reportModel != null && type.BaseType != null && type.BaseType.IsGenericType && type.BaseType.GetGenericTypeDefinition() == typeof(FentaniaFileReportGenerator<,>)) {
                        Type[] genericArguments = type.BaseType.GetGenericArguments();
                        if(genericArguments.Length == 2) {
                            return (reportModel.DataSourceType == genericArguments[0]) && (reportModel.ParameterType == genericArguments[1]);
                        }
                    }
                }
            }
            return base.IsSuitableType(null);         
        }
    }
    public sealed class FentaniaReportsFileWebModule : ModuleBase {
        private IContainer components;
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adding the file module here makes XAF load it together with this module.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(FentaniaReportsFileModule));
        }
        public FentaniaReportsFileWebModule() {
            InitializeComponent();
        }

        /// <summary>
        /// No updaters are returned, so this module never changes the database, whatever
        /// versionFromDB holds.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        public override void Setup(XafApplication application) {
            // The base setup runs first, before the factory is added to the manager singleton.
            base.Setup(application);
            // Templates of type FileFentaniaReportTemplate get the web save-to-file service through
            // this factory.
            FentaniaReportsManager.Instance.RegisterUIServiceFactory<FileFentaniaReportTemplate>(new UI.WebFileFentaniaReportUIServiceFactory());
        }
    }
}
