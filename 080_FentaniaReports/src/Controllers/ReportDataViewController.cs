/*
 * In list views whose object type is exactly ReportData, this controller adds a criterion that
 * hides objects whose exact type is the template base class. Objects of classes derived from it
 * still appear.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;

namespace Fentania.Reports.Controllers
{
    public class ReportDataViewController : ViewController
    {
        private IContainer components;

        public ReportDataViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TargetObjectType = typeof(ReportData);
            TypeOfView = typeof(View);
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            var xpObjectSpace = View as ListView;

            if (xpObjectSpace != null)
            {
                // The named key marks that the filter is already present. Reactivating the
                // controller on the same collection source therefore adds it only once.
                if ((xpObjectSpace.ObjectTypeInfo.Type == typeof(ReportData)) && !(xpObjectSpace.CollectionSource.Criteria.ContainsKey("HideStandartReportData")))
                {

                    // IsExactType matches only the exact class named by the parameter. Negating it
                    // keeps every other class, including subclasses of the template base.
                    var criteria = CriteriaOperator.Parse("IsExactType(This, ?)", typeof(FentaniaReportTemplateBase).FullName).Not();

                    xpObjectSpace.CollectionSource.Criteria.Add("HideStandartReportData", criteria);
                }

            }
        }
    }
}
