/*
 * Fills in confirmation prompts for menu items whose callback script would otherwise carry an
 * empty one. When the page's callback manager builds a script with the confirmation literal "''",
 * the handler finds the menu item that raised it by control id and index path. If that choice
 * item's Data is an action, it substitutes the action's confirmation message. It subscribes once
 * view controls exist and unsubscribes on deactivation; pages that are not an
 * ICallbackManagerHolder get no handling.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using Fentania.Actions;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxMenu;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using Fentania.Utils;

namespace Fentania.Web {
    public class WebAggregatedActionsViewController : ViewController {

        XafCallbackManager CallbackManager {
            get {
                System.Web.UI.Page page = WebWindow.CurrentRequestPage;
                ICallbackManagerHolder callbackManagerHolder = page as ICallbackManagerHolder;
                return callbackManagerHolder == null ? null : callbackManagerHolder.CallbackManager;
            }
        }

        void CallbackManager_ScriptCreating(object sender, ScriptCreatingEventArgs e) {
            if (e.Confirmation != null && e.Confirmation == "''") {
                // HandlerId and Parameters arrive as quoted script literals, so their quotes are
                // stripped before they are used as a control id and an index path.
                ActionContainerHolder actionContainerHolder = WebWindow.CurrentRequestPage.FindControl(e.HandlerId.Replace("'", "")) as ActionContainerHolder;
                if (actionContainerHolder != null) {
                    if (actionContainerHolder.Menu != null && actionContainerHolder.Menu.Items!=null) {
                        // An index path such as "'0_2'" becomes "0_2" and is searched through
                        // every nested Items level.
                        MenuItem el = actionContainerHolder.Menu.Items.RecursiveFind(a => a.Items, a => a.IndexPath == e.Parameters.Replace("'", ""));
                        if (el != null) {
                            // The cast expects the item's processor to be a
                            // ChoiceActionItemWrapper; any other processor throws
                            // InvalidCastException.
                            object data=((ChoiceActionItemWrapper)((XafMenuItem)el).ActionProcessor).ActionItem.Data;
                            if (data != null && data is ActionBase) {
                                ActionBase action = data as ActionBase;
                                // A null confirmation message is formatted as an empty string.
                                e.Confirmation = DevExpress.ExpressApp.Web.ConfirmationsHelper.FormatConfirmationMessage(action.ConfirmationMessage ?? "");
                            }
                        }
                    }
                }
            }
        }
        protected override void OnViewControlsCreated() {
            if (CallbackManager != null) {
                CallbackManager.ScriptCreating += new EventHandler<ScriptCreatingEventArgs>(CallbackManager_ScriptCreating);
            }
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated() {
            if (CallbackManager != null)
                CallbackManager.ScriptCreating -= new EventHandler<ScriptCreatingEventArgs>(CallbackManager_ScriptCreating);            
            base.OnDeactivated();
        }
    }
}
