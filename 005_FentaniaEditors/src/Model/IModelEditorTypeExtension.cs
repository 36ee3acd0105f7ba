/*
 * Adds an EnumViewType behavior setting for enum property editors, defaulting to CheckedComboBox
 * and shown only where EnumPropertyOnlyCalculator allows.
 */
using DevExpress.ExpressApp.Model;
using System;
using System.ComponentModel;
namespace Fentania.Editors.Model {
    public interface IModelEditorTypeExtension : IModelMemberViewItem
    {
        [Category("Behavior")]
        [Description("Type of Editor for EnumPropertyEditor")]
        [DefaultValue(enumViewType.CheckedComboBox)]
        [ModelBrowsable(typeof(EnumPropertyOnlyCalculator))]
        enumViewType EnumViewType { get; set; }
    }
}
