/*
 * Defines a custom XAF action, shown in the designer toolbox, that holds a client-side handler
 * string. The three constructors only pass their arguments on to ActionBase.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Persistent.Base;

namespace Fentania.Web.Actions {
    [ToolboxItem(true)]
    public class JSAction : ActionBase {
        public JSAction(IContainer container)
            : base(container) {
        }
       
        public JSAction(Controller owner, string id, PredefinedCategory category)
            : base(owner, id, category) {
        }

        public JSAction(Controller owner, string id, string category)
            : base(owner, id, category) {
        }

        /// <summary>
        /// The empty body means executing this action runs no server-side code from this class.
        /// </summary>
        protected override void RaiseExecute(ActionBaseEventArgs eventArgs) {
            
        }

        /// <summary>
        /// The multiline editor lets the handler text span several lines in the designer.
        /// </summary>
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string ClientSideHandler { get; set; }
    }
}
