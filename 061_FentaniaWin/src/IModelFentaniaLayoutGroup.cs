/*
 * Declares layout-group settings for the application model: whether a group starts expanded,
 * whether its expand button is visible, where that button sits in the header, which way its arrow
 * points, and whether a double-click expands the group. Each property is placed under the Layout
 * category and gets a default through DefaultValue, and Expanded is the only one that defaults to
 * true.
 */
namespace Fentania.Win {
    public interface IModelFentaniaLayoutGroup {
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.DefaultValue(true)]
        bool Expanded { get; set; }
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Description("Gets or sets whether the group\'s expand button is visible.")]
        [System.ComponentModel.DefaultValue(false)]
        bool ExpandEnable { get; set; }
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.DefaultValue(DevExpress.Utils.GroupElementLocation.BeforeText)]
        [System.ComponentModel.Description("Gets or sets the position of the expand button within the group header.")]
        DevExpress.Utils.GroupElementLocation ExpandButtonLocation { get; set; }
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.DefaultValue(DevExpress.Utils.Controls.ExpandButtonMode.Normal)]
        [System.ComponentModel.Description("Gets or sets the direction of the expand button\'s arrow.")]
        DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Description("Gets or sets whether the current group is expanded.")]
        [System.ComponentModel.DefaultValue(false)]
        bool ExpandOnDoubleClick { get; set; }
    }
}
