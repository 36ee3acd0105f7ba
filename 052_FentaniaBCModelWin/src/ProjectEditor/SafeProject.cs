/*
 * Shows a modal model editor over the current Project and keeps global model settings changed only
 * while it is open. Show allows a single instance under a lock, switches the designer, link and
 * member-visibility flags, runs ShowInternal, and restores those flags in finally. ShowInternal
 * picks the language aspect, hides chosen application-model members through VisibilityCalculator,
 * creates the controller and then the form, and subscribes RefreshNode to NodeEvents while the
 * dialog runs. The controller reloads or reopens project files through CustomLoadModel and saves
 * on SaveAction. DesignApp is a WinApplication assembled from custom dependency modules and app
 * configuration.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using System.Diagnostics;
using DevExpress.ExpressApp.DC;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Fentania.BC.Model.Win;
using DevExpress.ExpressApp.Win;
using Fentania.BC.Model.Win.Editors;
using Fentania.BC.Model.Utils;

namespace Fentania.BC.Model.Win.ProjectEditor {
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Model;
	using DevExpress.ExpressApp.Win;
	using DevExpress.ExpressApp.Actions;
	using DevExpress.ExpressApp.Updating;
	using DevExpress.ExpressApp.Model.Core;
	using System.Windows.Forms;
	using DevExpress.ExpressApp.Editors;
	using DevExpress.ExpressApp.Win.SystemModule;

	using DevExpress.ExpressApp.DC;

	using DevExpress.ExpressApp.Model.NodeGenerators;
	using System.Configuration;
	using DevExpress.ExpressApp.Win.Core.ModelEditor;
	using DevExpress.ExpressApp.Utils;
	using System.Windows.Forms.VisualStyles;
	using DevExpress.XtraEditors;
	using System.Diagnostics;

	using System.Diagnostics;

	public class ProjectEditor : LoadDependenciesHelper {
		/// <summary>
		/// The Project property passes straight through to the owning ProjectEditor, so a project
		/// replaced in CustomLoadModel also becomes the outer editor's project.
		/// </summary>
		class ProjectEditorViewController : ModelEditorViewController {
			ProjectEditor ProjectEditor;
			public Project Project
			{
				[DebuggerStepThrough]
				get { return ProjectEditor.Project; }
				[DebuggerStepThrough]
				set { ProjectEditor.Project = value; }
			}
			internal ProjectEditorForm projectEditorForm1
			{
				[DebuggerStepThrough]
				get { return ProjectEditor.projectEditorForm; }
			}
			internal ModelEditorControl modelEditorControl1
			{
				[DebuggerStepThrough]
				get { return projectEditorForm1.modelEditorControl; }
			}
			/// <summary>
			/// A null node reloads the whole project. Any other node is located in the tree,
			/// starting from the root of the current tree node, and only that branch is rebuilt.
			/// Both paths mark the editor modified. Exceptions are logged and rethrown.
			/// </summary>
			public void RefreshNode(IModelNode Node) {
				try {
					if (modelEditorControl1 == null)
						return;
					if (Node == null) {
						ReloadProject();
						TrySetModified();
					}
					else {
						var i = CurrentModelNode;
						if (i == null)
							return;
						// Find is used only when the current tree node does not already wrap the
						// requested model node.
						if (Node != null && i.ModelNode != Node)
							i = Find(i.Root, Node as ModelNode);

						if (i == null)
							return;
						modelEditorControl1.RebuidModelNode(i);
						TrySetModified();
					}
				} catch (Exception e) {
					LogHelper.Log(e);
					throw;
				}
			}

			/// <summary>
			/// The base editor starts on the model and last layer store of Project.Instance. Later
			/// loads switch to the chosen project in CustomLoadModel.
			/// </summary>
			public ProjectEditorViewController(ProjectEditor ProjectEditor) :
				base((IModelApplication)Fentania.BC.Project.Instance.ModelApplication, Fentania.BC.Project.Instance.LastLayerStore) {
				this.ProjectEditor = ProjectEditor;
				IsStandalone = true;
				CustomLoadModel += controller_CustomLoadModel;
				SaveAction.Executed += this.SaveAction_Executed;
				DeleteAction.Executing += this.DeleteAction_Executing;
				DeleteAction.Executed += this.DeleteAction_Executed;
				DeleteAction.ExecuteCanceled += this.DeleteAction_ExecuteCanceled;
			}
			void DeleteAction_ExecuteCanceled(object sender, ActionBaseEventArgs e) {
			}

			/// <summary>
			/// Returns true without asking when AskConfirmation is off; otherwise only a Yes answer
			/// in the YesNo warning box counts.
			/// </summary>
			protected bool ConfirmOlapMark4Deletion() {
				return !AskConfirmation || System.Windows.Forms.DialogResult.Yes ==
				XtraMessageBox.Show("Среди выбранных узлов имеются существующие обьекты на OLAP сервере.\r\nДействие затронет только их.\r\n" +
				"Вместо реального удаления производится установка флага на удаление." +
				"\r\nДля полного удаления необходимо будет впоследствии явно вызвать обновление сервера." +
				"\r\nПродолжить?", "Model Editor", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
			}

			void DeleteAction_Executing(object sender, CancelEventArgs e) {

			}

			void DeleteAction_Executed(object sender, ActionBaseEventArgs e) {
			}


			void SaveAction_Executed(object sender, ActionBaseEventArgs e) {
				this.Project.Save();
			}

			/// <summary>
			/// isRebuildOnly makes CustomLoadModel rebuild the current project instead of asking
			/// for a file. The finally block clears the flag even if opening throws.
			/// </summary>
			void ReloadProject() {
				isRebuildOnly = true;
				try {
					OpenAction.DoExecute();
				}
				finally {
					isRebuildOnly = false;
				}
			}
			bool isRebuildOnly;
			/// <summary>
			/// In rebuild mode the current project is rebuilt in place. Otherwise the user picks an
			/// .xafml file and a new Project is made on the same XafApplication. Cancelling the
			/// file dialog returns before the form, the event args or the caption are touched.
			/// </summary>
			void controller_CustomLoadModel(object sender, CustomLoadModelEventArgs e) {
				if (isRebuildOnly)
					this.Project.Rebuild();
				else {
					using (var odlg = new OpenFileDialog { Filter = "*.xafml|*.xafml|All Files|*.*", FileName = this.Project.ProjectFile.FullName }) {
					if (odlg.ShowDialog() != DialogResult.OK)
						return;
					var fileName = odlg.FileName;
					this.Project = new Project(this.Project.XafApplication,fileName);
					}

				}
				projectEditorForm1.Refresh();
				// The base editor gets the model and layer store of whichever project is current
				// now, so after a reopen it edits the new file.
				e.ModelApplication = (IModelApplication)this.Project.ModelApplication;
				e.ModelDifferenceStore = this.Project.LastLayerStore;
				projectEditorForm1.SetCaption(Project.ProjectFile.FullName);
			}
		}
		/// <summary>
		/// modelEditorControl is the first ModelEditorControl among the view site's child controls.
		/// It stays null when there is none, and RefreshNode checks for that.
		/// </summary>
		class ProjectEditorForm : ModelEditorForm {
			internal ModelEditorControl modelEditorControl;
			public ProjectEditorForm(ProjectEditor ProjectEditor, SettingsStorage settingsStorage)
				: base(ProjectEditor.controller, settingsStorage) {
				SetCaption(ProjectEditor.Project.ProjectFile.FullName);
				foreach (object control in ((Control)ViewSiteControl).Controls) {
					modelEditorControl = control as ModelEditorControl;
					if (modelEditorControl != null)
						break;
				}
			}
		}
		public static void Show() {
			var linksEnabled = ExtendModelInterfaceAdapter.LinksEnabled;
			var isRunFromDesigner = DevExpress.ExpressApp.Model.Core.DesignerOnlyCalculator.IsRunFromDesigner;
			// The type-level lock and the static instance make a second concurrent Show throw. The
			// finally block clears instance, so Show can run again after the dialog closes.
			lock (typeof(ProjectEditor)) {
				if (instance != null)
					throw new Exception("Project Editor is already shown");
				instance = new ProjectEditor();
			}
			try {
				DevExpress.ExpressApp.Model.Core.DesignerOnlyCalculator.IsRunFromDesigner = true;
				ExtendModelInterfaceAdapter.LinksEnabled = false;
				// While this is 0, VisibilityCalculator hides every member that ShowInternal
				// marked; it returns to 1 after the editor closes.
				IsModelMembersVisible = 0;
				instance.ShowInternal(Project.Instance);
			}
			finally {
				IsModelMembersVisible = 1;
				ExtendModelInterfaceAdapter.LinksEnabled = linksEnabled;
				DevExpress.ExpressApp.Model.Core.DesignerOnlyCalculator.IsRunFromDesigner = isRunFromDesigner;
				lock (typeof(ProjectEditor)) {
					instance = null;

				}
			}
		}
		/// <summary>
		/// controller and projectEditorForm exist only while ShowInternal runs, and its finally
		/// block sets them to null.
		/// </summary>
		ProjectEditorViewController controller;
		ProjectEditorForm projectEditorForm;
		internal Project Project;
		static volatile ProjectEditor instance = null;
		class VisibilityCalculator : IModelIsVisible
		{
			/// <summary>
			/// The node and property name are ignored; visibility depends only on the shared flag.
			/// </summary>
			public bool IsVisible(IModelNode node, string pname) {
				return IsModelMembersVisible == 1;
			}
		}

		/// <summary>
		/// Looks the member up on IModelApplication, or on IModelApplicationValidation for
		/// Validation, and then on the descendant type infos, taking the first match. A member that
		/// already has a ModelBrowsableAttribute is left as it is, so repeated editor sessions add
		/// no duplicates. Unknown names are skipped.
		/// </summary>
		static void EnsureModelBrowableAttribute4HideMemberInApplicationModel(string Name) {
			var rti = XafTypesInfo.Instance.FindTypeInfo(typeof(IModelApplication));
			if (Name == "Validation") {
				rti = XafTypesInfo.Instance.FindTypeInfo(typeof(DevExpress.ExpressApp.Validation.IModelApplicationValidation));
			}
			if (rti == null)
				return;
			var om = rti.FindMember(Name);
			if(om==null)
				foreach (var ti in rti.Descendants) {
					om = ti.FindMember(Name);
					if (om != null)
						break;
				}
			if (om == null)
				return;
			if (om.FindAttribute<ModelBrowsableAttribute>() != null)
				return;
			om.AddAttribute(new ModelBrowsableAttribute(typeof(VisibilityCalculator)));
		}

		void ShowInternal(Project Project) {
			if (Project == null)
				throw new ArgumentNullException("Project");
			this.Project = Project;
			var cap = Project.ApplicationModel.CurrentAspectProvider;
			try
			{
				string prefLanguage = ((IModelApplication)Project.ModelApplication).PreferredLanguage;
				// Placeholder or empty languages are replaced by the current aspect of the
				// existing provider, or else by the current culture. Example: "(User language)"
				// with no provider and culture ru-RU gives "ru-RU".
				if (string.IsNullOrEmpty(prefLanguage) || prefLanguage == "(User language)" || prefLanguage == "(Default language)")
					prefLanguage = cap == null ? System.Globalization.CultureInfo.CurrentCulture.ToString() : cap.CurrentAspect;
				// The original provider is put back in the outer finally, but only when there was
				// one.
				Project.ApplicationModel.CurrentAspectProvider = new DevExpress.ExpressApp.CurrentAspectProvider(prefLanguage);
				EnsureModelBrowableAttribute4HideMemberInApplicationModel("Options");
				EnsureModelBrowableAttribute4HideMemberInApplicationModel("Localization");
				EnsureModelBrowableAttribute4HideMemberInApplicationModel("ImageSources");
				EnsureModelBrowableAttribute4HideMemberInApplicationModel("ActionDesign");
				EnsureModelBrowableAttribute4HideMemberInApplicationModel("Views");
				EnsureModelBrowableAttribute4HideMemberInApplicationModel("ViewItems");
				EnsureModelBrowableAttribute4HideMemberInApplicationModel("Lanvafen");
				EnsureModelBrowableAttribute4HideMemberInApplicationModel("Validation");
				// The controller must exist before the form, because the form's constructor passes
				// ProjectEditor.controller to its base.
				controller = new ProjectEditorViewController(this);
				try
				{
					projectEditorForm = new ProjectEditorForm(this, new SettingsStorageOnModel(((IModelApplicationModelEditor)Project.XafApplication.Model).ModelEditorSettings));
					try
					{

						// The delegate is kept in a local variable, so the very same instance is
						// removed from the event afterwards.
						NodeEvents.dlgtRefreshNode refresher = RefreshNode;
						try
						{
							SetCurrentAspect(prefLanguage);
							NodeEvents.RefreshNodeEvent += refresher;
							projectEditorForm.ShowDialog();
						}
						finally
						{
							NodeEvents.RefreshNodeEvent -= refresher;
						}

					}
					finally
					{
						if (projectEditorForm != null)
							projectEditorForm.Dispose();
					}
				}
				finally
				{
					if (controller != null)
						controller.Dispose();
				}
			}
			finally
			{
				// Restores the aspect provider that was in place before the editor opened.
				if (cap != null && Project != null && Project.ApplicationModel != null)
					Project.ApplicationModel.CurrentAspectProvider = cap;
				controller = null;
				projectEditorForm = null;
			}
		}

		/// <summary>
		/// An exact caption match wins. Otherwise the first item whose Id is a prefix of the aspect
		/// is chosen. Example: "ru-RU" with no caption "ru-RU" but an item with Id "ru" selects
		/// that item. Empty input stops after the first loop, and no match leaves the selection
		/// unchanged.
		/// </summary>
		private void SetCurrentAspect(string currentAspect) {
			foreach (var item in controller.ChangeAspectAction.Items) {
				if (item.Caption == currentAspect) {
					controller.ChangeAspectAction.SelectedItem = item;
					controller.SetCurrentAspectByName(item.Caption);
					return;
				}
			}
			if (string.IsNullOrEmpty(currentAspect))
				return;
			foreach (var item in controller.ChangeAspectAction.Items) {
				if (currentAspect.StartsWith(item.Id)) {
					controller.ChangeAspectAction.SelectedItem = item;
					controller.SetCurrentAspectByName(item.Caption);
					return;
				}
			}
		}

		static volatile int IsModelMembersVisible = 1;

		/// <summary>
		/// Works only while ShowInternal holds a controller, which is when the handler is
		/// subscribed.
		/// </summary>
		void RefreshNode(IModelNode Node) {
			controller.RefreshNode(Node);
			
		}

		/// <summary>
		/// The private constructor means instances come only from Show.
		/// </summary>
		ProjectEditor() {
		}

		/// <summary>
		/// Climbs dest's parent chain to the ModelApplicationBase root, which maps to owner, then
		/// walks back down by Id with GetChildNode. It returns null if dest is null or any node on
		/// the way is missing.
		/// </summary>
		static ModelTreeListNode Find(ModelTreeListNode owner, ModelNode dest) {
			if (dest == null)
				return null;
			if (dest is ModelApplicationBase)
				return owner;
			var od = Find(owner, dest.Parent);
			if (od == null)
				return null;
			return od.GetChildNode(od, dest.Id);
		}
		internal class DesignApp:WinApplication {
			/// <summary>
			/// The project file is loaded through SafeThreadProjectLoader after the parameterless
			/// constructor has finished setup.
			/// </summary>
			public DesignApp(string fileName) : this() {
				SafeThreadProjectLoader.Instance.LoadProject(fileName, null);
			}
			protected override void OnCreateCustomObjectSpaceProvider(
				DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs args) {
				// The XPO object space provider uses the connection string and connection passed
				// in the event args.
				args.ObjectSpaceProvider = 
					new DevExpress.ExpressApp.Xpo.XPObjectSpaceProvider(
						args.ConnectionString, 
						args.Connection);
			}
			public DesignApp()
				: base() {
				this.DatabaseVersionMismatch += this.ProjectDesignApp_DatabaseVersionMismatch;
				// Modules are created by Activator from the types that LoadCustomDependencies
				// fills in, before Setup runs.
				var mtl = new ModuleTypeList();
				LoadCustomDependencies(mtl);
				foreach (var t in mtl)
					this.Modules.Add(Activator.CreateInstance(t) as ModuleBase);
				this.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
				this.ApplicationName = ConfigurationManager.AppSettings["DesignApplicationName"];
				// An empty or missing DesignApplicationName setting falls back to a fixed default
				// name.
				if (string.IsNullOrEmpty(this.ApplicationName))
					this.ApplicationName = "Lanlerex.CnP";
				this.Security = null;
				this.Setup();
				// A show-view strategy is supplied only when Setup has left none.
				if (ShowViewStrategy == null)
					ShowViewStrategy = new ShowInMultipleWindowsStrategy(this);
				{
					// The model's aspect provider is replaced by a new one set to the same current
					// aspect.
					ICurrentAspectProvider cap = ((ModelApplicationBase)Model).CurrentAspectProvider;
					((ModelApplicationBase)Model).CurrentAspectProvider = new DevExpress.ExpressApp.CurrentAspectProvider(cap.CurrentAspect);
					StopSplashScreen();
				}
			}
			void StopSplashScreen() {
				if (SplashScreen != null && SplashScreen.IsStarted)
					SplashScreen.Stop();
			}
			/// <summary>
			/// When the DesignDBAutoUpdateAllowed setting, trimmed and lower-cased, equals "yes",
			/// the upgrade flag is set and a message warning of an automatic update is shown
			/// instead; errors while reading the setting are ignored. Example: " Yes " becomes
			/// "yes". Any answer other than OK returns with Handled unset. OK updates the database
			/// only when the upgrade flag is set, and marks the event handled in both cases.
			/// </summary>
			void ProjectDesignApp_DatabaseVersionMismatch(object sender, DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs e) {
				var allowedUpgradeDB = false;
				var msg = string.Format(" {0}\r\n\r\n{1}\r\n\r\n{2}\r\n{3}\r\n{4}\r\n\r\n{5}\r\n", e.CompatibilityError.Message, e.CompatibilityError.Exception,
					"Версия приложения в базе данных не соответствует версии исполняемого кода.",
					"Для продолжения работы приведите базу данных в соответствие с Windows-версией приложения и нажмите ОК.",
					"В противном случае нажмите <Отменить>.", "Продолжить?");
				try {
					var allow = System.Configuration.ConfigurationManager.AppSettings["DesignDBAutoUpdateAllowed"];
					if (!string.IsNullOrEmpty(allow) && allow.ToLower().Trim() == "yes") {
						allowedUpgradeDB = true;
						msg = string.Format(" {0}\r\n\r\n{1}\r\n\r\n{2}\r\n{3}\r\n{4}\r\n\r\n{5}\r\n", e.CompatibilityError.Message, e.CompatibilityError.Exception,
							"Версия приложения в базе данных не соответствует версии исполняемого кода.",
							"В случае нажатия клавиши ОК база данных будет автоматически обновлена, но это может привести к потере данных.",
							"Для отказа от обновления БД нажмите <Отменить>.", "Продолжить?");
					}
				}
				catch (Exception) { }
				if (Messaging.Show(msg, "Обнаружено несоответствие версии приложения в базе данных. Перед продолжением работы необходимо обновить базу данных.", MessageBoxButtons.OKCancel,
					MessageBoxIcon.Warning) != DialogResult.OK)
					return;
				if (allowedUpgradeDB)
					e.Updater.Update();
				e.Handled = true;

			}


		}
	}
}

namespace Fentania.BC.Model.Win {
	using DevExpress.ExpressApp.Win.Core.ModelEditor;

	/// <summary>
	/// Adds nothing to ModelInterfaceAdapter; it only has a public parameterless constructor.
	/// </summary>
	public class CPModelInterfaceAdapter : ModelInterfaceAdapter {
		public CPModelInterfaceAdapter() {
		}
	}
}
