// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // A drop-down list of types: the public classes of the program's own loaded assemblies (not the
    // framework's) that IsSuitableType accepts, by full name, with an empty entry.
    public class TypePropertyEditor : WinPropertyEditor {
        public TypePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new ComboBox Control {
            get { return (ComboBox)base.Control; }
        }
        protected virtual bool IsSuitableType(Type type) {
            return type != null;
        }
        protected override object CreateControlCore() {
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox.Items.Add(new ComboItem(null, string.Empty));
            foreach (Type type in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && !a.GlobalAssemblyCache)
                .SelectMany(GetTypes).Where(t => t.IsClass && IsSuitableType(t)).OrderBy(t => t.FullName))
                comboBox.Items.Add(new ComboItem(type, type.FullName));
            comboBox.SelectedIndexChanged += delegate { OnUserChange(); };
            return comboBox;
        }
        private static Type[] GetTypes(Assembly assembly) {
            try {
                return assembly.GetExportedTypes();
            }
            catch (Exception) {
                return Type.EmptyTypes;
            }
        }
        protected override void SetControlValue(object value) {
            Control.SelectedItem = Control.Items.Cast<ComboItem>().FirstOrDefault(i => Equals(i.Value, value));
        }
        protected override object GetControlValueCore() {
            ComboItem item = Control.SelectedItem as ComboItem;
            return item != null ? item.Value : null;
        }
    }
}
