/*
 * Builds dock panel items from application model nodes (window-level, business-class-level and
 * view-level) plus custom panels supplied through an event, keeping each kind in its own
 * Guid-keyed dictionary. The virtual hooks (creating items, removing controls, refreshing the
 * action's items) do nothing or throw here and are left to derived controllers. Two counters batch
 * work: BeginInit/EndInit nest around a frame view change so panels stay in initialization and
 * items refresh once at the end, and LockRefreshItems/UnlockRefreshItems postpone
 * RefreshActionItems until the outermost unlock. View-related panels are disposed when the view
 * changes, and all panels when the controller deactivates.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using Fentania.DockPanels.Model;
using Fentania.Model;
using DevExpress.ExpressApp.Model;
using System.Reflection;

namespace Fentania.DockPanels {
	public partial class FentaniaDockingWindowController : WindowController, ISupportInitializeExt {
		/// <summary>
		/// Active key that OnWindowChanging sets to false, so the controller stays inactive while
		/// that value remains false.
		/// </summary>
		protected const string Key1 = "Docking supported";
		protected const string Key3 = "Template is null";
		private const string ViewIsNullId = "View is null";
		public const string DockPanelFrameTemplateName = "DockPanel";
		/// <summary>
		/// Nesting depth of BeginInit/EndInit; panels are told to begin only on the first call and
		/// to end only when the depth returns to zero.
		/// </summary>
		int _lockInit;
		private IContainer components;
		/// <summary>
		/// InitializeComponent must run first so that dockManagerAction already exists in
		/// components when RegisterActions receives it.
		/// </summary>
		public FentaniaDockingWindowController() {
			InitializeComponent();
			RegisterActions(components);
		}
		protected int _lockRefreshItems;
		protected bool _needRefreshItems;
		protected void LockRefreshItems() {
			_lockRefreshItems++;
		}
		protected void UnlockRefreshItems() {
			// The pending refresh runs only when the outermost lock is released.
			_lockRefreshItems--;
			if(_lockRefreshItems <= 0 && _needRefreshItems) {
				RefreshActionItems(false);
			}
		}
		protected override void OnWindowChanging(Window window) {
			base.OnWindowChanging(window);
			window.TemplateChanged += window_TemplateChanged;
			// BeginUpdate/EndUpdate batch the Active change so it is applied as one update.
			Active.BeginUpdate();
			try {
				Active.SetItemValue(Key1, false);
			} finally {
				Active.EndUpdate();
			}
		}
		private void window_TemplateChanged(object sender, EventArgs e) {
			Window window = Frame as Window;
			// The suffix is stripped before it is appended again for a child window, so repeated
			// template changes never stack it: "Panels" becomes "Panels" plus one suffix, and a
			// second change still leaves exactly one.
			string x = " " + CaptionHelper.GetLocalizedText("Captions", "DiagnosticChildWindowAddition");
			dockManagerAction.Caption = dockManagerAction.Caption.Replace(x, "");
			if(window != null && !window.IsMain) {
				dockManagerAction.Caption = dockManagerAction.Caption + x;
			}
		}
		public bool IsInitializing {
			get { return _lockInit > 0; }
		}
		public virtual void BeginInit() {
			if(_lockInit <= 0) {
				foreach(ISupportInitialize panel in AllPanels.Values.OfType<ISupportInitialize>()) {
					panel.BeginInit();
				}
			}
			_lockInit++;
		}
		public virtual void EndInit() {
			_lockInit--;
			if(_lockInit > 0) {
				return;
			}
			// These are the panels present now, including any added during the batch, and the
			// forced refresh runs once per outermost batch.
			foreach(ISupportInitialize panel in AllPanels.Values.OfType<ISupportInitialize>()) {
				panel.EndInit();
			}
			RefreshActionItems(true);
		}
		/// <summary>
		/// Each inner ClearDockPanels locks again, so the depth goes 1, 2, 1 for each dictionary
		/// and any pending refresh runs only at the final unlock.
		/// </summary>
		protected void ClearDockPanels() {
			LockRefreshItems();
			try {
				ClearDockPanels(_viewPanels);
				ClearDockPanels(_classPanels);
				ClearDockPanels(_mainPanels);
				ClearDockPanels(_customPanels);
				IsPanelsLoaded = false;
			} finally {
				UnlockRefreshItems();
			}
		}
		public event EventHandler<EventArgs> ViewsRelationDockPanelsRemoved;
		/// <summary>
		/// Keeps _mainPanels, which depend only on the window type, and raises the event after the
		/// other three sets are disposed.
		/// </summary>
		protected void RemoveViewsRelationDockPanels() {
			LockRefreshItems();
			try {
				ClearDockPanels(_classPanels);
				ClearDockPanels(_viewPanels);
				ClearDockPanels(_customPanels);
				if(ViewsRelationDockPanelsRemoved != null) {
					ViewsRelationDockPanelsRemoved(this, EventArgs.Empty);
				}
				IsPanelsLoaded = false;
			} finally {
				UnlockRefreshItems();
			}
		}
		/// <summary>
		/// The derived class removes the platform panel object first, and the item is disposed
		/// afterwards.
		/// </summary>
		protected void DisposeDockPanel(DockPanelItem panel) {
			RemoveDockPanel(panel.DockPanel);
			panel.Dispose();
		}
		protected virtual void RemoveDockPanel(object panel) { }
		private void ClearDockPanels(Dictionary<Guid, DockPanelItem> panels) {
			LockRefreshItems();
			try {
				if(panels.Count <= 0) {
					return;
				}
				// Already disposed items are skipped, the snapshot is taken before disposing, and
				// Clear then drops every entry; an empty dictionary returns early while finally
				// still unlocks.
				foreach(var panel in panels.Values.Where(item => !item.IsDisposed).ToArray()) {
					DisposeDockPanel(panel);
				}
				panels.Clear();
			} finally {
				UnlockRefreshItems();
			}
		}
		public virtual void RefreshActionItems(bool force) { }
		private void dockManagerAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
			OnDockManagerActionExecute(e);
		}
		protected virtual void OnDockManagerActionExecute(SingleChoiceActionExecuteEventArgs e) { }
		protected override void OnDeactivated() {
			// Unsubscribing and clearing happen under one refresh lock, so any pending refresh
			// runs at most once, before base deactivation.
			LockRefreshItems();
			try {
				Frame.ViewChanged -= new EventHandler<ViewChangedEventArgs>(Frame_ViewChanged);
				Frame.ViewChanging -= new EventHandler<ViewChangingEventArgs>(Frame_ViewChanging);
				ClearDockPanels();
			} finally {
				UnlockRefreshItems();
			}
			base.OnDeactivated();
		}
		protected override void OnActivated() {
			base.OnActivated();
			Frame.ViewChanged += new EventHandler<ViewChangedEventArgs>(Frame_ViewChanged);
			Frame.ViewChanging += new EventHandler<ViewChangingEventArgs>(Frame_ViewChanging);
		}
		protected virtual void OnViewChanging(ViewChangingEventArgs e) {
			RemoveViewsRelationDockPanels();
			if (Frame.View != null) {
				// ControlsDestroying is a non-public instance event of View, reached through its
				// non-public accessors; it is removed from the outgoing view here and added to the
				// incoming one in OnViewChanged, and if no such event exists GetEvent returns null
				// and this call throws.
				EventInfo eventInfo = typeof(View).GetEvent("ControlsDestroying", BindingFlags.Instance | BindingFlags.NonPublic);
				eventInfo.GetRemoveMethod(true).Invoke(Frame.View, new object[] { new EventHandler(View_ControlsDestroying) });
			}
		}
		protected virtual void OnViewChanged(EventArgs e) {
			if (Frame.View != null) {
				EventInfo eventInfo = typeof(View).GetEvent("ControlsDestroying", BindingFlags.Instance | BindingFlags.NonPublic);
				eventInfo.GetAddMethod(true).Invoke(Frame.View, new object[] { new EventHandler(View_ControlsDestroying) });
			}
		}
		void View_ControlsDestroying(object sender, EventArgs e) {
			// Lets every panel drop its links to controls before the view's controls are
			// destroyed.
			foreach (DockPanelItem panel in AllPanels.Values) {
				panel.BreakLinksToControl();
			}
		}
		void Frame_ViewChanging(object sender, ViewChangingEventArgs e) {
			// Starts an init batch that Frame_ViewChanged closes in a finally block, so panels
			// stay initializing across the whole view switch.
			BeginInit();
			OnViewChanging(e);
		}
		void Frame_ViewChanged(object sender, System.EventArgs e) {
			try {
				OnViewChanged(e);
			} finally {
				EndInit();
			}
		}
		public IEnumerable<IModelMainWindowDockPanel> ActiveModelDockPanels {
			get {
				// Only the window-type filter applies to window-level panels; the result is a
				// read-only copy.
				return Application.Model.Fentania().Docking().DockPanels
					.Where(a => CheckTargetWindowType(a, Window.IsMain))
					.ToList().AsReadOnly();
			}
		}
		public IEnumerable<DockPanelItem> CustomPanels {
			get { return _customPanels.Values.ToArray(); }
		}
		public IEnumerable<IModelClassDockPanel> ActiveModelClassDockPanels {
			get {
				// Class panels exist only for object views, whose model class is cast to
				// IModelClassDocking and filtered by both view type and window type.
				if(Frame != null && Frame.View != null && Frame.View.Model is IModelObjectView) {
					return ((IModelClassDocking)((IModelObjectView)Frame.View.Model).ModelClass).DockPanels
						.Where(a => CheckTargetViewType(a, Frame.View))
						.Where(a => CheckTargetWindowType(a, Window.IsMain))
						.ToList().AsReadOnly();
				}
				return new IModelClassDockPanel[0];
			}
		}
		public IEnumerable<IModelViewDockPanel> ActiveModelViewDockPanels {
			get {
				if(Frame != null && Frame.View != null) {
					// The view model must implement IModelViewDocking, or the cast throws
					// InvalidCastException.
					return ((IModelViewDocking)Frame.View.Model).DockPanels
						.Where(a => CheckTargetWindowType(a, Window.IsMain))
						.ToList().AsReadOnly();
				}
				return new IModelViewDockPanel[0];
			}
		}
		protected ListView ListView {
			get {
				if(Frame != null) {
					return Frame.View as ListView;
				}
				else {
					return null;
				}
			}
		}
		public event EventHandler<AddCustomDockPanelsEventArgs> AddCustomDockPanels;
		protected void OnAddCustomDockPanels(AddCustomDockPanelsEventArgs e) {
			if (AddCustomDockPanels != null) {
				AddCustomDockPanels(this, e);
			}
		}
		protected void AddDockPanels() {
			// Criteria updates are held while panels are created and released in finally, so
			// criteria changes they cause are applied together.
			if(ListView != null) {
				ListView.CollectionSource.BeginUpdateCriteria();
			}
			try {
				// Panels are added in the order window, class, view, custom; a Guid must not
				// appear in two sets, because AllPanels builds a single dictionary and
				// ToDictionary throws on a repeated key.
				foreach(var dockPanel in ActiveModelDockPanels) {
					AddDockPanel(_mainPanels, dockPanel);
				}
				foreach(var dockPanel in ActiveModelClassDockPanels) {
					AddDockPanel(_classPanels, dockPanel);
				}
				foreach(var dockPanel in ActiveModelViewDockPanels) {
					AddDockPanel(_viewPanels, dockPanel);
				}
				{
					var e = new AddCustomDockPanelsEventArgs();
					OnAddCustomDockPanels(e);
					foreach(var dockPanel in e.Panels) {
						AddDockPanel(_customPanels, dockPanel);
					}
					_needRefreshItems = true;
				}
			} finally {
				if(ListView != null) {
					ListView.CollectionSource.EndUpdateCriteria();
				}
			}
		}
		private static bool CheckTargetViewType(IModelViewTypeFilter model, View view) {
			// Any matches every view; for example, a DetailView target with a ListView shown
			// yields false.
			return model.TargetViewType == ViewType.Any
				|| (model.TargetViewType == ViewType.DetailView 
					&& view is DetailView) 
				|| (model.TargetViewType == ViewType.ListView 
					&& view is ListView);
		}
		private static bool CheckTargetWindowType(IModelWindowTypeFilter model, bool isMain) {
			// Any passes both kinds of window, while Main or Child matches only the window's
			// IsMain value.
			return model.TargetWindowType == WindowType.Any
				|| model.TargetWindowType == (isMain ? WindowType.Main : WindowType.Child);
		}
		public event EventHandler<DockPanelAddedEventArgs> DockPanelAdded;
		protected void OnDockPanelAdded(DockPanelAddedEventArgs e) {
			if (DockPanelAdded != null) {
				DockPanelAdded(this, e);
			}
		}
		protected void AddDockPanel(IDictionary<Guid, DockPanelItem> dockPanelItems, IModelDockPanel panelNode) {
			// A repeated Guid in the same set is ignored without raising DockPanelAdded; the event
			// fires only after the item is stored.
			if (dockPanelItems.ContainsKey(panelNode.Guid)) {
				return;
			}
			var item = CreateDockPanelItem(panelNode);
			dockPanelItems.Add(panelNode.Guid, item);
			OnDockPanelAdded(new DockPanelAddedEventArgs() { DockPanel = item });
		}
		/// <summary>
		/// Each platform's docking controller makes its own panel items; this one never docks.
		/// </summary>
		protected virtual DockPanelItem CreateDockPanelItem(IModelDockPanel panelNode) {
			throw new NotSupportedException("Dock panels are made by a platform's docking controller.");
		}
		protected Dictionary<Guid, DockPanelItem> AllPanels {
			// Rebuilt on each access, so callers get a new dictionary rather than a live view of
			// the four sets.
			get { return _mainPanels.Values.Concat(_classPanels.Values).Concat(_viewPanels.Values).Concat(_customPanels.Values).ToDictionary(a => a.Model.Guid); }
		}
		public SingleChoiceAction dockManagerAction;
		protected ChoiceActionItem _showAllChoiceActionItem;
		protected ChoiceActionItem _closeAllChoiceActionItem;
		private readonly Dictionary<Guid, DockPanelItem> _mainPanels = new Dictionary<Guid, DockPanelItem>();
		private readonly Dictionary<Guid, DockPanelItem> _classPanels = new Dictionary<Guid, DockPanelItem>();
		private readonly Dictionary<Guid, DockPanelItem> _viewPanels = new Dictionary<Guid, DockPanelItem>();
		private readonly Dictionary<Guid, DockPanelItem> _customPanels = new Dictionary<Guid, DockPanelItem>();
		public event EventHandler<CustomCreateViewEventArgs> CustomCreateView;
		public void OnCustomCreateView(CustomCreateViewEventArgs args) {
			if (CustomCreateView != null) {
				CustomCreateView(this, args);
			}
		}
		public event EventHandler<DockPanelItemEventArgs> DockPanelFrameCreated;
		public void OnDockPanelFrameCreated(DockPanelItemEventArgs e) {
			if(DockPanelFrameCreated != null) {
				DockPanelFrameCreated(this, e);
			}
		}
		public event EventHandler<DockPanelItemEventArgs> DockPanelTemplateCreated;
		public void OnDockPanelTemplateCreated(DockPanelItemEventArgs e) {
			if (DockPanelTemplateCreated != null) {
				DockPanelTemplateCreated(this, e);
			}
		}
		public static IEnumerable<IModelDockPanel> GetModelDockPanels(IModelApplication modelApplication) {
			// Lists every dock panel node in the model, with no view or window filter:
			// application-level nodes, then each class's, then each view's.
			return modelApplication.Fentania().Docking().DockPanels.OfType<IModelDockPanel>().Concat(modelApplication.BOModel.OfType<IModelClassDocking>()
				.SelectMany(a => a.DockPanels)).Concat(modelApplication.Views.OfType<IModelViewDocking>()
				.SelectMany(a => a.DockPanels));
		}
		protected virtual void LoadPanels() {
			// The flag is true only while loading, which makes nested calls return at once;
			// loading runs inside an init batch so action items refresh once at the end.
			if(IsPanelsLoaded) {
				return;
			}
			IsPanelsLoaded = true;
			this.BeginInit();
			try {
				AddDockPanels();
				RemoveUnusableDockPanels();
				IsPanelsLoaded = false;
			} finally {
				this.EndInit();
			}
		}
		protected virtual void RemoveUnusableDockPanels() { }
		protected bool IsPanelsLoaded { get; private set; }
		#region IDisposable Members
		protected override void Dispose(bool disposing) {
			// components owns dockManagerAction, so disposing it disposes the action too.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		/// <summary>
		/// Sets up the Panels action as an operation that shows its items on click, and routes
		/// Execute to the overridable OnDockManagerActionExecute.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dockManagerAction = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this.components);
            // 
            // dockManagerAction
            // 
            this.dockManagerAction.Caption = "Panels";
            this.dockManagerAction.Category = "View";
            this.dockManagerAction.ConfirmationMessage = null;
            this.dockManagerAction.Id = "DockManager";
            this.dockManagerAction.ImageName = null;
            this.dockManagerAction.ItemType = DevExpress.ExpressApp.Actions.SingleChoiceActionItemType.ItemIsOperation;
            this.dockManagerAction.Shortcut = null;
            this.dockManagerAction.ShowItemsOnClick = true;
            this.dockManagerAction.Tag = null;
            this.dockManagerAction.TargetObjectsCriteria = null;
            this.dockManagerAction.TargetViewId = null;
            this.dockManagerAction.ToolTip = null;
            this.dockManagerAction.TypeOfView = null;
            this.dockManagerAction.Execute += new DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventHandler(this.dockManagerAction_Execute);
        }
	}
}
