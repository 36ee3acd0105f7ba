/*
 * Replaces the menu items a web action container builds for certain Fentania action subtypes with
 * Fentania-specific menu item classes. JSAction gets its item through the base class's
 * CreateCustomMenuActionItem event, which the constructor subscribes to. CheckAction,
 * FentaniaActionUrl and PopupContainerShowAction get theirs through overrides of the base factory
 * methods.
 */
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using Fentania.Web.Templates.Menu;
using DevExpress.Utils;
using System.Drawing;
using System.ComponentModel;
using DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu;
using Fentania.Web.Actions;
using DevExpress.ExpressApp.Actions;
using Fentania.Actions;

namespace Fentania.Web.Templates.ActionContainers
{
    [ToolboxBitmap(typeof(FentaniaWebModule), "Bitmaps256.RXFWeb.ico")]
    [ToolboxItem(true)]
    [ToolboxTabName("Fentania v14.1: Web")]
    public class FentaniaActionContainerHolder : ActionContainerHolder
    {
        public FentaniaActionContainerHolder()
            : base()
        {
            // Subscribing in the constructor puts the handler in place before this holder creates
            // any menu items.
            CreateCustomMenuActionItem += new System.EventHandler<CreateCustomMenuActionItemEventArgs>(FentaniaActionContainerHolder_CreateCustomMenuActionItem);
        }

        private void FentaniaActionContainerHolder_CreateCustomMenuActionItem(object sender, CreateCustomMenuActionItemEventArgs e)
        {
            // The as-cast yields null for any other action type, so e.ActionItem is left untouched
            // for it.
            JSAction action = e.Action as JSAction;
            if (action != null)
            {
                e.ActionItem = CreateJSActionItem(action);
            }
        }
        /// <summary>
        /// This is virtual so a derived holder can return its own JSActionMenuItem subclass for
        /// JavaScript actions.
        /// </summary>
        protected virtual JSActionMenuItem CreateJSActionItem(JSAction jSAction)
        {
            return new JSActionMenuItem(jSAction);
        }

        protected override MenuActionItemBase CreateSimpleActionItem(SimpleAction simpleAction)
        {
            // A plain SimpleAction fails this cast and takes the base path below.
            CheckAction action = simpleAction as CheckAction;
            if (action != null)
                return new CheckActionMenuItem(action);

            return base.CreateSimpleActionItem(simpleAction);
        }

        protected override MenuActionItemBase CreateActionUrlItem(ActionUrl actionUrl)
        {
            // The as-cast turns anything other than a FentaniaActionUrl into null, which sends it
            // to the base factory.
            FentaniaActionUrl action = actionUrl as FentaniaActionUrl;
            if (action != null)
                return new FentaniaActionMenuUrlItem(action);

            return base.CreateActionUrlItem(actionUrl);
        }

        /// <summary>
        /// Each Create override follows one rule: the Fentania subtype gets its own menu item, and
        /// every other action goes to the base implementation unchanged.
        /// </summary>
        protected override MenuActionItemBase CreatePopupWindowShowActionItem(PopupWindowShowAction popupWindowShowAction)
        {
            PopupContainerShowAction action = popupWindowShowAction as PopupContainerShowAction;
            if (action != null)
                return new PopupContainerMenuActionItem(action);
            
            return base.CreatePopupWindowShowActionItem(popupWindowShowAction);
        }
    }
}
