/*
 * Adds a selectable detail view and list view to lookup property editor models. Both pickers offer
 * only object views whose model class type equals the edited member's type. Unset values come from
 * hidden computed Default properties.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;


namespace Fentania.Editors.Win.Model
{
    public interface IModelLookupPropertyEditor : IModelPropertyEditor {
        [Category("Appearance")]
        [Description("DetailView using by FentaniaLookupEditor")]
        [DataSourceProperty("Application.Views")]
        [DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And (AsObjectView.ModelClass.TypeInfo.Type = '@This.ModelMember.Type')")]
        [ModelValueCalculator("DefaultLookupDetailView")]
        IModelDetailView LookupDetailView { get; set; }
        [Browsable(false)]
        IModelDetailView DefaultLookupDetailView { get; }
        [Category("Appearance")]
        [Description("LookupListView using by FentaniaLookupListView")]
        [DataSourceProperty("Application.Views")]
        [DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And (AsObjectView.ModelClass.TypeInfo.Type = '@This.ModelMember.Type')")]
        [ModelValueCalculator("DefaultLookupListView")]
        IModelListView LookupListView { get; set; }
        [Browsable(false)]
        IModelListView DefaultLookupListView { get; }
    }
}
