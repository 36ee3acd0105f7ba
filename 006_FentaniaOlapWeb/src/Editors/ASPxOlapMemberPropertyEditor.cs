/*
 * Edits a property that holds a set of OLAP members, either as an OlapMembersSet or as its MDX
 * text in a string. The set's ToString form is kept in the control's hidden field and turned back
 * into a set with OlapMembersSet.Parse. String properties receive only the parsed set's Mdx. A set
 * displays as its Description, and a string displays as itself.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using Fentania.Olap;

namespace Fentania.Olap.Web.Editors {
    public class ASPxOlapMemberPropertyEditor : ASPxOlapPropertyEditorBase<OlapMembersSet> {
        public ASPxOlapMemberPropertyEditor(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem info)
            : base(objectType, info) {
        }

        protected override object GetControlValueCore() {
            if (ViewEditMode == ViewEditMode.Edit && Editor != null) {
                // A null hidden value gives null without parsing.
                if (Editor.Hidden.Value == null) {
                    return null;
                } else if (typeof(OlapMembersSet).IsAssignableFrom(MemberInfo.MemberType)) {
                    return OlapMembersSet.Parse(Editor.Hidden.Value);
                } else if (MemberInfo.MemberType == typeof(string)) {
                    // A string property receives only the MDX of the parsed set.
                    return OlapMembersSet.Parse(Editor.Hidden.Value).Mdx;
                }
            }
            return MemberInfo.GetValue(CurrentObject);
        }

        protected override void ReadEditModeValueCore() {
            if (this.Editor != null) {
                if (MemberInfo == null) return;
                object obj = MemberInfo.GetValue(CurrentObject);
                if (obj == null) {
                    Editor.Hidden.Value = null;
                } else if (obj is OlapMembersSet) {
                    Editor.Hidden.Value = obj.ToString();
                } else if (obj is string) {
                    // A plain MDX string is wrapped in a set whose Description repeats the MDX.
                    // This lets it be written to the hidden field like a stored set and shown as
                    // the MDX text.
                    OlapMembersSet set = new OlapMembersSet() {
                        Mdx = obj as string,
                        Description = obj as string
                    };
                    Editor.Hidden.Value = set.ToString();
                }
                Editor.Text = GetPropertyDisplayValue();
            }
        }

        /// <summary>
        /// Null becomes an empty string rather than null; any other value uses its ToString form,
        /// the same form Parse reads.
        /// </summary>
        protected override string GetStringFromObjectKey(object obj) {
            if (obj != null) {
                return obj.ToString();
            }
            return "";
        }

        protected override string GetLookupListViewId() {
            if (Model.View == null) {
                return application.Model.BOModel.GetClass(typeof(OlapMembersSet)).DefaultLookupListView.Id;
            } else {
                return Model.View.Id;
            }
        }

        protected override object GetObjectByKey(string stringKey) {
            object res = null;
            OlapMembersSet ids = GetObjectKeyFromString(stringKey);
            if (ids != null) {
                if (typeof(OlapMembersSet).IsAssignableFrom(MemberInfo.MemberType)) {
                    res = ids;
                } else if (typeof(string) == MemberInfo.MemberType) {
                    // String properties store only the parsed set's Mdx and drop its Description.
                    res = ids.Mdx;
                }
            }
            return res;
        }

        protected override string GetDisplayText(object editValue, string nullText, string format) {
            if (editValue == null) {
                return nullText;
            }
            object objToFormat = null;
            if (editValue is OlapMembersSet) {
                // Sets are shown by Description rather than by their MDX.
                objToFormat = ((OlapMembersSet)editValue).Description;
            } else if (editValue is string) {
                objToFormat = editValue;
            }
            if (objToFormat == null) { return nullText; }

            if (!String.IsNullOrEmpty(format)) {
                objToFormat = string.Format(format, objToFormat);
            }

            return objToFormat.ToString();
        }

        private OlapMembersSet GetObjectKeyFromString(string key) {
            // Only null or empty keys give null; a whitespace-only key still goes to Parse.
            if (!string.IsNullOrEmpty(key)) {
                return OlapMembersSet.Parse(key);
            }
            return null;
        }

    }
}
