/*
 * Points the inherited OLAP member editor at one fixed cube, dimension and hierarchy, so it offers
 * Sales Reason members for any edited object. It overrides the three name lookups of the base
 * editor, and each override ignores its currentObject argument and returns a constant bracketed
 * name.
 */
using System;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxHtmlEditor;
using DevExpress.Web.ASPxPivotGrid;
using DevExpress.Web.ASPxPopupControl;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Rendering;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web;
using DevExpress.Data.Filtering;
using System.ComponentModel.DataAnnotations;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using System.Web.UI;

using Fentania.Olap;

using DevExpress.ExpressApp.Model;

namespace Fentania.Northwind.DC.Web.Editors {
    public class ASPxLookupOlapMembersPropertyEditor : Fentania.Olap.Web.Editors.ASPxOlapMemberPropertyEditor {

        public ASPxLookupOlapMembersPropertyEditor(Type objectType,IModelMemberViewItem info) : 
                base(objectType, info) {
             
        }

        protected override string GetCubeName(object currentObject) {
            // The cube name keeps a leading $ inside its brackets, unlike the dimension name.
            return "[$Sales Reason]";
        }

        protected override string GetDimensionName(object currentObject) {
            return "[Sales Reason]";
        }

        protected override string GetHierarchyName(object currentObject) {
            // Dimension and hierarchy names are joined in dot-separated bracketed form.
            return "[Sales Reason].[Sales Reason]";
        }
    }
}
