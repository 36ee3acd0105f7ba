// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Updating;

namespace DevExpress.ExpressApp {
    [ToolboxItem(false)]
    public class ModuleBase : Component {
        public ModuleBase() {
            RequiredModuleTypes = new ModuleTypeList();
            AdditionalExportedTypes = new List<Type>();
            AdditionalControllerTypes = new List<Type>();
            ResourcesExportedToModel = new List<Type>();
        }
        // Localizable resource types the module shows in the model's localization.
        public List<Type> ResourcesExportedToModel { get; private set; }

        public ModuleTypeList RequiredModuleTypes { get; private set; }
        // The name of the embedded resource with the module's model differences (none is loaded here).
        public string ModelDifferenceResourceName { get; set; }
        public List<Type> AdditionalExportedTypes { get; private set; }
        public List<Type> AdditionalControllerTypes { get; private set; }
        public XafApplication Application { get; protected set; }
        public ApplicationModulesManager ModuleManager { get; private set; }
        public virtual string Name {
            get { return GetType().Name; }
        }
        public Version Version {
            get { return GetType().Assembly.GetName().Version; }
        }
        // The modules this one needs; RequiredModuleTypes unless a module adds more.
        protected virtual ModuleTypeList GetRequiredModuleTypesCore() {
            return RequiredModuleTypes;
        }
        internal ModuleTypeList GetRequiredModuleTypes() {
            return GetRequiredModuleTypesCore();
        }
        public virtual void Setup(XafApplication application) {
            Application = application;
        }
        public virtual void Setup(ApplicationModulesManager moduleManager) {
            ModuleManager = moduleManager;
        }
        public virtual void CustomizeTypesInfo(ITypesInfo typesInfo) {
        }
        public virtual void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
        }
        public virtual void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
        }
        public virtual void AddModelNodeUpdaters(DevExpress.ExpressApp.Model.Core.IModelNodeUpdaterRegistrator updaterRegistrator) {
        }
        protected virtual void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
        }
        internal void CollectEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            // The list editors of the module's assembly marked [ListEditor].
            foreach (Type type in GetAssemblyTypes().Where(t => t.IsDefined(typeof(ListEditorAttribute), false))) {
                ListEditorAttribute attribute = (ListEditorAttribute)type.GetCustomAttributes(typeof(ListEditorAttribute), false)[0];
                editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration(type.Name, attribute.ListElementType, type, attribute.IsDefault)));
            }
            RegisterEditorDescriptors(editorDescriptors);
        }
        // Localizers (IXafResourceLocalizer) the application sets up and activates after the model is built.
        public virtual ICollection<Type> GetXafResourceLocalizerTypes() {
            return Type.EmptyTypes;
        }
        // Popup actions to run before the main window is shown; a module adds its own to the list.
        public virtual IList<Actions.PopupWindowShowAction> GetStartupActions() {
            return new List<Actions.PopupWindowShowAction>();
        }
        public virtual IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        public IEnumerable<Type> GetExportedTypes() {
            return GetDeclaredExportedTypes().Concat(AdditionalExportedTypes).Distinct().ToList();
        }
        public IEnumerable<Type> GetControllerTypes() {
            return GetDeclaredControllerTypes().Concat(AdditionalControllerTypes).Distinct().ToList();
        }
        // Business classes of the module's assembly: persistent classes and classes marked as domain
        // components or non-persistent.
        protected virtual IEnumerable<Type> GetDeclaredExportedTypes() {
            return GetAssemblyTypes().Where(t => t.IsClass && !t.ContainsGenericParameters && (typeof(DevExpress.Xpo.IXPSimpleObject).IsAssignableFrom(t)
                || t.IsDefined(typeof(DomainComponentAttribute), false) || t.IsDefined(typeof(DevExpress.Xpo.NonPersistentAttribute), false)));
        }
        // Public controllers of the module's assembly that can be created without arguments.
        protected virtual IEnumerable<Type> GetDeclaredControllerTypes() {
            return GetAssemblyTypes().Where(t => typeof(Controller).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters
                && t.GetConstructor(Type.EmptyTypes) != null);
        }
        // The stand-in's own modules name their types themselves.
        private IEnumerable<Type> GetAssemblyTypes() {
            if (GetType().Assembly == typeof(ModuleBase).Assembly) return Type.EmptyTypes;
            try {
                return GetType().Assembly.GetExportedTypes();
            }
            catch (ReflectionTypeLoadException e) {
                return e.Types.Where(t => t != null && t.IsPublic);
            }
        }
    }
}
