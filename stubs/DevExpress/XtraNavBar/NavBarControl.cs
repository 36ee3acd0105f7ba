// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar {
    // A navigation pane: a button per group at the top; the active group's control container
    // fills the rest. Choosing a group (its button or ActiveGroup) raises ActiveGroupChanged, where
    // a group's container may still be made.
    public class NavBarControl : Panel, ISupportInitialize {
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private NavBarGroup activeGroup;

        public NavBarControl() {
            Groups = new NavBarGroupCollection(this);
            Controls.Add(buttons);
        }
        public event NavBarGroupEventHandler ActiveGroupChanged;
        public NavBarGroupCollection Groups { get; private set; }
        /// <summary>
        /// LookAndFeel and OptionsNavPane are only stored and change nothing in this stub, while in
        /// DevExpress they set the control's skin and the width of the expanded navigation pane.
        /// </summary>
        public NavBarLookAndFeel LookAndFeel { get; } = new NavBarLookAndFeel();
        public NavBarOptionsNavPane OptionsNavPane { get; } = new NavBarOptionsNavPane();
        /// <summary>
        /// Only stored: this stub always lays groups out as a stack of buttons above the active
        /// group's container, while DevExpress draws a different view for each kind.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public NavBarGroup ActiveGroup {
            get { return activeGroup; }
            set {
                if (value == activeGroup) return;
                if (activeGroup != null && activeGroup.ControlContainer != null) activeGroup.ControlContainer.Visible = false;
                activeGroup = value;
                if (value == null) return;
                if (ActiveGroupChanged != null) ActiveGroupChanged(this, new NavBarGroupEventArgs(value));
                ShowContainer(value);
            }
        }
        internal void ShowContainer(NavBarGroup group) {
            if (group != activeGroup || group.ControlContainer == null) return;
            if (group.ControlContainer.Parent != this) Controls.Add(group.ControlContainer);
            group.ControlContainer.Dock = DockStyle.Fill;
            group.ControlContainer.Visible = true;
            group.ControlContainer.BringToFront();
        }
        internal void AddGroupButton(NavBarGroup group) {
            Button button = new Button { Text = group.Caption, Name = group.Name, AutoSize = true, Tag = group, Image = group.SmallImage, TextImageRelation = TextImageRelation.ImageBeforeText };
            button.Click += delegate { ActiveGroup = group; };
            group.Button = button;
            buttons.Controls.Add(button);
        }
        internal void RemoveGroupButton(NavBarGroup group) {
            if (group.Button != null) buttons.Controls.Remove(group.Button);
            if (group.ControlContainer != null) Controls.Remove(group.ControlContainer);
            if (group == activeGroup) activeGroup = null;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup> {
        private readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) {
            this.owner = owner;
        }
        protected override void InsertItem(int index, NavBarGroup item) {
            base.InsertItem(index, item);
            item.NavBar = owner;
            owner.AddGroupButton(item);
        }
        protected override void RemoveItem(int index) {
            owner.RemoveGroupButton(this[index]);
            base.RemoveItem(index);
        }
        protected override void ClearItems() {
            foreach (NavBarGroup group in this) owner.RemoveGroupButton(group);
            base.ClearItems();
        }
    }

    public class NavElement {
        public string Caption { get; set; }
        public string Name { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
    }

    public class NavBarGroup : NavElement {
        private NavBarGroupControlContainer controlContainer;
        internal NavBarControl NavBar { get; set; }
        internal Button Button { get; set; }
        /// <summary>
        /// Only stored: a group's container is shown whatever its style, unlike DevExpress, which
        /// shows the control container only for the ControlContainer style.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer {
            get { return controlContainer; }
            set {
                controlContainer = value;
                if (NavBar != null) NavBar.ShowContainer(this);
            }
        }
    }

    public class NavBarGroupControlContainer : Panel {
    }

    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, ControlContainer }
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public class NavBarLookAndFeel {
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
    public class NavBarOptionsNavPane {
        public int ExpandedWidth { get; set; }
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
    public class NavBarGroupEventArgs : EventArgs {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }
}
