// Stand-in for the DevExpress framework, which is not available here.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraLayout {
    // A panel that lays out its controls; its layout (each named control's bounds) is saved to and
    // restored from a stream as XML.
    public partial class LayoutControl : Panel, DevExpress.XtraEditors.IStyleController {
        private int updateCount;
        private LayoutControlGroup root;
        public LayoutControlGroup Root {
            get {
                if (root == null) Root = new LayoutControlGroup();
                return root;
            }
            set {
                root = value;
                root.SetOwner(this);
                PerformLayout();
            }
        }
        public void BeginUpdate() {
            if (updateCount++ == 0) SuspendLayout();
        }
        public void EndUpdate() {
            if (updateCount > 0 && --updateCount == 0) ResumeLayout(true);
        }
        public void SaveLayoutToStream(Stream stream) {
            // Only the bounds and visibility of named child controls are written, in this stub's
            // own XML, whereas DevExpress saves the tree of layout items.
            XElement root = new XElement("Layout", Controls.Cast<Control>().Where(c => !string.IsNullOrEmpty(c.Name)).Select(c =>
                new XElement("Item", new XAttribute("Name", c.Name), new XAttribute("Bounds", string.Join(",", c.Left, c.Top, c.Width, c.Height)), new XAttribute("Visible", c.Visible))));
            root.Save(stream);
        }
        public void RestoreLayoutFromStream(Stream stream) {
            XElement root = XElement.Load(stream);
            foreach (XElement item in root.Elements("Item")) {
                Control control = Controls[(string)item.Attribute("Name")];
                if (control == null) continue;
                int[] b = ((string)item.Attribute("Bounds")).Split(',').Select(int.Parse).ToArray();
                control.SetBounds(b[0], b[1], b[2], b[3]);
                control.Visible = (bool)item.Attribute("Visible");
            }
        }
    }
}
