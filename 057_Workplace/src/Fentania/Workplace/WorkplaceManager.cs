/*
 * Tracks which workplaces the logged-on user may pick and which one is active, and swaps a layer
 * of workplace model differences into the application model when it changes. A subclass supplies
 * the list and the switch and cancel behaviour, and the instance is shared through SetInstance and
 * Instance. On log-on the manager loads the list and either applies a workplace at once or creates
 * a WorkplaceSelector, whose popup the module offers at startup; the selector then calls
 * SetWorkplace or CancelWorkplaceSelect. The last chosen workplace and the auto-load flag persist
 * per user in the application's logon parameter storage, and log-off clears the state.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.Security;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Fentania.Workplace {
    public abstract class WorkplaceManager {
        public const string WorkplaceDiffNamePrefix = "Model.Workplace.";
        /// <summary>
        /// Id given to the workplace layer so AddWorkplaceLayer can find and strip earlier ones.
        /// </summary>
        const string WorkplaceLayerId = "Workplace";
        const string LastSelectedWorkplaceOptionName = "LastSelectedWorkplace";
        const string AutoLoadLastUsedWorkplaceOptionName = "AutoLoadLastUsedWorkplaceOptionName";
        /// <summary>
        /// Second key for every logon option; the first key is the user name plus the option name.
        /// </summary>
        protected const string DummyOptionName = "Value";

        protected readonly WorkplaceConfig WorkplaceConfig;
        IList<WorkplaceDescriptor> _workplaceList;
        WorkplaceDescriptor _currentWorkplace;
        ModelDifferenceStore _userModelDifferenceStore;
        ModelDifferenceStore _workplaceModelDifferenceStore;
        WorkplaceSelector _workplaceSelector;

        /// <summary>
        /// Backing for Instance, fetched lazily on first use.
        /// </summary>
        static IValueManager<WorkplaceManager> _valueManger;

        protected WorkplaceManager(XafApplication application, WorkplaceConfig workplaceConfig) {
            Application = application;
            WorkplaceConfig = workplaceConfig;
            Setup();
        }

        /// <summary>
        /// Subclasses register themselves here; the module reads the manager back through Instance.
        /// </summary>
        public static void SetInstance(WorkplaceManager manager) {
            Instance = manager;
        }

        /// <summary>
        /// Stored through an XAF value manager keyed "WorkplaceManagerInstance" instead of a static
        /// field, so its lifetime follows the storage scope ValueManager provides for the platform.
        /// </summary>
        public static WorkplaceManager Instance {
            get { return ValueManger.Value; }
            private set { ValueManger.Value = value; }
        }

        public XafApplication Application { get; set; }

        public WorkplaceDescriptor CurrentWorkplace {
            get { return _currentWorkplace; }
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the internal list; null until log-on loads it.
        /// Setting it raises WorkplaceListChanged, even when it is set to null.
        /// </summary>
        public IList<WorkplaceDescriptor> WorkplaceList {
            get {
                if (_workplaceList != null) {
                    return _workplaceList.ToArray();
                }
                return null;
            }
            private set {
                _workplaceList = value;
                RaiseWorkplaceListChanged();
            }
        }

        /// <summary>
        /// False before log-on, after log-off and when the user has no workplace.
        /// </summary>
        public bool HaveAvailableWorkplaces {
            get { return (_workplaceList != null) && (_workplaceList.Count > 0); }
        }

        public PopupWindowShowAction SelectorWindow {
            get {
                return (_workplaceSelector != null) ? _workplaceSelector.SelectorWindow : null;
            }
        }

        /// <summary>
        /// Prefers the stored last selection when it names a role still in the list, otherwise the
        /// first entry; index 0 needs a non-empty list, which OnLoggedOn and the selector check
        /// through HaveAvailableWorkplaces.
        /// </summary>
        public WorkplaceDescriptor GetDefaultWorkplace() {
            if (_workplaceList == null) {
                return null;
            }
            return GeLastSelectedWorkplace() ?? _workplaceList[0];
        }

        /// <summary>
        /// Applies the layer before raising WorkplaceSelected, so handlers see the rebuilt model
        /// and the new CurrentWorkplace; null leaves the model without a workplace layer.
        /// </summary>
        public virtual void SetWorkplace(WorkplaceDescriptor workplace) {
            AddWorkplaceLayer(workplace);
            RaiseWorkplaceSelected();
        }

        /// <summary>
        /// Descriptors have no Equals override, so the same-workplace test compares references. A
        /// successful switch turns auto-load off, so the next log-on no longer applies the stored
        /// choice without asking.
        /// </summary>
        public bool SwitchWorkplace(WorkplaceDescriptor workplace) {
            bool result = false;
            if (workplace != null && CurrentWorkplace != workplace) {
                result = SwitchWorkplaceCore(workplace);
                if (result) {
                    SetAutoLoadLastUsedWorkplaceOption(false);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when no listed workplace has that role name.
        /// </summary>
        public WorkplaceDescriptor FindWorkplaceByRole(string roleName) {
            return _workplaceList.FirstOrDefault(a => a.RoleName == roleName);
        }

        public ModelDifferenceStore WorkplaceModelDifferenceStore {
            get { return _workplaceModelDifferenceStore; }
        }

        /// <summary>
        /// Grants configurator rights to users who pass the administrator permission check;
        /// subclasses can override the rule.
        /// </summary>
        public virtual bool IsWorkplaceConfiguratorUser() {
            return SecuritySystem.IsGranted(new IsAdministratorPermissionRequest());
        }

        public abstract void CancelWorkplaceSelect();

        /// <summary>
        /// Builds the difference name for a workplace: role "Sales" gives "Model.Workplace.Sales",
        /// which WorkplaceFileExists turns into the file "Model.Workplace.Sales.xafml".
        /// </summary>
        public static string GetWorkplaceNameTemplate(WorkplaceDescriptor workplace) {
            return WorkplaceDiffNamePrefix + workplace.RoleName;
        }

        #region Protected methods

        /// <summary>
        /// Rebuilds the top of the model layer stack. The last layer and any workplace layers under
        /// it are removed, then the new workplace layer is added, then the user differences are
        /// reloaded on top under the removed last layer's id. For example, a stack ending in
        /// Workplace, User ends in Workplace(new), User(reloaded), so user changes still override
        /// workplace ones.
        /// </summary>
        protected void AddWorkplaceLayer(WorkplaceDescriptor workplace) {
            _currentWorkplace = workplace;
            // Saved before the layers change, so even a null workplace overwrites the stored
            // choice, with an empty name.
            SaveLastSelectecWorkplace(_currentWorkplace);
            var model = (ModelApplicationBase)Application.Model;
            // Captured before removal because its Id is needed later to recreate the top layer.
            var parentLayer = model.LastLayer;
            ModelApplicationHelper.RemoveLayer(model);
            // Strips every consecutive workplace layer at the top, so repeated switches do not
            // stack them.
            while (model.LastLayer.Id == WorkplaceLayerId) {
                ModelApplicationHelper.RemoveLayer(model);
            }
            _workplaceModelDifferenceStore = CreateWorkplaceModelDifferenceStore(workplace);
            if (_workplaceModelDifferenceStore != null) {
                AddLayer(WorkplaceLayerId, model, _workplaceModelDifferenceStore);
            }
            // Created only after _currentWorkplace is assigned, so anything that reads
            // CurrentWorkplace while the store is created gets the new workplace.
            _userModelDifferenceStore = CreateUserModelDifferenceStore();
            if (_userModelDifferenceStore != null) {
                AddLayer(parentLayer.Id, model, _userModelDifferenceStore);
            }
        }

        protected virtual WorkplaceSelector CreateWorkplaceSelector() {
            return new WorkplaceSelector(this);
        }

        protected abstract bool SwitchWorkplaceCore(WorkplaceDescriptor workplace);

        /// <summary>
        /// Points a file store at WorkplaceFilesPath with the workplace's difference name; no
        /// workplace means no workplace layer.
        /// </summary>
        protected virtual ModelDifferenceStore CreateWorkplaceModelDifferenceStore(WorkplaceDescriptor workplace) {
            if (workplace == null) {
                return null;
            }
            return new FileModelStore(WorkplaceConfig.WorkplaceFilesPath, GetWorkplaceNameTemplate(workplace));
        }

        /// <summary>
        /// Uses whatever user store factory ModelDifferenceStoreManager currently holds; a null
        /// store skips the user layer.
        /// </summary>
        protected virtual ModelDifferenceStore CreateUserModelDifferenceStore() {
            return ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory.CreateStore();
        }

        protected abstract IList<WorkplaceDescriptor> GetWorkplaceList();

        /// <summary>
        /// Only users whose type exposes roles contribute; for others the list stays unchanged.
        /// </summary>
        protected void AddWorkplacesOfCurrentUserRoles(IList<WorkplaceDescriptor> list, bool workplaceFileHaveToExist) {
            var user = SecuritySystem.CurrentUser as ISecurityUserWithRoles;
            if (user != null) {
                AddRoleBasedWorkplacesToList(list, user.Roles, workplaceFileHaveToExist);
            }
        }

        /// <summary>
        /// Reads every role object of the security system's role type from a short-lived object
        /// space; Cast is lazy, so the roles must be enumerated inside the using block, which
        /// AddRoleBasedWorkplacesToList does.
        /// </summary>
        protected void AddWorkplacesOfAllRoles(IList<WorkplaceDescriptor> list, bool workplaceFileHaveToExist) {
            IRoleTypeProvider roleTypeProvider = SecuritySystem.Instance as IRoleTypeProvider;
            if (roleTypeProvider == null) {
                throw new NotSupportedException("Системы без поддержки ролей не поддерживаются.");
            }
            using (IObjectSpace os = Application.CreateObjectSpace()) {
                IEnumerable<ISecurityRole> roles = os.GetObjects(roleTypeProvider.RoleType).Cast<ISecurityRole>();
                AddRoleBasedWorkplacesToList(list, roles, workplaceFileHaveToExist);
            }
        }

        /// <summary>
        /// One descriptor per role; with workplaceFileHaveToExist set, roles without a difference
        /// file in WorkplaceFilesPath are skipped.
        /// </summary>
        protected void AddRoleBasedWorkplacesToList(IList<WorkplaceDescriptor> list, IEnumerable<ISecurityRole> roles, bool workplaceFileHaveToExist) {
            foreach (ISecurityRole role in roles) {
                var workplace = new WorkplaceDescriptor(role.Name);
                if (!workplaceFileHaveToExist || WorkplaceFileExists(workplace)) {
                    list.Add(workplace);
                }
            }
        }

        #endregion

        #region Interactions with the last used workplace

        /// <summary>
        /// A missing or non-boolean stored value parses as false, so auto-load stays off until the
        /// selector saves RememberChoice as true.
        /// </summary>
        public bool IsAutoLoadLastUsedWorkplace {
            get {
                SettingsStorage storage = CreateLogonParameterStore();
                string value = LoadUserLogonParameter(storage, AutoLoadLastUsedWorkplaceOptionName);
                bool result;
                bool.TryParse(value, out result);
                return result;
            }
        }

        public void SetAutoLoadLastUsedWorkplaceOption(bool value) {
            SettingsStorage storage = CreateLogonParameterStore();
            SaveUserLogonParameter(storage, AutoLoadLastUsedWorkplaceOptionName, value.ToString());
        }

        /// <summary>
        /// Returns null when nothing was stored, when an empty name was stored, or when the stored
        /// role is not in the current list.
        /// </summary>
        protected WorkplaceDescriptor GeLastSelectedWorkplace() {
            SettingsStorage storage = CreateLogonParameterStore();
            string workplaceName = LoadUserLogonParameter(storage, LastSelectedWorkplaceOptionName);
            if (!string.IsNullOrEmpty(workplaceName)) {
                return FindWorkplaceByRole(workplaceName);
            }
            return null;
        }

        /// <summary>
        /// Stores the role name, or an empty string for no workplace, which reads back as no
        /// selection.
        /// </summary>
        protected virtual void SaveLastSelectecWorkplace(WorkplaceDescriptor workplace) {
            SettingsStorage storage = CreateLogonParameterStore();
            SaveUserLogonParameter(storage, LastSelectedWorkplaceOptionName, (workplace != null) ? workplace.RoleName : string.Empty);
        }

        #endregion

        private void RaiseWorkplaceSelected() {
            if (WorkplaceSelected != null) {
                WorkplaceSelected(this, new WorkplaceSelectedEventArgs(CurrentWorkplace));
            }
        }

        private void RaiseWorkplaceListChanged() {
            if (WorkplaceListChanged != null) {
                WorkplaceListChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Drops the manager's handlers from the disposed application.
        /// </summary>
        void application_Disposed(object sender, EventArgs e) {
            var application = (XafApplication)sender;
            application.LoggedOff -= OnLoggedOff;
            application.Disposed -= application_Disposed;
        }

        /// <summary>
        /// Called from the constructor so the manager starts with no state and follows the
        /// application's log-on, log-off and dispose events.
        /// </summary>
        void Setup() {
            _userModelDifferenceStore = null;
            _workplaceModelDifferenceStore = null;
            _currentWorkplace = null;
            WorkplaceList = null;
            _workplaceSelector = null;
            Application.LoggedOff += OnLoggedOff;
            Application.LoggedOn += OnLoggedOn;
            Application.Disposed += application_Disposed;
        }

        /// <summary>
        /// Clears everything tied to the logged-off user; the model layers stay as they are until
        /// the next SetWorkplace.
        /// </summary>
        void OnLoggedOff(object sender, EventArgs args) {
            _userModelDifferenceStore = null;
            _workplaceModelDifferenceStore = null;
            _currentWorkplace = null;
            WorkplaceList = null;
            _workplaceSelector = null;
        }

        /// <summary>
        /// Picks one of four outcomes after loading the list: with no workplaces it applies none;
        /// with a single workplace or the selector disabled it applies the default; with auto-load
        /// stored it applies the last selection; otherwise it creates a selector for the startup
        /// popup. For example, three roles with the selector on and auto-load off reach the last
        /// step.
        /// </summary>
        void OnLoggedOn(object sender, EventArgs args) {
            WorkplaceList = GetWorkplaceList();
            _workplaceSelector = null;
            if (!HaveAvailableWorkplaces) {
                SetWorkplace(null);
                return;
            }
            if ((_workplaceList.Count == 1) || !WorkplaceConfig.ShowWorkplaceSelectorOnStart) {
                WorkplaceDescriptor workplace = GetDefaultWorkplace();
                SetWorkplace(workplace);
                return;
            }
            // Reached only with two or more workplaces and the selector enabled; if the stored
            // role is no longer listed, null is applied.
            if (IsAutoLoadLastUsedWorkplace) {
                WorkplaceDescriptor lastSelectedWorkplace = GeLastSelectedWorkplace();
                SetWorkplace(lastSelectedWorkplace);
                return;
            }
            _workplaceSelector = CreateWorkplaceSelector();
        }

        /// <summary>
        /// Builds an empty model application from the model's creator, gives it the layer id, fills
        /// it from the store and appends it as the new top layer.
        /// </summary>
        void AddLayer(string layerId, ModelApplicationBase model, ModelDifferenceStore mds) {
            ModelApplicationBase mb = model.CreatorInstance.CreateModelApplication();
            mb.Id = layerId;
            mds.Load(mb);
            ModelApplicationHelper.AddLayer(model, mb);
        }

        bool WorkplaceFileExists(WorkplaceDescriptor workplace) {
            string fileName = GetWorkplaceNameTemplate(workplace) + ".xafml";
            return File.Exists(Path.Combine(WorkplaceConfig.WorkplaceFilesPath, fileName));
        }

        static IValueManager<WorkplaceManager> ValueManger {
            get { return _valueManger ?? (_valueManger = ValueManager.GetValueManager<WorkplaceManager>("WorkplaceManagerInstance")); }
        }

        /// <summary>
        /// Empty when no user is logged on, so options then fall under the bare option name.
        /// </summary>
        string GetCurrentUserName() {
            return SecuritySystem.CurrentUserName ?? string.Empty;
        }

        /// <summary>
        /// The user name is prefixed to the option name to make per-user keys: "admin" and
        /// "LastSelectedWorkplace" give "adminLastSelectedWorkplace". The value is kept under the
        /// fixed name "Value".
        /// </summary>
        protected virtual string LoadUserLogonParameter(SettingsStorage storage, string optionName) {
            if (string.IsNullOrEmpty(optionName)) {
                return null;
            }
            return storage.LoadOption(GetCurrentUserName() + optionName, DummyOptionName);
        }

        protected virtual void SaveUserLogonParameter(SettingsStorage storage, string optionName, string optionValue) {
            if (string.IsNullOrEmpty(optionName)) {
                return;
            }
            storage.SaveOption(GetCurrentUserName() + optionName, DummyOptionName, optionValue);
        }

        /// <summary>
        /// Calls XafApplication's non-public CreateLogonParameterStore by reflection and throws
        /// InvalidOperationException when it is absent; each call returns a new storage, used by
        /// its caller for one read or write.
        /// </summary>
        protected SettingsStorage CreateLogonParameterStore() {
            MethodInfo mi = typeof(XafApplication).GetMethod("CreateLogonParameterStore", BindingFlags.Instance | BindingFlags.NonPublic);
            if (mi == null) {
                throw new InvalidOperationException("XafApplication.CreateLogonParameterStore() method not found.");
            }
            return (SettingsStorage)mi.Invoke(Application, null);
        }

        public event EventHandler<WorkplaceSelectedEventArgs> WorkplaceSelected;
        public event EventHandler<EventArgs> WorkplaceListChanged;
    }
}
