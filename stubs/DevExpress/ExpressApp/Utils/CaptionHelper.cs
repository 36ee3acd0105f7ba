// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Utils {
    // Captions and texts from the application model (Localization and BOModel nodes).
    public static class CaptionHelper {
        public static IModelApplication ApplicationModel { get; private set; }

        public static void Setup(IModelApplication applicationModel) {
            ApplicationModel = applicationModel;
        }

        public static string NullValueText {
            get { return GetLocalizedText("Texts", "NullValueText", "N/A"); }
        }
        public static string GetLocalizedText(string groupPath, string itemName) {
            return GetLocalizedText(groupPath, itemName, ConvertCompoundName(itemName));
        }
        // groupPath may name nested groups, e.g. "Exceptions/UserVisibleExceptions".
        public static string GetLocalizedText(string groupPath, string itemName, string defaultText) {
            IModelNode node = ApplicationModel != null ? ApplicationModel.Localization : null;
            foreach (string group in groupPath.Split('/', '\\')) {
                if (node == null) break;
                node = node.GetNode(group);
            }
            node = node != null ? node.GetNode(itemName) : null;
            string value = node != null ? node.GetValue<string>("Value") : null;
            return string.IsNullOrEmpty(value) ? defaultText : value;
        }

        // An object's text: its default member's value, else its ToString().
        public static string GetDisplayText(object obj) {
            if (obj == null) return null;
            IMemberInfo member = XafTypesInfo.Instance.FindTypeInfo(obj.GetType()).DefaultMember;
            object value = member != null ? member.GetValue(obj) : obj;
            return value != null ? value.ToString() : null;
        }
        public static string GetActionCaption(string actionId) {
            IModelAction action = ApplicationModel != null && actionId != null ? ApplicationModel.ActionDesign.Actions[actionId] : null;
            return action != null && !string.IsNullOrEmpty(action.Caption) ? action.Caption : ConvertCompoundName(actionId);
        }
        public static string GetClassCaption(string classFullName) {
            Type type = ReflectionHelper.FindType(classFullName);
            if (type == null) return ConvertCompoundName(classFullName.Substring(classFullName.LastIndexOf('.') + 1));
            IModelClass modelClass = ApplicationModel != null ? ApplicationModel.BOModel.GetClass(type) : null;
            if (modelClass != null && !string.IsNullOrEmpty(modelClass.Caption)) return modelClass.Caption;
            DisplayNameAttribute displayName = type.GetCustomAttributes(typeof(DisplayNameAttribute), true).OfType<DisplayNameAttribute>().FirstOrDefault();
            return displayName != null ? displayName.DisplayName : ConvertCompoundName(type.Name);
        }

        public static string GetMemberCaption(Type type, string memberName) {
            return GetMemberCaption(XafTypesInfo.Instance.FindTypeInfo(type), memberName);
        }
        public static string GetMemberCaption(ITypeInfo typeInfo, string memberName) {
            IModelClass modelClass = ApplicationModel != null && typeInfo.Type != null ? ApplicationModel.BOModel.GetClass(typeInfo.Type) : null;
            IModelMember modelMember = modelClass != null ? modelClass.FindMember(memberName) : null;
            if (modelMember != null && !string.IsNullOrEmpty(modelMember.Caption)) return modelMember.Caption;
            IMemberInfo member = typeInfo.FindMember(memberName);
            DisplayNameAttribute displayName = member != null ? member.FindAttribute<DisplayNameAttribute>() : null;
            return displayName != null ? displayName.DisplayName : ConvertCompoundName(memberName);
        }

        // "OrderDetail" -> "Order Detail", "Step1" -> "Step 1".
        public static string ConvertCompoundName(string name) {
            if (string.IsNullOrEmpty(name)) return name;
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < name.Length; i++) {
                char c = name[i];
                if (c == '_') {
                    result.Append(' ');
                    continue;
                }
                if (i > 0 && result.Length > 0 && result[result.Length - 1] != ' ') {
                    char previous = name[i - 1];
                    bool next = i + 1 < name.Length && char.IsLower(name[i + 1]);
                    if ((char.IsUpper(c) && (char.IsLower(previous) || char.IsDigit(previous) || (char.IsUpper(previous) && next)))
                        || (char.IsDigit(c) && !char.IsDigit(previous)))
                        result.Append(' ');
                }
                result.Append(c);
            }
            return result.ToString();
        }
    }
}
