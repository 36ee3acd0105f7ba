// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // A group of radio buttons, one per item of Properties.Items; choosing one sets SelectedIndex and
    // raises SelectedIndexChanged. A disabled item's button is disabled.
    public class RadioGroup : BaseEdit {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true };
        private int selectedIndex = -1;
        public RadioGroup() {
            fProperties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += delegate { MakeButtons(); };
            Controls.Add(panel);
        }
        public new RepositoryItemRadioGroup Properties {
            get { return (RepositoryItemRadioGroup)fProperties; }
        }
        public bool ShowToolTips { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex {
            get { return selectedIndex; }
            // Choosing an item does not set EditValue in this stub; in DevExpress EditValue
            // becomes the chosen item's Value.
            set {
                if (selectedIndex == value) return;
                selectedIndex = value;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == value;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }
        private void MakeButtons() {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++) {
                int index = i;
                RadioGroupItem item = Properties.Items[i];
                RadioButton button = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoSize = true, Checked = i == selectedIndex };
                button.CheckedChanged += delegate { if (button.Checked) SelectedIndex = index; };
                panel.Controls.Add(button);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls {
    public class RadioGroupItem {
        public RadioGroupItem(object value, string description) {
            Value = value;
            Description = description;
        }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }
    public class RadioGroupItemCollection : Collection<RadioGroupItem> {
        internal event EventHandler Changed;
        /// <summary>
        /// Only insertions raise Changed here, so removing, replacing or clearing items keeps the
        /// old buttons; DevExpress rebuilds the buttons on every change of Items.
        /// </summary>
        protected override void InsertItem(int index, RadioGroupItem item) {
            base.InsertItem(index, item);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemRadioGroup : RepositoryItem {
        public DevExpress.XtraEditors.Controls.RadioGroupItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.RadioGroupItemCollection();
        public DefaultBoolean AllowHtmlDraw { get; set; }
    }
}
