using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;

namespace Fentania.BC.Settings.Win.Controls {
    /// <summary>
    /// The settings editor's control: the groups tree, the slices tree when there is one, and the
    /// settings grid, laid out by layoutControl1.
    /// </summary>
    public class SettingControl : XtraUserControl {
        public LayoutControl layoutControl1;

        public SettingControl(TreeList groupTreeList, TreeList sliceTreeList, VGridControl vGridControl) {
            layoutControl1 = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl1" };
            SplitContainer trees = new SplitContainer { Dock = DockStyle.Left, Orientation = Orientation.Horizontal, Width = 260 };
            trees.Panel1.Controls.Add(groupTreeList);
            if (sliceTreeList != null) {
                trees.Panel2.Controls.Add(sliceTreeList);
            }
            else {
                trees.Panel2Collapsed = true;
            }
            vGridControl.Dock = DockStyle.Fill;
            layoutControl1.Controls.Add(vGridControl);
            layoutControl1.Controls.Add(trees);
            Controls.Add(layoutControl1);
        }
    }
}
