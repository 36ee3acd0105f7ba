/*
 * Edits a property that points to an OLAP metadata item, whether the property holds an InfoBase
 * object, an OlapInfoId, or that id's short string. The item's id string passes through the
 * control's hidden field. ReadEditModeValueCore writes it with GetStringFromObjectKey, and
 * GetControlValueCore reads it back through GetObjectByKey, which parses it with OlapInfoId.Parse
 * and converts it to the member's type. GetDisplayText turns each of the three kinds into text.
 * SetControlValue stores an InfoBase chosen in code and then refreshes the control.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Web.Editors;
using Fentania.Olap;
using Fentania.Olap.Web.Editors;
using Lanvafen.Olap.Core.Metadata;
using System.Web;

namespace Fentania.Olap.Web.Editors {
    public class ASPxOlapInfoPropertyEditor : ASPxOlapPropertyEditorBase<InfoBase> {
        public ASPxOlapInfoPropertyEditor(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem info)
            : base(objectType, info) {
        }

        /// <summary>
        /// A view set in the model wins. Otherwise the default lookup list view of the metadata
        /// class is used, taken from the property type or, for string and OlapInfoId properties,
        /// from the member's OlapTermAttribute.
        /// </summary>
        protected override string GetLookupListViewId() {
            if (Model.View != null)
                return Model.View.Id;

            if (MemberInfo.MemberType == typeof(string) || MemberInfo.MemberType == typeof(OlapInfoId)) {
                var attr = Model.ModelMember.MemberInfo.FindAttribute<OlapTermAttribute>();
                // String and OlapInfoId carry no metadata class of their own, so without the
                // attribute there is no list view to look up and the editor throws.
                if (attr == null) {
                    throw new InvalidOperationException(String.Format("Can't specify olap term. Use attribute {0} to specify olap term",
                        typeof(OlapTermAttribute).FullName));
                }
                return application.Model.BOModel.GetClass(OlapInfoId.GetInfoType(attr.OlapTerm)).DefaultLookupListView.Id;
            }
            return application.Model.BOModel.GetClass(MemberInfo.MemberType).DefaultLookupListView.Id;
        }

        protected override object GetControlValueCore() {
            if (ViewEditMode == ViewEditMode.Edit && this.Editor != null) {
                // The hidden field holds the id string HTML-encoded, so it is decoded before
                // parsing.
                string stringKey = HttpUtility.HtmlDecode(Editor.Hidden.Value);
                if (typeof(InfoBase).IsAssignableFrom(MemberInfo.MemberType)) {
                    return GetObjectByKey(stringKey);
                } else if (MemberInfo.MemberType == typeof(OlapInfoId)) {
                    return GetObjectByKey(stringKey);
                } else if (MemberInfo.MemberType == typeof(string)) {
                    // GetObjectByKey returns null for a blank key instead of parsing it.
                    return GetObjectByKey(stringKey);
                }
            }
            // Outside edit mode, before the control exists, or for any other member type, the
            // property's current value is returned unchanged.
            return MemberInfo.GetValue(CurrentObject);
        }

        protected override object GetObjectByKey(string stringKey) {
            object res = null;
            // The member type picks the result: the InfoBase resolved through the connection's
            // metadata provider, the parsed id itself, or its ShortId.
            OlapInfoId ids = GetObjectKeyFromString(stringKey);
            if (ids != null) {
                if (typeof(InfoBase).IsAssignableFrom(MemberInfo.MemberType)) {
                    res = OlapInfoId.GetInfo(OlapConnection.OlapMetadataProvider, ids);
                } else if (typeof(OlapInfoId) == MemberInfo.MemberType) {
                    res = ids;
                } else if (typeof(string) == MemberInfo.MemberType) {
                    // String properties keep only ShortId, not the full id string.
                    res = ids.ShortId;
                }
            }
            return res;
        }

        private OlapInfoId GetObjectKeyFromString(string key) {
            // Null, empty and whitespace-only keys give null rather than reaching Parse.
            if (!string.IsNullOrWhiteSpace(key)) {
                return OlapInfoId.Parse(key);
            }
            return null;
        }

        protected override string GetDisplayText(object editValue, string nullText, string format) {
            if (editValue == null) {
                return nullText;
            }
            object objToFormat = null;
            if (editValue is InfoBase) {
                objToFormat = ((InfoBase)editValue).Caption;
            } else if (editValue is OlapInfoId) {
                objToFormat = ((OlapInfoId)editValue).ShortId;
            } else if (editValue is string) {
                objToFormat = editValue;
            }
            // Values of any other type display as nullText.
            if (objToFormat == null) { return nullText; }
            if (!String.IsNullOrEmpty(format)) {
                // For example, format "{0} (dim)" with the caption Sales gives "Sales (dim)".
                objToFormat = string.Format(format, objToFormat);
            }

            return objToFormat.ToString();
        }

        protected override void ReadEditModeValueCore() {
            if (Editor == null) { return; }
            Editor.Hidden.Value = GetStringFromObjectKey(MemberInfo.GetValue(CurrentObject));
            Editor.Text = GetPropertyDisplayValue();
        }

        protected override string GetStringFromObjectKey(object obj) {

            if (obj != null) {
                if (obj is InfoBase) {
                    // The full id string, not ShortId, is written so that GetObjectByKey can parse
                    // it back.
                    return OlapInfoId.GetId(obj as InfoBase).ToString();
                } else if (obj is OlapInfoId) {
                    return obj.ToString();
                } else if (obj is string) {
                    return (string)obj;
                }
            }
            return null;
        }

        public void SetControlValue(Lanvafen.Olap.Core.Metadata.InfoBase val) {
            object controlValue = GetControlValueCore();
            // Returns early only when at least one side is non-null and both are the same object
            // reference.
            if ((controlValue != null || val != null) && controlValue == val) return;
            if (CurrentObject == null) return;

            // OnValueStoring receives the new value's display text before the property changes.
            // After OnValueStored, ReadValue pushes the stored value back into the control.
            OnValueStoring(GetDisplayText(val, WebPropertyEditor.EmptyValue, DisplayFormat));
            // An InfoBase value is brought into this editor's object space before being assigned;
            // string and OlapInfoId properties receive its id.
            object newValue = typeof(InfoBase).IsAssignableFrom(MemberInfo.MemberType)
                ? objectSpace.GetObject<InfoBase>(val)
                : GetObjectByKey(GetStringFromObjectKey(val));
            MemberInfo.SetValue(CurrentObject, newValue);
            OnValueStored();
            ReadValue();
        }
    }
}
