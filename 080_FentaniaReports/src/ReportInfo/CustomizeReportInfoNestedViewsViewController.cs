using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;
using System.Linq;

namespace Fentania.Reports.ReportInfo
{
    //to add some customizations for the report parameters and report templates nested list views in the ReportInfo detail view:
    // - add new objects to the collection of a new ReportInfo object created with the same Model.
    // - modify 'Link'/'Unlink' action items to be disabled for these nested list views.
    public class CustomizeReportInfoNestedViewsViewController : ViewController<ListView> {
        private NewObjectViewController _newObjectViewController;
        private readonly IEnumerable<Type> _targetObjects;

        public CustomizeReportInfoNestedViewsViewController() {
            TargetViewNesting = Nesting.Nested;
            _targetObjects = new Type[] { typeof(FentaniaReportTemplateBase), typeof(FentaniaReportParametersBase) };
        }

        /// <summary>
        /// The "FitToObjects" key is set inside BeginUpdate/EndUpdate, so the base change and this
        /// key settle together before activation is evaluated.
        /// </summary>
        protected override void OnViewChanging(View view) {
            try {
                Active.BeginUpdate();
                base.OnViewChanging(view);
                Active["FitToObjects"] = IsFitToObjects(view, _targetObjects);
            } finally {
                Active.EndUpdate();
            }
        }

        protected override void OnActivated() {
            base.OnActivated();

            _newObjectViewController = Frame.GetController<NewObjectViewController>();
            if( _newObjectViewController != null ) {
                _newObjectViewController.CustomAddObjectToCollection += NewObjectViewController_CustomAddObjectToCollection;
            }

            LinkUnlinkController linkUnlinkController = Frame.GetController<LinkUnlinkController>();
            if (linkUnlinkController != null) {
                // The "DisabledByFentaniaReports" key hides Link and Unlink in these nested lists,
                // whichever other keys are set.
                linkUnlinkController.LinkAction.Active["DisabledByFentaniaReports"] = false;
                linkUnlinkController.UnlinkAction.Active["DisabledByFentaniaReports"] = false;
            }
        }

        protected override void OnDeactivated() {
            if( _newObjectViewController != null ) {
                _newObjectViewController.CustomAddObjectToCollection -= NewObjectViewController_CustomAddObjectToCollection;
            }
            base.OnDeactivated();
        }

        /// <summary>
        /// Instead of adding the object to the current master's collection, it creates a new
        /// FentaniaReportInfo with the same Model in the same session and adds the object there.
        /// Handled stops the default add. The cast requires an XPObjectSpace and throws
        /// InvalidCastException for any other kind.
        /// </summary>
        private void NewObjectViewController_CustomAddObjectToCollection(object sender, ProcessNewObjectEventArgs args) {
            var objectType = XafTypesInfo.Instance.FindTypeInfo(args.NewObject.GetType());
            // Only new objects assignable to the collection's element type are redirected.
            if (args.CurrentCollectionSource != null && args.CurrentCollectionSource.ObjectTypeInfo.IsAssignableFrom(objectType)) {
                var propertyCollectionSource = args.CurrentCollectionSource as PropertyCollectionSource;
                if (propertyCollectionSource != null && propertyCollectionSource.MasterObject != null) {
                    var ri = propertyCollectionSource.MasterObject as FentaniaReportInfo;

                    if (ri != null) {
                        var reportInfo = new FentaniaReportInfo(((XPObjectSpace)args.ObjectSpace).Session, ri.Model);

                        var newCollectionSource = Application.CreatePropertyCollectionSource(
                            args.ObjectSpace,
                            propertyCollectionSource.MasterObjectType,
                            reportInfo,
                            propertyCollectionSource.MemberInfo,
                            string.Empty,
                            propertyCollectionSource.IsServerMode,
                            CollectionSourceMode.Normal);

                        newCollectionSource.Add(args.NewObject);
                        args.Handled = true;
                    }
                }
            }
        }

        private static bool IsFitToObjects(View view, IEnumerable<Type> targetObjects) {
            return targetObjects.Any(obj => IsFitToObjectType(view, obj));
        }

        /// <summary>
        /// A null objectType matches any view. Otherwise only object views whose type is objectType
        /// or a descendant of it match.
        /// </summary>
        private static bool IsFitToObjectType(View view, Type objectType) {
            bool result = false;
            ObjectView objectView = view as ObjectView;
            if(objectType != null) {
                if(objectView != null && objectView.ObjectTypeInfo != null) {
                    result = objectType.IsAssignableFrom(objectView.ObjectTypeInfo.Type);
                }
            }
            else {
                result = true;
            }
            return result;
        }
    }
}
