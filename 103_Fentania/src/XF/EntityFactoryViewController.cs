/*
 * Routes XAF's standard New, Clone and list-view open actions for entity types through their real
 * entity types. When the frame is assigned, the controller subscribes to the New controller, which
 * creates objects through CreateEntity and trims the descendant type list, and to the Clone
 * controller, which clones with XFCloner into a fresh object space. Activation on entity list
 * views outside lookups takes over opening the selected item. ShowObject resolves the object in
 * the right object space, FindDetailViewId picks the view id, and a detail view is created.
 * OnDeactivated removes only the selected-item subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Localization;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.Persistent.Base.General;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace Fentania.XF
{
    public class EntityFactoryViewController : ViewController
    {
        /// <summary>
        /// Either controller may be absent from the frame, so each subscription is guarded
        /// separately.
        /// </summary>
        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
            NewObjectViewController controller = Frame.GetController<NewObjectViewController>();
            if (controller != null) {
                controller.ObjectCreating += new EventHandler<ObjectCreatingEventArgs>(controller_ObjectCreating);
                controller.CollectDescendantTypes += new System.EventHandler<CollectTypesEventArgs>(controller_CollectDescendantTypes);
            }
            CloneObjectViewController cloneObjectController = Frame.GetController<CloneObjectViewController>();
            if (cloneObjectController != null) {
                cloneObjectController.CustomCloneObject += new EventHandler<CustomCloneObjectEventArgs>(cloneObjectController_CustomCloneObject);
            }
        }
        /// <summary>
        /// Non-IXFEntity sources return without setting ClonedObject, so the default cloning still
        /// applies to them.
        /// </summary>
        private void cloneObjectController_CustomCloneObject(object sender, CustomCloneObjectEventArgs e){
            IXFEntity entity = e.SourceObject as IXFEntity;
            if(entity==null)  return;
            XFCloner xfCloner = new XFCloner();
            // The source is re-fetched into the new target space so that the clone is built inside
            // that space, not the view's.
            e.TargetObjectSpace = e.CreateDefaultTargetObjectSpace();
            object sourceClone = e.TargetObjectSpace.GetObject(e.SourceObject);
            // The clone's type is the real entity type that FindRealEntityType gives for the
            // runtime type of the fetched source.
            e.ClonedObject = xfCloner.CloneTo(sourceClone, EntityFactoryExtensions.FindRealEntityType(sourceClone.GetType()));
        }
        protected override void OnActivated()  {
            base.OnActivated();
            // Lookup contexts are excluded, so selecting in a lookup keeps its normal behaviour.
            if (View.ObjectTypeInfo.Type.IsEntity() && View is ListView && Frame.Context!=TemplateContext.LookupControl && Frame.Context!=TemplateContext.LookupWindow){
                ListViewProcessCurrentObjectController controller = Frame.GetController<ListViewProcessCurrentObjectController>();
                if (controller != null){
                    controller.CustomProcessSelectedItem += new EventHandler<CustomProcessListViewSelectedItemEventArgs>(controller_CustomProcessSelectedItem);
                }
            }
        }
        void ProcessCurrentObject(SimpleActionExecuteEventArgs e){
            // A detail view is shown only if the application allows one from this frame.
            if (Application.ShowDetailViewFrom(Frame)){
                ShowObject(View.CurrentObject, e.ShowViewParameters, Application, Frame, View);
            }
        }
        private void controller_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e){
             if (e.Handled) return;
            ProcessCurrentObject(e.InnerArgs);
            // Handled is set only if a view was actually created, so when no detail view id is
            // found the default processing still runs.
            e.Handled = e.InnerArgs.ShowViewParameters.CreatedView != null;
        }
        private void ShowObject(object obj, ShowViewParameters showViewParameters, XafApplication application,
             Frame sourceFrame, View sourceView) {
             if (obj == null) {
                 throw new ArgumentNullException("e.CurrentObject");
             }
             // Data-view records from a list are swapped for the real object before any object
             // space work.
             if (sourceView is ListView && (obj is XafDataViewRecord)) {
                 obj = sourceView.ObjectSpace.GetObject(obj);
             }
             IObjectSpace objectSpace = application.GetObjectSpaceToShowDetailViewFrom(sourceFrame, obj.GetType());
             object currentObject = null;
             if (objectSpace != sourceView.ObjectSpace) {
                 // An unsaved new object cannot move into a separate, non-nested space, so this
                 // case throws a localized user error.
                 if (sourceView.ObjectSpace.IsNewObject(obj) && !(objectSpace is INestedObjectSpace)) {
                     throw new UserFriendlyException(SystemExceptionLocalizer.GetExceptionMessage((ExceptionId)1057));
                 }
                 currentObject = objectSpace.GetObject(obj);
             } else {
                 currentObject = obj;
             }
             // The detail view id is looked up from the object resolved above, not from the view's
             // current object.
             string detailViewId = this.FindDetailViewId(obj, View);
             if (!String.IsNullOrEmpty(detailViewId)){
                 // When the detail view gets its own object space it is created as root, so that
                 // it owns that space.
                 bool isRoot = sourceView.ObjectSpace != objectSpace;
                 showViewParameters.CreatedView = application.CreateDetailView(objectSpace, detailViewId, isRoot, currentObject);
             }
             else if (objectSpace != sourceView.ObjectSpace) {
                 // With no view to own the separately obtained space, it is disposed here.
                 objectSpace.Dispose();
             }
         }
        string FindDetailViewId(object obj, View sourceView) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            string detailViewId = "";
            Type objType = obj.GetType();
            if (sourceView != null){
                ITypeInfo ti = Application.TypesInfo.FindEntityTypeInfo(objType);
                // The view's own id is used only when its type info matches the object's entity
                // type info. A list view gives its DetailViewId and a detail view gives its own
                // Id.
                if (sourceView is ObjectView && sourceView.ObjectTypeInfo == ti){
                    if (sourceView is ListView){
                        detailViewId = ((ListView)sourceView).DetailViewId;
                    }
                    else if (sourceView is DetailView){
                        detailViewId = sourceView.Id;
                    }
                }
            }
            if (String.IsNullOrEmpty(detailViewId))
            {
                // The application's default detail view for the type is the fallback when nothing
                // matched or the id was empty.
                detailViewId = Application.FindDetailViewId(objType);
            }
            return detailViewId;
        }
        
        private void controller_CollectDescendantTypes(object sender, CollectTypesEventArgs e){
            Type objectType = ((NewObjectViewController)sender).View.ObjectTypeInfo.Type;
            // Example: with Types {E, R}, where E is an entity whose real type R differs from the
            // view's type and is in the list, R is removed and E stays.
            Type[] realDescendantTypes = e.Types
                .Where(type2 => type2.IsEntity())
                .Select(type => type.FindRealEntityType())
                .Where(realType => (realType != objectType) && e.Types.Contains(realType))
                .ToArray();
            // Removal runs over the finished array, because changing e.Types while the query
            // enumerates it would throw.
            foreach (Type realDesc in realDescendantTypes){
                e.Types.Remove(realDesc);
            }
        }
        protected override void OnDeactivated(){
            ListViewProcessCurrentObjectController controller = 
                Frame.GetController<ListViewProcessCurrentObjectController>();
            if (controller != null){
                controller.CustomProcessSelectedItem -= new EventHandler<CustomProcessListViewSelectedItemEventArgs>(controller_CustomProcessSelectedItem);
            }
            base.OnDeactivated();
        }
        private void controller_ObjectCreating(object sender, ObjectCreatingEventArgs e){
            // An object is created only when no other handler has supplied one and the view's type
            // is persistent.
            if (e.NewObject==null && View.ObjectTypeInfo.IsPersistent){
                e.NewObject=e.ObjectSpace.CreateEntity(e.ObjectType);
            }
        }
    }
}
