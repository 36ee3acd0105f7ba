/*
 * A simple action that also carries a two-state Checked flag. Assigning a new value to Checked
 * calls the CheckedChanging handlers before the flag is stored and raises CheckedChanged after it,
 * so listeners can react to the old state and then to the new one.
 */
namespace Fentania.Actions {
    using System;
    using System.ComponentModel;
    using System.Drawing;

    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;

    using DevExpress.Persistent.Base;

    using Base;

    [ToolboxItem(true)]
    [ToolboxBitmap(typeof (FentaniaModule), "Bitmaps256.CheckAction.ico")]
    public class CheckAction : SimpleAction {
        private bool _checked;
        #region Events

        public event EventHandler<EventArgs> CheckedChanged;

        public EventHandler<EventArgs> CheckedChanging;

        protected void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        protected void OnCheckedChanging(EventArgs e)
        {
            if (CheckedChanging != null)
            {
                CheckedChanging(this, e);
            }
        }

        #endregion

        #region ctor

        public CheckAction() { }

        public CheckAction(IContainer container) : base(container) { }

        public CheckAction(Controller owner, string id, PredefinedCategory category)
            : this(owner, id, category.ToString()) {}

        public CheckAction(Controller owner, string id, string category)
            : base(owner, id, category) {}

        #endregion

        #region Properties

        public bool Checked {
            get { return _checked; }
            set {
                // Assigning the current value returns here, so neither handler runs. A handler
                // called during the changing step that reads Checked still sees the old value.
                if (_checked == value) return;
                OnCheckedChanging(EventArgs.Empty);
                _checked = value;
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        #endregion
    }
}
