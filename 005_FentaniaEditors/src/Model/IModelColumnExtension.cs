/*
 * Adds a ColumnsCount setting, default 2, to member view items; the model editor shows it only
 * where EnumPropertyOnlyCalculator allows.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Model {
    public interface IModelColumnExtension : IModelMemberViewItem {
        [Category("Behavior")]
        [DefaultValue(2)]
        [Description("Columns count for EnumPropertyEditor")]
        [ModelBrowsable(typeof(EnumPropertyOnlyCalculator))]
        byte ColumnsCount { get; set; }
    }
}
