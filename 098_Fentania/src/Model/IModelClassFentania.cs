/*
 * Extends the application model's class node with a default grid list view, a default tree list
 * view and a UseDefaultValue switch. Each value is stored in the model and can be edited there.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;

namespace Fentania.Model
{
    public interface IModelClassFentania
    {
        [DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And (AsObjectView.ModelClass.Name = '@This.Name')")]
        [DataSourceProperty("Application.Views")]
        [Description("Specifies what List View is displayed for the current object , by default. Uses a grid control")]
        [Category("Appearance")]
        [ModelValueCalculator("DefaultListView")]
        IModelListView DefaultGridListView { get; set; }

        [DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And (AsObjectView.ModelClass.Name = '@This.Name')")]
        [ModelValueCalculator("DefaultListView")]
        [DataSourceProperty("Application.Views")]
        [Category("Appearance")]
        [Description("Specifies what List View is displayed for the current object , by default. Uses a tree control")]
        IModelListView DefaultTreeListView { get; set; }

        /// <summary>
        /// Stays false unless it is set in the model.
        /// </summary>
        [Category("Behavior")]
        [Description("Specifies whether DefaultValue can be used.")]
        [DefaultValue(false)]
        bool UseDefaultValue { get; set; }
    }
}
