// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout {
    // The layout control places the controls of its root group's items (hidden items hide theirs)
    // and shows a tab button per page of its tabbed groups.
    public partial class LayoutControl : System.ComponentModel.ISupportInitialize {
        void System.ComponentModel.ISupportInitialize.BeginInit() {
            BeginUpdate();
        }
        void System.ComponentModel.ISupportInitialize.EndInit() {
            EndUpdate();
        }
        private readonly Dictionary<TabbedControlGroup, List<RadioButton>> tabs = new Dictionary<TabbedControlGroup, List<RadioButton>>();
        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();
        public bool AllowCustomizationMenu { get; set; }
        protected override void OnLayout(LayoutEventArgs levent) {
            base.OnLayout(levent);
            if (root == null || updateCount > 0) return;
            root.Arrange(new Point(Padding.Left, Padding.Top), true);
            foreach (LayoutControlItem item in HiddenItems.OfType<LayoutControlItem>()) {
                if (item.Control != null) item.Control.Visible = false;
            }
        }
        internal void ArrangeTabs(TabbedControlGroup group, Point origin, bool visible) {
            List<RadioButton> buttons;
            if (!tabs.TryGetValue(group, out buttons)) tabs[group] = buttons = new List<RadioButton>();
            while (buttons.Count < group.TabPages.Count) {
                // Tab headers here are button-styled RadioButton controls added to the layout
                // control's Controls, so MinSize also counts them, whereas DevExpress paints tab
                // headers itself.
                RadioButton button = new RadioButton { Appearance = Appearance.Button, AutoSize = true, Tag = buttons.Count };
                button.Click += delegate { group.SelectedTabPageIndex = (int)button.Tag; };
                buttons.Add(button);
                Controls.Add(button);
            }
            int x = origin.X;
            for (int i = 0; i < buttons.Count; i++) {
                RadioButton button = buttons[i];
                button.Text = group.TabPages[i].Text;
                button.Location = new Point(x, origin.Y);
                button.Height = TabbedControlGroup.HeaderHeight - 2;
                button.Checked = group.SelectedTabPageIndex == i;
                button.Visible = visible;
                x += button.Width + 2;
            }
        }
    }

    public class HiddenItemsCollection : List<BaseLayoutItem> {
    }
}
