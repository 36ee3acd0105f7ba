/*
 * Gives typed access to properties that the Fentania extension interfaces add to XAF application
 * model nodes. Each method casts the node to the matching Fentania interface and returns one
 * property, so callers write node.Category() instead of casting themselves.
 */
using DevExpress.Persistent.ValueConverters;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Editors;
using Fentania.Model;

namespace Fentania.Model {
    /// <summary>
    /// Each extension here casts the model node to its Fentania interface. A node lacking that
    /// extension throws InvalidCastException.
    /// </summary>
    public static class IModelActionDesignExtensions {
        /// <summary>
        /// Returns the AggregatedActions child that the Fentania extension adds to the action
        /// design node.
        /// </summary>
        public static IModelAggregatedActions AggregatedActions(this DevExpress.ExpressApp.Model.IModelActionDesign modelActionDesign) {
            return ((IModelActionDesignFentania)modelActionDesign).AggregatedActions;
        }
    }
    public static class IModelActionContainerExtensions {
        /// <summary>
        /// Returns the Category string stored on the action container node.
        /// </summary>
        public static string Category(this DevExpress.ExpressApp.SystemModule.IModelActionContainer modelActionContainer) {
            return ((IModelActionContainerFentania)modelActionContainer).Category;
        }
    }
    public static class IModelControllerExtensions {
        /// <summary>
        /// Returns the list view that the controller node names as its lookup view.
        /// </summary>
        public static DevExpress.ExpressApp.Model.IModelListView LookupListView(this DevExpress.ExpressApp.Model.IModelController modelController) {
            return ((IModelControllerFentania)modelController).LookupListView;
        }
        /// <summary>Specifies the class model that corresponds to the default lookup XPObjectType/ObjectType.</summary>
        public static DevExpress.ExpressApp.Model.IModelClass LookupClass(this DevExpress.ExpressApp.Model.IModelController modelController) {
            // Reads the class node from the controller's Fentania extension, not from the
            // controller's own properties.
            return ((IModelControllerFentania)modelController).LookupClass;
        }
    }

    public static class IModelListViewExtensions {
        /// <summary>
        /// Reads a flag from the Fentania list view extension. It throws if the node is not
        /// extended.
        /// </summary>
        public static bool TopReturnedObjectsChangingEnabled(this DevExpress.ExpressApp.Model.IModelListView modelListView) {
            return ((IModelListViewFentania)modelListView).TopReturnedObjectsChangingEnabled;
        }
    }

    public static class IModelDetailViewExtensions {
        /// <summary>
        /// This reads the detail view's own UseDefaultValue. The class-level flag further down is a
        /// separate property, and neither one falls back to the other.
        /// </summary>
        public static bool UseDefaultValue(this DevExpress.ExpressApp.Model.IModelDetailView modelDetailView) {
            return ((IModelDetailViewFentania)modelDetailView).UseDefaultValue;
        }
    }

    public static class IModelClassExtensions {
        public static DevExpress.ExpressApp.Model.IModelListView DefaultTreeListView(this DevExpress.ExpressApp.Model.IModelClass modelClass) {
            // Class nodes carry two separate default views, tree and grid. Each getter returns
            // only its own property, with no fallback between them.
            return ((IModelClassFentania)modelClass).DefaultTreeListView;
        }

        public static DevExpress.ExpressApp.Model.IModelListView DefaultGridListView(this DevExpress.ExpressApp.Model.IModelClass modelClass) {
            return ((IModelClassFentania)modelClass).DefaultGridListView;
        }

        /// <summary>
        /// Reads the flag from the class node itself; detail views read theirs through the overload
        /// above.
        /// </summary>
        public static bool UseDefaultValue(this DevExpress.ExpressApp.Model.IModelClass modelClass) {
            return ((IModelClassFentania)modelClass).UseDefaultValue;
        }
    }

    public static class IModelMemberExtensions {
        public static bool UseByListViewCriteriaObjectCreating(this DevExpress.ExpressApp.Model.IModelMember modelMember) {
            // Member nodes and column nodes each hold their own
            // UseByListViewCriteriaObjectCreating flag. The two overloads read them independently.
            return ((IModelMemberFentania)modelMember).UseByListViewCriteriaObjectCreating;
        }
    }

    public static class IModelColumnExtensions {
        public static bool UseByListViewCriteriaObjectCreating(this DevExpress.ExpressApp.Model.IModelColumn modelColumn) {
            return ((IModelColumnFentania)modelColumn).UseByListViewCriteriaObjectCreating;
        }
    }
}
