/*
 * Adds an AllItemsInclude flag, default true, telling the enum property editor whether to include
 * the all-items entry; visibility follows EnumPropertyOnlyCalculator.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Model {
    public interface IModelSelectAllExtension : IModelMemberViewItem {
        [Category("Behavior")]
        [Description("AllItems include or exclude for EnumPropertyEditor")]
        [DefaultValue(true)]
        [ModelBrowsable(typeof(EnumPropertyOnlyCalculator))]
        bool AllItemsInclude { get; set; }
    }
}
