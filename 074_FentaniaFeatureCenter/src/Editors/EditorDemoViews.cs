using System;
using System.Linq;
using DevExpress.ExpressApp.Model;
using Fentania.Editors.Model;

namespace Fentania.FeatureCenter.Editors {
    /// <summary>
    /// The editor demos' views, for the programs' own modules to show each demo's object by the editor its hint names
    /// (the module gives its platform's editor).
    /// </summary>
    public static class EditorDemoViews {
        /// <summary>
        /// TabbedDetailPropertyEditorObject: its form is the object itself (ThisObject, by the tabbed editor of its
        /// EditorAlias) on the tabs Person and Contacts.
        /// </summary>
        public static void ShowTabs(IModelViews views) {
            IModelDetailView view = views["TabbedDetailPropertyEditorObject_DetailView"] as IModelDetailView;
            if (view == null) return;
            IModelPropertyEditor item = view.Items.AddNode<IModelPropertyEditor>("ThisObject");
            item.PropertyName = "ThisObject";
            foreach (IModelViewItem other in view.Items.Where(i => i != item).ToList()) other.Remove();
            IModelDetailView person = AddView(views, view.ModelClass, "Person", "FirstName", "LastName", "FullName", "BirthData");
            item.View = person;
            ((IModelTabbedDetailPropertyEditor)item).Tabs.AddNode<IModelTabbedDetailPropertyEditorTab>("Person").DetailView = person;
            ((IModelTabbedDetailPropertyEditor)item).Tabs.AddNode<IModelTabbedDetailPropertyEditorTab>("Contacts").DetailView = AddView(views, view.ModelClass, "Contacts", "Organization", "Phone", "HomePhone", "Address");
        }

        /// <summary>
        /// VerticalGridPropertyEditorObject: its form is the object itself (ThisObject) in the vertical grid given, in rows
        /// of its members but ThisObject under their categories.
        /// </summary>
        public static void ShowVerticalGrid(IModelViews views, Type editorType) {
            IModelDetailView view = views["VerticalGridPropertyEditorObject_DetailView"] as IModelDetailView;
            if (view == null) return;
            IModelPropertyEditor item = (IModelPropertyEditor)view.Items["ThisObject"];
            item.PropertyEditorType = editorType;
            ((IModelVerticalGridPropertyEditor)item).VerticalGridDetailView = AddView(views, view.ModelClass, "Rows", view.Items.Where(i => i != item).Select(i => i.Id).ToArray());
            foreach (IModelViewItem other in view.Items.Where(i => i != item).ToList()) other.Remove();
        }

        /// <summary>
        /// DetailViewPropertyEditorObject: ThisObject shows the object in a nested detail form (its members but ThisObject)
        /// by the editor given.
        /// </summary>
        public static void ShowNestedDetailView(IModelViews views, Type editorType) {
            IModelDetailView view = views["DetailViewPropertyEditorObject_DetailView"] as IModelDetailView;
            if (view == null) return;
            IModelPropertyEditor item = (IModelPropertyEditor)view.Items["ThisObject"];
            item.PropertyEditorType = editorType;
            item.View = AddView(views, view.ModelClass, "Nested", view.Items.Where(i => i != item).Select(i => i.Id).ToArray());
        }

        /// <summary>
        /// DateTimeProperties: DateTimeProperty without SkipSeparator (on by default), DateTimeSkipSeparatorProperty with it.
        /// </summary>
        public static void ShowDatesWithAndWithoutSkipSeparator(IModelViews views) {
            IModelDetailView view = views["DateTimeProperties_DetailView"] as IModelDetailView;
            if (view == null) return;
            ((IModelCommonMemberViewItem)view.Items["DateTimeProperty"]).DateTimeViewItem().SkipSeparator = false;
        }

        /// <summary>
        /// A detail view &lt;Class&gt;_&lt;name&gt;_DetailView of the class with the given members only, captioned name.
        /// </summary>
        public static IModelDetailView AddView(IModelViews views, IModelClass modelClass, string name, params string[] members) {
            IModelDetailView view = views.AddNode<IModelDetailView>(modelClass.ShortName + "_" + name + "_DetailView");
            view.ModelClass = modelClass;
            view.Caption = name;
            foreach (IModelViewItem item in view.Items.Where(i => !members.Contains(i.Id)).ToList()) item.Remove();
            return view;
        }
    }
}
