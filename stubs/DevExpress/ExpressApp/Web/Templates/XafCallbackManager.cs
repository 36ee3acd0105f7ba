// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace DevExpress.ExpressApp.Web.Templates {
    // Runs on the server what a page's script asks for (ProcessAction of the handler it names).
    public interface IXafCallbackHandler {
        void ProcessAction(string parameter);
    }

    public interface ICallbackManagerHolder {
        XafCallbackManager CallbackManager { get; }
    }

    // The parts of a script GetScript writes, each a script expression: handlers may change them.
    public class ScriptCreatingEventArgs : EventArgs {
        public ScriptCreatingEventArgs(string handlerId, string parameters, string confirmation) {
            HandlerId = handlerId;
            Parameters = parameters;
            Confirmation = confirmation;
        }
        public string HandlerId { get; set; }
        public string Parameters { get; set; }
        // '' for none; the script asks confirm() with any other.
        public string Confirmation { get; set; }
    }

    // A page's postback target: the script of GetScript posts "handlerId:parameter" back to it and
    // the registered handler with that id (else the page's handler control of that UniqueID) processes the parameter.
    // It is the page's global callback control, whose client object's InCallback is false (its scripts post the page).
    public class XafCallbackManager : Control, IPostBackEventHandler {
        // Several handlers may share an id (each takes the parameters it knows); each is registered once.
        private readonly Dictionary<string, List<IXafCallbackHandler>> handlers = new Dictionary<string, List<IXafCallbackHandler>>();

        public event EventHandler<ScriptCreatingEventArgs> ScriptCreating;

        public void RegisterHandler(string handlerId, IXafCallbackHandler handler) {
            List<IXafCallbackHandler> list;
            if (!handlers.TryGetValue(handlerId, out list)) handlers[handlerId] = list = new List<IXafCallbackHandler>();
            if (!list.Contains(handler)) list.Add(handler);
        }
        // A plain postback of the page (no handler runs).
        public string GetScript() {
            return string.Format("__doPostBack('{0}', '');", UniqueID);
        }
        // parameters is a script expression (e.g. "'Refresh'").
        public string GetScript(string handlerId, string parameters) {
            return GetScript(handlerId, parameters, "''", true);
        }
        // confirmation is a script expression ('' for none); every call here posts back.
        public string GetScript(string handlerId, string parameters, string confirmation, bool usePostBack) {
            ScriptCreatingEventArgs args = CreateScript(handlerId, parameters, confirmation);
            return string.Format("if({0}=='' || confirm({0})) __doPostBack('{1}', {2} + ':' + {3});", args.Confirmation, UniqueID, args.HandlerId, args.Parameters);
        }
        // The parts of the script, as the ScriptCreating handlers leave them (a menu item's click asks their confirmation).
        internal ScriptCreatingEventArgs CreateScript(string handlerId, string parameters, string confirmation) {
            ScriptCreatingEventArgs args = new ScriptCreatingEventArgs("'" + handlerId + "'", parameters, confirmation);
            if (ScriptCreating != null) ScriptCreating(this, args);
            return args;
        }
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "globalCallbackControl", "window.globalCallbackControl = { InCallback: function() { return false; } };", true);
        }
        public void RaisePostBackEvent(string eventArgument) {
            int separator = (eventArgument ?? string.Empty).IndexOf(':');
            if (separator < 0) return;
            List<IXafCallbackHandler> list;
            string handlerId = eventArgument.Substring(0, separator);
            // A handler not registered is the page's control of that UniqueID, when it is one; a control that answers client
            // callbacks takes the parameter as its callback (a find edit asked for the text of the object a popup handed back).
            if (!handlers.TryGetValue(handlerId, out list)) {
                Control control = Page != null ? Page.FindControl(handlerId) : null;
                if (control is ICallbackEventHandler) ((ICallbackEventHandler)control).RaiseCallbackEvent(eventArgument.Substring(separator + 1));
                list = new List<IXafCallbackHandler> { control as IXafCallbackHandler };
            }
            foreach (IXafCallbackHandler handler in list.ToArray()) if (handler != null) handler.ProcessAction(eventArgument.Substring(separator + 1));
        }
    }
}
