/*
 * Narrows the types that the New action offers in nested lists of report parameters to the one
 * parameter type recorded in the owning FentaniaReportInfo's model. It hooks the frame's
 * NewObjectViewController when the frame is assigned. While that controller is active on a
 * matching view, it handles CollectDescendantTypes and removes every collected type except
 * Model.ParameterType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Reports.ReportInfo
{
    //to add some customizations for the report parameters view list:
    // - modify 'New' action item to create only parameter object types defined in ReportInfo Model.ParameterType property.
    public class CustomizeNewActionItemsViewController : ViewController<ListView> {
        private NewObjectViewController _newObjectViewController;
        private readonly Type _targetObjectType = typeof (FentaniaReportParametersBase);

        public CustomizeNewActionItemsViewController() {
            // Only nested views are targeted; IsFitToView narrows this further to the exact
            // parameters base type.
            TargetViewNesting = Nesting.Nested;
            TargetObjectType = _targetObjectType;
        }

        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            // The hooks are set once per frame rather than on each activation, because the
            // NewObjectViewController activates for views other than this one. For that reason
            // every handler checks the view again.
            _newObjectViewController = Frame.GetController<NewObjectViewController>();
            if( _newObjectViewController != null ) {
                _newObjectViewController.Activated += NewObjectViewControllerOnActivated;
                _newObjectViewController.Deactivated += NewObjectViewControllerOnDeactivated;
            }
        }

        protected override void Dispose(bool disposing) {
            // Detaches from the controller found in OnFrameAssigned, so that controller no longer
            // calls into this disposed one.
            if( disposing && _newObjectViewController != null ) {
                _newObjectViewController.Activated -= NewObjectViewControllerOnActivated;
                _newObjectViewController.Deactivated -= NewObjectViewControllerOnDeactivated;
            }
            base.Dispose(disposing);
        }

        private void NewObjectViewControllerOnActivated(object sender, System.EventArgs e) {
            NewObjectViewController controller = (NewObjectViewController)sender;
            if( IsFitToView(controller.View) ) {
                // Subscribing on Activated and unsubscribing on Deactivated keeps the handler
                // attached at most once across repeated activations.
                controller.CollectDescendantTypes += NewObjectViewControllerOnCollectDescendantTypes;
            }
        }

        private void NewObjectViewControllerOnDeactivated(object sender, System.EventArgs e) {
            NewObjectViewController controller = (NewObjectViewController)sender;
            if( IsFitToView(controller.View) ) {
                controller.CollectDescendantTypes -= NewObjectViewControllerOnCollectDescendantTypes;
            }
        }

        private void NewObjectViewControllerOnCollectDescendantTypes(object sender, CollectTypesEventArgs e) {
            NewObjectViewController controller = (NewObjectViewController) sender;
            // The check is repeated because the event comes from the NewObjectViewController,
            // which is shared with other views in the frame.
            if (IsFitToView(controller.View)) {
                ListView listView = controller.View as ListView;
                if (listView != null) {
                    PropertyCollectionSource collectionSource = listView.CollectionSource as PropertyCollectionSource;
                    if (collectionSource != null && collectionSource.MasterObject != null) {
                        FentaniaReportInfo fentaniaReportInfo = collectionSource.MasterObject as FentaniaReportInfo;
                        if (fentaniaReportInfo != null) {
                            // The types to drop are first copied to an array, since removing from
                            // e.Types while enumerating it would fail. With ParamsA and ParamsB
                            // collected and ParameterType ParamsB, only ParamsB is left. If
                            // ParameterType is not among the collected types, the list ends up
                            // empty.
                            Type[] objectTypeToRemove = e.Types.Where(t => fentaniaReportInfo.Model.ParameterType != t).ToArray();
                            foreach( Type type in objectTypeToRemove ) {
                                e.Types.Remove(type);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches only nested list views whose element type is exactly FentaniaReportParametersBase,
        /// not a descendant of it.
        /// </summary>
        private bool IsFitToView(View view) {
            ListView targetView = view as ListView;
            return targetView != null
                && !targetView.IsRoot
                && targetView.ObjectTypeInfo != null
                && targetView.ObjectTypeInfo.Type == _targetObjectType;
        }
    }
}
