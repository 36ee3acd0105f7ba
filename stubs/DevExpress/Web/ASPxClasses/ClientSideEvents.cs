// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace DevExpress.Web.ASPxClasses {
    // The client handlers (script text) of an ASPx control, by event name; written as data-* attributes.
    public class ClientSideEvents {
        private readonly Dictionary<string, string> handlers = new Dictionary<string, string>();
        public string this[string name] {
            get { string s; return handlers.TryGetValue(name, out s) ? s : null; }
            set { handlers[name] = value; }
        }
        public string Click { get { return this["Click"]; } set { this["Click"] = value; } }
        public string Init { get { return this["Init"]; } set { this["Init"] = value; } }
        public string KeyDown { get { return this["KeyDown"]; } set { this["KeyDown"] = value; } }
        public string SelectedIndexChanged { get { return this["SelectedIndexChanged"]; } set { this["SelectedIndexChanged"] = value; } }
        public string ItemDoubleClick { get { return this["ItemDoubleClick"]; } set { this["ItemDoubleClick"] = value; } }
        public string CheckedChanged { get { return this["CheckedChanged"]; } set { this["CheckedChanged"] = value; } }
        public string EndCallback { get { return this["EndCallback"]; } set { this["EndCallback"] = value; } }
        public string FocusedNodeChanged { get { return this["FocusedNodeChanged"]; } set { this["FocusedNodeChanged"] = value; } }
        public string NodeDblClick { get { return this["NodeDblClick"]; } set { this["NodeDblClick"] = value; } }
        public string LostFocus { get { return this["LostFocus"]; } set { this["LostFocus"] = value; } }
        public string ItemClick { get { return this["ItemClick"]; } set { this["ItemClick"] = value; } }
        public string GotFocus { get { return this["GotFocus"]; } set { this["GotFocus"] = value; } }
        public string TextChanged { get { return this["TextChanged"]; } set { this["TextChanged"] = value; } }
        public string ValueChanged { get { return this["ValueChanged"]; } set { this["ValueChanged"] = value; } }
        public string CloseUp { get { return this["CloseUp"]; } set { this["CloseUp"] = value; } }
        public string EndDragNode { get { return this["EndDragNode"]; } set { this["EndDragNode"] = value; } }
        public string TabClick { get { return this["TabClick"]; } set { this["TabClick"] = value; } }
        public string FocusedRowChanged { get { return this["FocusedRowChanged"]; } set { this["FocusedRowChanged"] = value; } }
        public string PaneResized { get { return this["PaneResized"]; } set { this["PaneResized"] = value; } }
        public string PaneExpanded { get { return this["PaneExpanded"]; } set { this["PaneExpanded"] = value; } }
        public string PaneCollapsed { get { return this["PaneCollapsed"]; } set { this["PaneCollapsed"] = value; } }
        // The handler of the event excepted is written by the control itself (a button's Click as its onclick).
        public void AddTo(HtmlTextWriter writer, string except = null) {
            // In this stub each handler becomes only a data-client-* attribute (event name
            // lowercased), so the browser does not run it unless other script reads the attribute;
            // DevExpress wires each handler to its client event.
            foreach (KeyValuePair<string, string> pair in handlers) {
                if (!string.IsNullOrEmpty(pair.Value) && pair.Key != except) writer.AddAttribute("data-client-" + pair.Key.ToLowerInvariant(), pair.Value);
            }
        }
    }

    public class CallbackEventArgsBase : EventArgs {
        public CallbackEventArgsBase(string parameter) {
            Parameter = parameter;
        }
        public string Parameter { get; private set; }
    }

    public class CustomJSPropertiesEventArgs : EventArgs {
        private readonly JSProperties properties = new JSProperties();
        public JSProperties Properties { get { return properties; } }
    }
    // Client properties by name; a property not set reads as null.
    public class JSProperties : Dictionary<string, object> {
        public new object this[string name] {
            get { object value; return TryGetValue(name, out value) ? value : null; }
            set { base[name] = value; }
        }
    }
    public delegate void CustomJSPropertiesEventHandler(object sender, CustomJSPropertiesEventArgs e);

}
