// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxHiddenField {
    // Values by key, written into hidden inputs and read back from a postback.
    public class ASPxHiddenField : ASPxWebControl, IPostBackDataHandler {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object Get(string key) {
            object value;
            return values.TryGetValue(key, out value) ? value : null;
        }
        public void Set(string key, object value) {
            values[key] = value;
        }
        public bool Contains(string key) {
            return values.ContainsKey(key);
        }
        protected override void Render(HtmlTextWriter writer) {
            foreach (KeyValuePair<string, object> pair in values) {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$" + pair.Key);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, System.Convert.ToString(pair.Value));
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
        }
        public bool LoadPostData(string postDataKey, NameValueCollection postCollection) {
            foreach (string name in postCollection.AllKeys) {
                // Posted values come back as strings in this stub, unlike DevExpress, whose hidden
                // field restores each value with its original type.
                if (name != null && name.StartsWith(postDataKey + "$")) values[name.Substring(postDataKey.Length + 1)] = postCollection[name];
            }
            return false;
        }
        public void RaisePostDataChangedEvent() {
        }
    }
}
