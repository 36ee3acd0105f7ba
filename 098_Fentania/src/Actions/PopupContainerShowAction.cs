/*
 * Extends the popup window action with a changeable Value that raises ValueChanged. It also tracks
 * one popup Window per action in a dictionary shared through the XAF value manager. RegisterWindow
 * stores the window, FindWindow looks it up, and UnregisterWindow disposes and removes it. Dispose
 * calls UnregisterWindow, so the registered window does not outlive its action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace Fentania.Actions
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(FentaniaModule), "Bitmaps256.PopupContainerShowAction.ico")]
    public class PopupContainerShowAction : PopupWindowShowAction
    {
        private static IValueManager<Dictionary<PopupContainerShowAction, Window>> _valueManger;
        private object _value;

        /// <summary>
        /// Fetched lazily under the key "WindowCollection" and cached, so every instance reads the
        /// same storage slot.
        /// </summary>
        private static IValueManager<Dictionary<PopupContainerShowAction, Window>> ValueManger
        {
            get { return _valueManger ?? (_valueManger = ValueManager.GetValueManager<Dictionary<PopupContainerShowAction, Window>>("WindowCollection")); }
        }

        /// <summary>
        /// Creates the dictionary on first access. It is keyed by action instance, so each action
        /// owns at most one window.
        /// </summary>
        private static Dictionary<PopupContainerShowAction, Window> Windows
        {
            get { return ValueManger.Value ?? (ValueManger.Value = new Dictionary<PopupContainerShowAction, Window>()); }
        }


        public PopupContainerShowAction()
        {
        }

        public PopupContainerShowAction(IContainer container) : base(container)
        {
        }

        public PopupContainerShowAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category)
        {
        }

        public PopupContainerShowAction(Controller owner, string id, string category) : base(owner, id, category)
        {
        }

        public object Value
        {
            get { return _value; }
            set
            {
                // Replacing null with null, or setting a value that Equals the current one,
                // returns without raising ValueChanged. Setting 5 after 5 is silent; setting 6
                // after 5 fires once.
                if ((_value == null && value == null)||(_value != null && _value.Equals(value)))
                {
                    return;

                }
                _value = value;
                OnValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        private void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        public void RegisterWindow(Window window)
        {
            if (window == null) return;
            // A second window registered for the same action is ignored until UnregisterWindow
            // removes the first.
            if (Windows.ContainsKey(this)) return;
            Windows.Add(this, window);
        }

        public void UnregisterWindow()
        {
            if (!Windows.ContainsKey(this)) return;
            var window = Windows[this];
            window.Dispose();
            Windows.Remove(this);
        }

        public Window FindWindow()
        {
            return !Windows.ContainsKey(this) ? null : Windows[this];
        }

        protected override void Dispose(bool disposing)
        {
            if(!IsDisposed)
            {
                UnregisterWindow();
            }
            base.Dispose(disposing);
        }
    }
}
