/*
 * Extends DevExpress ObjectFormatter. Format keeps doubled braces as literal braces. Initialize
 * hooks CustomGetValue, so that member paths containing '[', ',' or '@' are resolved here. Such a
 * path may begin with a read-only parameter, may step through collections with bracketed indexes,
 * and may end with a .NET format specifier after a comma. Subscribers to CustomGetListItemValue
 * get the first chance to supply each indexed item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;

using Fentania.BC.Utils;

namespace Fentania.BC {

    public class FentaniaObjectFormatter {
        /// <summary>
        /// Object is the root object being formatted, ListOwner is the collection reached at the
        /// indexed step, and Index is the text inside the brackets. A handler sets Value and
        /// Handled to take over that step.
        /// </summary>
        public class CustomGetListItemValueEventArgs : HandledEventArgs {
            public CustomGetListItemValueEventArgs(object obj, string index, object listOwner) {
                Object = obj;
                Index = index;
                ListOwner = listOwner;
            }
            public string Index { get; private set; }
            public object Object { get; private set; }
            public object ListOwner { get; private set; }
            public object Value { get; set; }
        }

        public static string Format(string format, object obj) {
            return Format(format, obj, EmptyEntriesMode.Default);
        }
        public static string Format(string format, object obj, EmptyEntriesMode mode) {
            // "{{" is replaced from the left, while "}}" is replaced on the reversed string, so
            // closing runs pair from the right. Trace with "{{{0}}}": it becomes
            // "___LBRACE___{0}___RBRACE___", ObjectFormatter fills "{0}" with, for example, "X",
            // and the result is "{X}". Replacing "}}" from the left would consume the
            // placeholder's own closing brace.
            string res = format.Replace("{{", "___LBRACE___").Reverse().Replace("}}", "___RBRACE___".Reverse()).Reverse();
            string res2 = ObjectFormatter.Format(res, obj, mode);
            return res2.Replace("___LBRACE___", "{").Replace("___RBRACE___", "}");
        }

        /// <summary>
        /// Enabled unless the "FentaniaObjectFormatter" app setting is present and not "True".
        /// Removing the handler before adding it keeps repeated calls from subscribing twice.
        /// </summary>
        public static void Initialize() {
            string setting = System.Configuration.ConfigurationManager.AppSettings["FentaniaObjectFormatter"];
            if(string.IsNullOrEmpty(setting) || setting == "True") {
                ObjectFormatter.CustomGetValue -= ObjectFormatter_CustomGetValue;
                ObjectFormatter.CustomGetValue += ObjectFormatter_CustomGetValue;
            }
        }

        public static event EventHandler<CustomGetListItemValueEventArgs> CustomGetListItemValue;

        static void ObjectFormatter_CustomGetValue(object sender, CustomGetValueEventArgs e) {
            // A value already supplied by another handler is kept.
            if(e.Handled) return;

            // Paths without '[', ',' or '@' are left to ObjectFormatter's own lookup.
            if(!e.MemberPath.Contains('[') && !e.MemberPath.Contains(',') && !e.MemberPath.Contains('@')) {
                return;
            }

            // Only the text between the first and second comma is used as the format. For example,
            // "Amount,N2" gives "{0:N2}".
            string[] list = e.MemberPath.Split(new char[] {','});

            string formatString = null;
            if(list.Length > 1) {
                formatString = list[1];
            }
            object obj = CriteriaWrapper.TryGetReadOnlyParameterValue(list[0]);
            // A result equal to the input string is taken to mean "not a parameter", and the text
            // is then walked as a path from e.Object.
            if(obj is string && (string)obj == list[0]) {
                obj = GetValueByPathDynamic(list[0], e.Object);
            }
                // The format is applied only to a non-null value, and the result replaces the
                // value as a string.
                if((obj != null) && !string.IsNullOrEmpty(formatString)) {
                string format = string.Format("{{0:{0}}}", formatString);
                obj = string.Format(format, obj);
            }
            e.Value = obj;
            e.Handled = true;
            return;
        }

        /// <summary>
        /// Walks a dotted path from the given object. The walk stops early and returns null as soon
        /// as a step yields null.
        /// </summary>
        private static object GetValueByPathDynamic(string propertyPath, object from) {
            Guard.ArgumentNotNull(from, "from");
            Guard.ArgumentNotNull(propertyPath, "propertyPath");
            string[] properties = propertyPath.Split('.');

            object propValue = from;
            int propCounter = 0;

            // A leading "@" segment is replaced by that parameter's value, and the walk continues
            // from the next segment.
            if(properties.Length > 0 && properties[0].StartsWith("@")) {
                propValue = DevExpress.Persistent.Base.CriteriaWrapper.TryGetReadOnlyParameterValue(properties[0]);
                propCounter = 1;
            }

            foreach(string subItem in properties.Skip(propCounter)) {
                if(propValue == null) break;

                // An index must be its own dotted segment, as in "Items.[2]". Written as
                // "Items[2]", it is treated as a member name and throws at the member lookup.
                if(subItem.StartsWith("[") && subItem.EndsWith("]")) {
                    string indexStr = subItem.Substring(1, subItem.Length - 2);
                    if(CustomGetListItemValue != null) {
                        CustomGetListItemValueEventArgs args = new CustomGetListItemValueEventArgs(from, indexStr, propValue);
                        CustomGetListItemValue(null, args);
                        if(args.Handled) {
                            propValue = args.Value;
                            continue;
                        }
                    }

                    // Dictionaries are looked up by the bracket text as a string key, and a
                    // missing key gives null.
                    if(propValue is IDictionary) {
                        propValue = (propValue as IDictionary).Contains(indexStr) ? (propValue as IDictionary)[indexStr] : null;
                    } else if(propValue is IList) {
                        object value = null;
                        try {
                            // Lists are matched by item name first. The cast throws if an item
                            // lacks INameSupport, and then only a numeric index is tried. A number
                            // outside the list's range gives null.
                            value = (propValue as IList).Cast<Fentania.Base.INameSupport>().FindByName(indexStr);
                        } catch(InvalidCastException) { }
                        int intIndex;
                        if(value == null && int.TryParse(indexStr, out intIndex) && intIndex >= 0 && intIndex < (propValue as IList).Count) {
                            value = (propValue as IList)[intIndex];
                        }
                        propValue = value;
                    } else if(propValue is IEnumerable) {
                        object value = null;
                        int intIndex;
                        if(int.TryParse(indexStr, out intIndex) && intIndex >= 0) {
                            foreach(object item in (propValue as IEnumerable)) {
                                if(intIndex-- == 0) {
                                    value = item;
                                    break;
                                }
                            }
                        }
                        propValue = value;
                    } else {
                        // Use reflection to retreive the indexed property to work with custom collections.
                        System.Reflection.PropertyInfo indexer = null;
                        System.Reflection.ParameterInfo indexerParam = null;
                        // The first public indexer with one string, byte, short, int or long
                        // parameter is used.
                        foreach(System.Reflection.PropertyInfo pi in propValue.GetType().GetProperties()) {
                            System.Reflection.ParameterInfo[] pis = pi.GetIndexParameters();
                            if(pis.Length == 1) {
                                indexerParam = pis[0];
                                if((indexerParam.ParameterType == typeof(string)) || (indexerParam.ParameterType == typeof(byte)) || (indexerParam.ParameterType == typeof(short)) || (indexerParam.ParameterType == typeof(int)) || (indexerParam.ParameterType == typeof(long))) {
                                    indexer = pi;
                                    break;
                                }
                            }
                        }

                        if((indexer != null) && (indexer.CanRead)) {
                            if(indexerParam.ParameterType == typeof(string)) {
                                propValue = indexer.GetValue(propValue, new object[] { indexStr });
                            } else {
                                object value = null;
                                long longIndex;
                                // Numeric text is parsed as long and converted to the indexer's
                                // parameter type. Non-numeric text gives null, and a number too
                                // big for the type makes Convert.ChangeType throw.
                                if(long.TryParse(indexStr, out longIndex)) {
                                    value = indexer.GetValue(propValue, new object[] { Convert.ChangeType(longIndex, indexerParam.ParameterType) });
                                }
                                propValue = value;
                            }
                        } else {
                            throw new ApplicationException(string.Format("Не удалось выбрать объект из коллекции по индексу '{0}'.\r\nОбъект не является коллекцией и не поддерживает публичные индексаторы.", indexStr));
                        }
                    }
                } else {
                    // Members are looked up on the current value's runtime type. A missing member
                    // throws with the root type and the full path.
                    DevExpress.ExpressApp.DC.IMemberInfo info = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(propValue.GetType()).FindMember(subItem);
                    if(info == null) {
                        throw new MemberNotFoundException(from.GetType(), propertyPath);
                    }
                    propValue = info.GetValue(propValue);
                }
            }
            return propValue;
        }
    }
}
