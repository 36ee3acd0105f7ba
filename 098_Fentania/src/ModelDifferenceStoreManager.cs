/*
 * Holds one manager instance per ValueManager scope and lets code swap the factory used for user
 * model differences. Assigning a different factory raises the Before delegate carrying the old
 * factory, stores the new one, then raises the After delegate carrying the new factory. Handlers
 * attach to the public delegate fields.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;

namespace Fentania {

    public class ModelDifferenceStoreManager {
        #region Singleton
        /// <summary>
        /// Private, so instances come only from Instance.
        /// </summary>
        private ModelDifferenceStoreManager() {}
        private static IValueManager<ModelDifferenceStoreManager> _valueManger;
        private static IValueManager<ModelDifferenceStoreManager> ValueManger {
            get {
                // The value manager is fetched once under the key "Instance" and cached in a
                // static field; the instance itself lives in that manager's Value.
                return _valueManger ??
                       (_valueManger = ValueManager.GetValueManager<ModelDifferenceStoreManager>("Instance"));
            } 
        }
        public static ModelDifferenceStoreManager Instance {
            get {
                // Created on the first read and stored back, so later reads in the same scope
                // return the same object.
                return ValueManger.Value ??
                       (ValueManger.Value = new ModelDifferenceStoreManager());
            }
        }
        #endregion

        public EventHandler<ChangeStoreFactoryEventArgs> BeforeChangeUserModelDifferenceStoreFactory;
        public EventHandler<ChangeStoreFactoryEventArgs> AfterChangeUserModelDifferenceStoreFactory;
        
        private ModelDifferenceStoreFactory _userModelDifferenceStoreFactory;
        public ModelDifferenceStoreFactory UserModelDifferenceStoreFactory {
            get { return _userModelDifferenceStoreFactory; }
            set {
                // Assigning the factory that is already set raises no events.
                if (_userModelDifferenceStoreFactory != value) {
                    OnBeforeChangeUserModelDifferenceStoreFactory();
                    _userModelDifferenceStoreFactory = value;
                    OnAfterChangeUserModelDifferenceStoreFactory();
                }
            }
        }
        
        private void OnBeforeChangeUserModelDifferenceStoreFactory() {
            if (BeforeChangeUserModelDifferenceStoreFactory != null)
                BeforeChangeUserModelDifferenceStoreFactory(this, new ChangeStoreFactoryEventArgs(_userModelDifferenceStoreFactory));
        }
        private void OnAfterChangeUserModelDifferenceStoreFactory() {
            if (AfterChangeUserModelDifferenceStoreFactory != null)
                AfterChangeUserModelDifferenceStoreFactory(this, new ChangeStoreFactoryEventArgs(_userModelDifferenceStoreFactory));
        }
    }

    /// <summary>
    /// Carries the factory that is current when the event fires: the outgoing one for Before, the
    /// incoming one for After.
    /// </summary>
    public class ChangeStoreFactoryEventArgs : EventArgs {
        private readonly ModelDifferenceStoreFactory _storeFactory;
        public ChangeStoreFactoryEventArgs(ModelDifferenceStoreFactory storeFactory) {
            this._storeFactory = storeFactory;
        }
        public ModelDifferenceStoreFactory StoreFactory {
            get { return _storeFactory; }
        }
    }
}
