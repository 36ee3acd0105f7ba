/*
 * Stores the running XafApplication behind a value manager and hooks application events in Setup.
 * One handler supplies a user model difference store from a registered factory. Another opens list
 * views for shortcuts that carry collection source criteria, which needs view parameters from a
 * non-public XafApplication method reached through reflection. The module also contributes node
 * generator updaters and model interface extenders. It declares ConditionalAppearanceModule as a
 * required module.
 */
using System;
using System.Resources;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Utils;
using DevExpress.ExpressApp.DC;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Persistent.Base;
using System.Reflection;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;

namespace Fentania {
	[ToolboxBitmap(typeof(FentaniaModule), "Bitmaps256.Fentania.ico")]
	[ToolboxTabName("Fentania 14.1: Modules")]
	public sealed class FentaniaModule : ModuleBase, Fentania.Commands.ICommandEnumerator {
		/// <summary>
		/// A mutable static list seeded with four types; the static constructor may append a fifth.
		/// </summary>
		public static List<Type> XafViewLayoutStrategyType = new List<Type>{ typeof(DevExpress.ExpressApp.SystemModule.DiagnosticInfoObject),
																typeof(DevExpress.ExpressApp.Security.AuthenticationStandardLogonParameters),
																typeof(DevExpress.ExpressApp.Security.ChangePasswordOnLogonParameters),
																typeof(DevExpress.ExpressApp.Security.ChangePasswordParameters)};
		private static IValueManager<XafApplication> _valueManager;
		public static readonly Dictionary<string, string> ObjectSetGlobalContexts = new Dictionary<string, string>();
		public static readonly Dictionary<Type, Fentania.Data.IObjectSetFunctionFormatProvider> ObjectSetFunctionFormatProviders = new Dictionary<Type, Fentania.Data.IObjectSetFunctionFormatProvider>();
		public static Func<XafApplication, WizardDialogController> CreateWizardDialogController = delegate(XafApplication application) { return application.CreateController<WizardDialogController>(); };
		private MethodInfo _createViewParametersMethodInfo;
		private IContainer components;

		static FentaniaModule() {
			// FindType resolves the type by name, so the ReportData type is added only when it can
			// be found; otherwise the list keeps its four seeded types.
			Type reportDataV2Type = ReflectionHelper.FindType("DevExpress.Persistent.BaseImpl.ReportData");
			if(reportDataV2Type != null) {
				XafViewLayoutStrategyType.Add(reportDataV2Type);
			}
		}
		private static IValueManager<XafApplication> ValueManager {
			get {
				// The value manager is fetched on first access under the key "FentaniaApplication"
				// and cached in the static field.
				return _valueManager ?? (_valueManager = DevExpress.Persistent.Base.ValueManager.GetValueManager<XafApplication>("FentaniaApplication"));
			}
		}
		/// <summary>
		/// Reads and writes go through the value manager rather than a plain static field, so the
		/// value's scope is whatever that manager provides.
		/// </summary>
		public static XafApplication Application {
			get { return ValueManager.Value; }
			set { ValueManager.Value = value; }
		}
		public FentaniaModule() {
			InitializeComponent();
		}
		public override void Setup(XafApplication application) {
			base.Setup(application);
			// Application must be assigned before the next lines, because they subscribe through
			// the Application property.
			Application = application;
			Application.CreateCustomUserModelDifferenceStore += Application_CreateCustomUserModelDifferenceStore;
			application.Disposed += Application_Disposed;
			Application.CustomProcessShortcut += Application_CustomProcessShortcut;
		}
		private void Application_Disposed(object sender, EventArgs e) {
			XafApplication application = (XafApplication)sender;
			// Detaches from the disposed sender the model-store handler and this handler, both
			// attached in Setup.
			application.CreateCustomUserModelDifferenceStore -= Application_CreateCustomUserModelDifferenceStore;
			application.Disposed -= Application_Disposed;
		}
		void Application_CreateCustomUserModelDifferenceStore(object sender, CreateCustomModelDifferenceStoreEventArgs e) {
			// Supplies a store only when no earlier handler has handled the event and a factory is
			// registered; otherwise the default store creation proceeds.
			if(!e.Handled && ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory != null) {
				e.Store = ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory.CreateStore();
				e.Handled = true;
			}
		}
		/// <summary>
		/// Takes over only shortcuts whose criteria are not null and that resolve to list view
		/// parameters; all others are left unhandled for default processing.
		/// </summary>
		private void Application_CustomProcessShortcut(object sender, CustomProcessShortcutEventArgs e) {
			if(e.Handled) {
				return;
			}
			ViewShortcut viewShortcut = e.Shortcut;
			var criteria = viewShortcut.GetCollectionSourceCriteria();
			if(criteria != null) {
				var viewParameters = CreateViewParameters(viewShortcut);
				if(viewParameters is ListViewParameters) {
					var os = viewParameters.ObjectSpace;
					// The collection source uses the parameters' object space, so the current
					// object fetched by key belongs to the same space as the view.
					var cs = Application.CreateCollectionSource(os, viewParameters.ObjectType, viewShortcut.ViewId);
					// The criteria go into a named entry of the criteria dictionary, so they apply
					// alongside any other criteria the collection source holds.
					cs.Criteria["ViewShortcutCollectionSourceCriteria"] = criteria;
					e.View = Application.CreateListView(viewShortcut.ViewId, cs, true);
					if(viewParameters.ObjectKey != null) {
						e.View.CurrentObject = os.GetObjectByKey(viewParameters.ObjectType, viewParameters.ObjectKey);
					}
					e.View.ScrollPosition = viewParameters.ScrollPosition;
					e.Handled = true;
				}
			}
		}
		public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
			base.AddGeneratorUpdaters(updaters);
			updaters.Add(new Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater());
			updaters.Add(new Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater());
			updaters.Add(new Fentania.Model.NodeGenerators.WizardViewsNodeUpdater());
			updaters.Add(new Fentania.Model.NodeGenerators.ViewsModelNodesGeneratorUpdater());
			updaters.Add(new Fentania.Model.NodeGenerators.ViewLayoutStrategyListViewColumnsModelNodesGeneratorUpdater());
			updaters.Add(new Fentania.Model.NodeGenerators.ViewLayoutStrategyDetailViewItemsModelNodesGeneratorUpdater());
			updaters.Add(new Fentania.Model.NodeGenerators.ViewLayoutStrategyDetailViewLayoutModelNodesGeneratorUpdater());
		}
		public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
			base.ExtendModelInterfaces(extenders);
			extenders.Add<DevExpress.ExpressApp.Model.IModelApplication, Fentania.Model.IModelApplicationFentania>();
			extenders.Add<DevExpress.ExpressApp.SystemModule.IModelActionContainer, Fentania.Model.IModelActionContainerExtended>();
			extenders.Add<DevExpress.ExpressApp.Model.IModelListView, Fentania.Model.IModelListViewPartiallyLoading>();
		}
		private ViewParameters CreateViewParameters(ViewShortcut shortcut) {
			if(_createViewParametersMethodInfo == null) {
				// The MethodInfo is looked up once and cached; if the non-public overload taking a
				// ViewShortcut cannot be found, the call throws InvalidOperationException.
				_createViewParametersMethodInfo = typeof(XafApplication).GetMethod("CreateViewParameters", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(ViewShortcut) }, null);
				if(_createViewParametersMethodInfo == null) {
					throw new InvalidOperationException("XafApplication.CreateViewParameters(ViewShortcut) protected method not found.");
				}
			}
			// The method is invoked on the static Application, not on the event sender.
			return (ViewParameters)_createViewParametersMethodInfo.Invoke(Application, new object[] { shortcut });
		}
		public IEnumerable<Fentania.Commands.ICommand> Commands {
			// Each enumeration yields one new CommandPurge instance.
			get { yield return new Fentania.Commands.CommandPurge(); }
		}
		#region InitializeComponent
		private void InitializeComponent() {
			RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule));
		}
		#endregion
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
