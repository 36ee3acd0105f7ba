// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // A drop-down list of types: the public classes and interfaces of the program's own loaded assemblies
    // (not the framework's) that IsSuitableType accepts (by default those of the model's BOModel), by full
    // name, with an empty entry; for a member with a [TypeConverter] of its own, its standard values.
    public class TypePropertyEditor : WinPropertyEditor {
        private HashSet<Type> businessTypes;
        public TypePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new ComboBox Control {
            get { return (ComboBox)base.Control; }
        }
        protected virtual bool IsSuitableType(Type type) {
            if (businessTypes == null) businessTypes = new HashSet<Type>(Model.Application.BOModel.Where(c => c.TypeInfo != null).Select(c => c.TypeInfo.Type));
            return type != null && businessTypes.Contains(type);
        }
        protected override object CreateControlCore() {
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            if (MemberConverter != null) {
                foreach (object value in MemberConverter.GetStandardValues()) comboBox.Items.Add(MemberConverter.ConvertToString(value));
            }
            else {
                comboBox.Items.Add(new ComboItem(null, string.Empty));
                foreach (Type type in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && !a.GlobalAssemblyCache)
                    .SelectMany(GetTypes).Where(t => (t.IsClass || t.IsInterface) && IsSuitableType(t)).OrderBy(t => t.FullName))
                    comboBox.Items.Add(new ComboItem(type, type.FullName));
            }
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
        // A member's own [TypeConverter] with standard values: those values, by the converter's text.
        private TypeConverter MemberConverter {
            get {
                TypeConverterAttribute attribute = MemberInfo != null ? MemberInfo.FindAttribute<TypeConverterAttribute>() : null;
                Type converterType = attribute != null ? Type.GetType(attribute.ConverterTypeName) : null;
                TypeConverter converter = converterType != null ? (TypeConverter)Activator.CreateInstance(converterType) : null;
                return converter != null && converter.GetStandardValuesSupported() ? converter : null;
            }
        }
        protected override void SetControlValue(object value) {
            if (MemberConverter != null) Control.SelectedItem = value != null ? MemberConverter.ConvertToString(value) : null;
            else Control.SelectedItem = Control.Items.Cast<ComboItem>().FirstOrDefault(i => Equals(i.Value, value));
        }
        protected override object GetControlValueCore() {
            if (MemberConverter != null) return Control.SelectedItem != null ? MemberConverter.ConvertFromString((string)Control.SelectedItem) : null;
            ComboItem item = Control.SelectedItem as ComboItem;
            return item != null ? item.Value : null;
        }
    }
}
