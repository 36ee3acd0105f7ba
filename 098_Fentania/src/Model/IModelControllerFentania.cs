/*
 * Extends view controller model nodes with a lookup class and its lookup list view. Both are
 * browsable only where MultipleLookupViewControllerOnly allows.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace Fentania.Model
{
    public interface IModelControllerFentania : IModelViewController
    {
        /// <summary>
        /// Defaults to the lookup class's DefaultLookupListView. The choices are limited to views
        /// whose object view's ModelClass is this node's LookupClass.
        /// </summary>
        [ModelValueCalculator("LookupClass", "DefaultLookupListView")]
        [ModelBrowsable(typeof(MultipleLookupViewControllerOnly))]
        [DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And (AsObjectView.ModelClass = '@This.LookupClass')")]
        [DataSourceProperty("Application.Views")]
        [Description("Specifies current LookupListView.")]
 		IModelListView LookupListView { get; set; }
        
        /// <summary>
        /// Persisted under the name LookupClassName, and read-only in the editor.
        /// </summary>
        [ModelPersistentName("LookupClassName")]
        [ModelBrowsable(typeof(MultipleLookupViewControllerOnly))]
        [Description("Specifies the displaying Object name.")]
        [ReadOnly(true)]
        IModelClass LookupClass { get; set; }
    }
}
