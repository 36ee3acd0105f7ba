using System.ComponentModel;

namespace Fentania.BC.Model {
    /// <summary>
    /// Specifies the mode of selecting "Field which in batch editing" for ListView.
    /// </summary>
    public enum FieldsSelectMode {
        /// <summary>
        /// All fields in the list are initially enabled by default when a batch editing popup is opened.
        /// </summary>
        AllSelected,
        /// <summary>
        /// All fields in the list are initially disabled by default when a batch editing popup is opened.
        /// </summary>
        NoneSelected
    }

    /// <summary>
    /// Application-model settings for bulk editing in a list view.
    /// </summary>
    public interface IModelListViewBulkEdit {
        #region Model node prototype
        [Category("Behavior")]
        [Description("Enable bulk editing for ListView")]
        bool AllowBulkEdit { get; set; }

        /// <summary>
        /// Delay before the bulk-edit context is updated.
        /// </summary>
        [Category("Behavior")]
        [Description("Set delay for update context for bulk editing")]
        int BulkEditDelay { get; set; }

        /// <summary>
        /// When true, fields that cannot be edited are still listed.
        /// </summary>
        [Category("Behavior")]
        [Description("Enable visibility for AllowEdit=false fields")]
        bool ReadOnlyFieldsIsVisible { get; set; }

        /// <summary>
        /// Chooses whether fields start checked or unchecked in the bulk-edit popup.
        /// </summary>
        [Category("Behavior")]
        [Description("Selection mode for fields in mass editing")]
        Fentania.BC.FieldsSelectMode FieldsSelectMode { get; set; }

        /// <summary>
        /// When a dynamic property shares its name with a class field, true shows the class field.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        [Description("Set priority to display fields in batch editing, if name of dynamic property is equal field which define in class. If true - fields which define in class have priority.")]
        bool ObjectFieldsPriority { get; set; }
        #endregion
    }
}
