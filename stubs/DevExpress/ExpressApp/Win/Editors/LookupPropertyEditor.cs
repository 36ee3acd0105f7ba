// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // A drop-down list of the objects of the property's type in the view's object space, by their
    // default property, with an empty entry first.
    public class LookupPropertyEditor : WinPropertyEditor, IComplexViewItem {
        private IObjectSpace objectSpace;
        private bool filling;

        public LookupPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new ComboBox Control {
            get { return (ComboBox)base.Control; }
        }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            this.objectSpace = objectSpace;
        }
        protected override object CreateControlCore() {
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox.DropDown += delegate { FillItems(Control.SelectedItem is ComboItem ? ((ComboItem)Control.SelectedItem).Value : null); };
            comboBox.SelectedIndexChanged += delegate { if (!filling) OnUserChange(); };
            return comboBox;
        }
        private void FillItems(object selected) {
            filling = true;
            Control.BeginUpdate();
            Control.Items.Clear();
            Control.Items.Add(new ComboItem(null, string.Empty));
            if (objectSpace != null && MemberInfo != null) {
                ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(MemberInfo.MemberType);
                IMemberInfo display = typeInfo != null ? typeInfo.DefaultMember : null;
                foreach (object obj in objectSpace.GetObjects(MemberInfo.MemberType)) {
                    object text = display != null ? display.GetValue(obj) : obj;
                    Control.Items.Add(new ComboItem(obj, text != null ? text.ToString() : string.Empty));
                }
            }
            if (selected != null && !Control.Items.Cast<ComboItem>().Any(i => i.Value == selected)) Control.Items.Add(new ComboItem(selected, selected.ToString()));
            Control.SelectedItem = Control.Items.Cast<ComboItem>().First(i => i.Value == selected);
            Control.EndUpdate();
            filling = false;
        }
        protected override void SetControlValue(object value) {
            FillItems(value);
        }
        protected override object GetControlValueCore() {
            ComboItem item = Control.SelectedItem as ComboItem;
            return item != null ? item.Value : null;
        }
    }
}
