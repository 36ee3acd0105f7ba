/*
 * Defines an automatically created, non-persistent root object, hinted for the popup container
 * show action's detail view. The root exposes one read-only PopupContainerShowActionObjects
 * instance through a detail property editor. That nested object holds a multi-line, read-only Log
 * string. It raises PropertyChanged whenever Log receives a different value, so a bound view sees
 * each new entry the controller writes.
 */
namespace Fentania.FeatureCenter.Actions
{
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;

    [NonPersistent, AutoCreatableObject, Hint(Hints.PopupContainerShowActionHint, ViewType.DetailView)]
    public class PopupContainerShowActionObjectsRoot
    {
        /// <summary>
        /// Created once per root, so the property returns the same instance on every read.
        /// </summary>
        private readonly PopupContainerShowActionObjects _popupContainerShowActionObjects = new PopupContainerShowActionObjects();

        [ModelDefault("PropertyEditorType", "DevExpress.ExpressApp.Editors.DetailPropertyEditor")]
        public PopupContainerShowActionObjects DetailViewActionsObject { get { return this._popupContainerShowActionObjects; } }
    }

    [NonPersistent]
    public class PopupContainerShowActionObjects : INotifyPropertyChanged {
        private string _log;

        /// <summary>
        /// The log that shows the actions caracteristics.
        /// </summary>
        [NonPersistent, Size(-1), VisibleInListView(false), VisibleInLookupListView(false), ModelDefault("AllowEdit", "False")]
        public string Log {
            get { return this._log; }
            set {
                // Assigning an equal string raises no event.
                if (this._log != value)
                {
                    this._log = value;
                    this.OnPropertyChanged("Log");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName) {

            if (this.PropertyChanged != null) {

                this.PropertyChanged(this, new PropertyChangedEventArgs(
                                                              propertyName));

            }

        }


        #endregion

    }
}
