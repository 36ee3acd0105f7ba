/*
 * Wraps the DevExpress ObjectFormatter so that doubled braces come out as literal braces. It also
 * hooks its value lookup to resolve paths that contain list indexes, '@' parameters or a ",format"
 * suffix. Initialize subscribes the hook, which handles matching member paths by walking them
 * segment by segment through dictionaries, lists, enumerables, indexers or XAF members. The
 * CustomGetListItemValue event lets other code resolve an index first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.Base;

namespace Fentania.Utils
{
    public class FentaniaObjectFormatter
    {
        public static string Format(string format, object obj) {
            return Format(format, obj, EmptyEntriesMode.RemoveDelimeterWhenEntryIsEmpty);
        }


        public static string Format(string format, object obj, EmptyEntriesMode mode) {
            // Replaces doubled braces with markers before ObjectFormatter runs, so it does not
            // read them as placeholders. They come back as single braces at the end, and "}}" is
            // handled the same way through the Reverse passes.
            var copy1 = format.Replace("{{", "___LBRACE___");
            var copy2 = copy1.Reverse().Replace(@"}}", "___RBRACE___".Reverse()).Reverse();
            var formatStr = ObjectFormatter.Format(copy2, obj, mode);
            return formatStr.Replace("___LBRACE___", "{").Replace("___RBRACE___", "}");
        }

        public static void Initialize() {
            var enabled = ConfigurationManager.AppSettings["FentaniaObjectFormatter"];
            // The hook is enabled when the setting is missing, empty, "true" in any case, or "1".
            // Removing the handler before adding it keeps repeated Initialize calls from
            // subscribing twice.
            if (string.IsNullOrEmpty(enabled) || enabled.ToLower() == "true" || enabled == "1") {
                ObjectFormatter.CustomGetValue -= ObjectFormatter_CustomGetValue;
                ObjectFormatter.CustomGetValue += ObjectFormatter_CustomGetValue;
            }
        }


        public class CustomGetListItemValueEventArgs : HandledEventArgs {
            public string Index { get; private set; }
            public object Object { get; private set; }
            public object ListOwner { get; private set; }
            public object Value { get; set; }

            public CustomGetListItemValueEventArgs(object obj, string index, object listOwner) {
                Object = obj;
                Index = index;
                this.ListOwner = listOwner;
            }
        }

        public static event EventHandler<CustomGetListItemValueEventArgs> CustomGetListItemValue;
        

        /// <summary>
        /// Skips lookups already handled and plain member paths, leaving them to the default
        /// lookup. A path is split at the comma into the member path and an optional display
        /// format, and more than one comma also falls back to the default.
        /// </summary>
        static void ObjectFormatter_CustomGetValue(object sender, CustomGetValueEventArgs e) {
            if (e.Handled) {
                return;
            }
            if (!(e.MemberPath.Contains("[") || e.MemberPath.Contains(",") || e.MemberPath.Contains("@")))
                return;
            var paths = e.MemberPath.Split(',');
            if (paths.Count() > 2)
                return;
            // The first character must not be a digit, and at least one more character from
            // letters, digits, '_', '.', '@' or brackets must follow. For example, "@Param.Name"
            // passes and "1x" does not.
            var matchPatternCustomExpression = @"^[^0-9][_A-Za-z0-9.@\[\]]+$";
            if (!Regex.Match(paths[0], matchPatternCustomExpression).Success)
                return;

            string displayFormat = null;
            if (paths.Length > 1) {
                displayFormat = paths[1];
            }
            object value = paths[0];
            value = CriteriaWrapper.TryGetReadOnlyParameterValue(value);
            // If the parameter lookup returns the path text unchanged, the path is resolved
            // against the formatted object instead.
            if (value is string && (string)value == paths[0])
                value = GetValueByPathDynamic(paths[0], e.Object);
            
            // The format applies only to a non-null value. For example, "Sum,N2" with a value of
            // 3.5 produces string.Format("{0:N2}", 3.5), which gives "3.50" under a culture that
            // uses a dot.
            if (value != null && !string.IsNullOrEmpty(displayFormat)) {
                var f = "{0:" + displayFormat + "}";
                value = string.Format(f, value);
            }
            e.Value = value;
            // Marked handled even when the value is null, so the default lookup never runs for
            // these paths.
            e.Handled = true;
        }

        /// <summary>
        /// Walks a dot-separated path from the object. An index must be its own fully bracketed
        /// segment, as in "Items.[2].Name". A null at any step ends the walk and returns null.
        /// </summary>
        static object GetValueByPathDynamic(string propertyPath, object from) {
            Guard.ArgumentNotNull(from, "from");
            Guard.ArgumentNotNull(propertyPath, "propertyPath");
            var path = propertyPath.Split('.');
            object result = from;
            int i = 0;
            // A leading '@' segment is replaced by the parameter value, and the walk continues
            // from the next segment.
            if (path.Length > 0 && path[0].StartsWith("@")) {
                result = CriteriaWrapper.TryGetReadOnlyParameterValue(path[0]);
                i = 1;
            }
            foreach (var subPath in path.Skip(i)) {
                if (result == null)
                    break;
                if (subPath.StartsWith("[") && subPath.EndsWith("]")) {
                    var index = subPath.Substring(1, subPath.Length - 2);
                    // Handlers get the first chance, with the root object, the index text and the
                    // current collection as ListOwner. Setting Handled skips the built-in lookup.
                    if (CustomGetListItemValue != null) {
                        var e = new CustomGetListItemValueEventArgs(from, index, result);
                        CustomGetListItemValue(null, e);
                        if (e.Handled) {
                            result = e.Value;
                            continue;
                        }
                    }
                    // A dictionary is searched with the index text as a string key, and a missing
                    // key gives null.
                    if (result is IDictionary)
                        result = (result as IDictionary).Contains(index) ? (result as IDictionary)[index] : null;
                    else if (result is IList) {
                        object nameSupport = null;
                        try {
                            // First tries a lookup by name. Items that do not implement
                            // INameSupport raise InvalidCastException during enumeration, which is
                            // swallowed so the numeric index below can be tried.
                            nameSupport = (result as IList).Cast<INameSupport>().FindByName(index);
                        }
                        catch (InvalidCastException) {
                        }
                        if (nameSupport == null) {
                            int intIndex;
                            // A non-numeric or out-of-range index leaves the result null.
                            if (int.TryParse(index, out intIndex) && intIndex >= 0 && intIndex < (result as IList).Count)
                                nameSupport = (result as IList)[intIndex];
                        }
                        result = nameSupport;
                    } else if (result is IEnumerable) {
                        object item = null;
                        int intIndex;
                        // Counts down through the sequence, so "[2]" yields the third item. A
                        // negative or too-large index yields null.
                        if (int.TryParse(index, out intIndex) && intIndex >= 0) {
                            foreach (var o in result as IEnumerable) {
                                if (intIndex-- == 0) {
                                    item = o;
                                    break;
                                }
                            }
                        }
                        result = item;
                    } else {
                        PropertyInfo propertyInfo = null;
                        ParameterInfo propertyIndexParameterInfo = null;
                        // Takes the first public property with exactly one string, byte, short,
                        // int or long index parameter.
                        foreach (var prop in result.GetType().GetProperties()) {
                            var indexParameters = prop.GetIndexParameters();
                            if (indexParameters.Length == 1) {
                                propertyIndexParameterInfo = indexParameters[0];
                                if (propertyIndexParameterInfo.ParameterType == typeof(string) ||
                                    propertyIndexParameterInfo.ParameterType == typeof(byte) ||
                                    propertyIndexParameterInfo.ParameterType == typeof(short) ||
                                    propertyIndexParameterInfo.ParameterType == typeof(int) ||
                                    propertyIndexParameterInfo.ParameterType == typeof(long)) {
                                    propertyInfo = prop;
                                    break;
                                }
                            }
                        }
                        if (propertyInfo != null && propertyInfo.CanRead) {
                            // A string indexer receives the raw index text. A numeric indexer
                            // receives the text parsed as long and converted to its parameter
                            // type, and a non-numeric index gives null.
                            if (propertyIndexParameterInfo.ParameterType == typeof(string))
                                result = propertyInfo.GetValue(result, new object[] { index });
                            else {
                                object item = null;
                                long intIndex;
                                if (long.TryParse(index, out intIndex)) {
                                    item = propertyInfo.GetValue(result, new object[] { Convert.ChangeType(intIndex, propertyIndexParameterInfo.ParameterType) });
                                }
                                result = item;
                            }
                        } else {
                            // Thrown when the object is not a collection and has no readable
                            // indexer of a supported type.
                            throw new ApplicationException(string.Format("Не удалось выбрать объект из коллекции по индексу '{0}'.\r\nОбъект не является коллекцией и не поддерживает публичные индексаторы.", index));
                        }
                    }
                } else {
                    // A plain segment is resolved through XAF type info. An unknown member throws,
                    // naming the root object's type and the full path.
                    var member = XafTypesInfo.Instance.FindTypeInfo(result.GetType()).FindMember(subPath);
                    if (member == null)
                        throw new MemberNotFoundException(from.GetType(), propertyPath);
                    result = member.GetValue(result);
                }
            }
            return result;
        }
    }
}
