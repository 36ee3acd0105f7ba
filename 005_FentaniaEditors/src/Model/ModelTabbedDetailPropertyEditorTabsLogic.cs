/*
 * Domain logic computing the ModelClass and IdDetailView model properties for tabbed detail editor
 * nodes. The tabs container takes them from the detail view that owns its property editor. Each
 * tab takes them from its parent, which is either another tab or the container, so nested tabs
 * resolve up the chain to the container.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Model
{
    [DevExpress.ExpressApp.DC.DomainLogic(typeof(IModelTabbedDetailPropertyEditorTabs))]
    public static class ModelTabbedDetailPropertyEditorTabsLogic
    {
        public static IModelClass Get_ModelClass(IModelTabbedDetailPropertyEditorTabs modelExtender)
        {
            // The parent must be a property editor inside an object view; the view's type is
            // resolved to its class node in the business object model.
            return modelExtender.Application.BOModel.GetClass(((IModelPropertyEditor)modelExtender.Parent).ParentView.AsObjectView.ModelClass.TypeInfo.Type);
        }
        public static string Get_IdDetailView(IModelTabbedDetailPropertyEditorTabs modelExtender)
        {
            // This is the Id of the owning detail view itself, not of any view the tabs display.
            return ((IModelPropertyEditor)modelExtender.Parent).ParentView.AsObjectView.Id;
        }
    }
    [DevExpress.ExpressApp.DC.DomainLogic(typeof(IModelTabbedDetailPropertyEditorTab))]
    public static class ModelTabbedDetailPropertyEditorTabLogic
    {
        public static IModelClass Get_ModelClass(IModelTabbedDetailPropertyEditorTab modelExtender)
        {

            // Example: a tab under a tab under the container asks its parent, which asks the
            // container. A tab under any other node gets null.
            if(!(modelExtender.Parent is IModelTabbedDetailPropertyEditorTab))
            {
                if (!(modelExtender.Parent is IModelTabbedDetailPropertyEditorTabs))
                    return null;
                return ((IModelTabbedDetailPropertyEditorTabs)modelExtender.Parent).ModelClass;
            }
            return ((IModelTabbedDetailPropertyEditorTab)modelExtender.Parent).ModelClass;
        }
        public static string Get_IdDetailView(IModelTabbedDetailPropertyEditorTab modelExtender)
        {
            if (!(modelExtender.Parent is IModelTabbedDetailPropertyEditorTab))
            {
                // With no tab or container parent the Id is empty rather than null, unlike
                // ModelClass.
                if (!(modelExtender.Parent is IModelTabbedDetailPropertyEditorTabs))
                    return string.Empty;
                return ((IModelTabbedDetailPropertyEditorTabs)modelExtender.Parent).IdDetailView;
            }
            return ((IModelTabbedDetailPropertyEditorTab)modelExtender.Parent).IdDetailView;
        }
    }
}
