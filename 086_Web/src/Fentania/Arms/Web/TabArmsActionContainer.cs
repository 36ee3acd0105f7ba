/*
 * Shows one single-choice navigation action as a DevExpress web tab control, with one tab for each
 * active top-level item that has children and an ASPxMenu inside each tab built from that item's
 * subtree. Register hands over the action, and CreateArms rebuilds all tabs and the lookup
 * dictionaries after PrepareToCreateArms clears the old ones. Clicks are filtered on the client:
 * custom JS properties tell the tab and menu scripts which tabs and menu items should raise a
 * callback. The callback manager then passes "id:name" to ProcessAction, which finds either a
 * tab's default item or the clicked menu item and runs it through Execute.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using System.Linq;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxTabControl;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Templates.ActionContainers;
using Fentania.Arms.Model;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
using Fentania.Arms.Templates.ActionContainers;
using Fentania.Model;
using DevExpress.ExpressApp.Templates;
using Fentania.Web.Actions;
using Fentania.Web.Templates.ActionContainers.Menu;
using Fentania.Actions;
using Fentania.Web.Templates.Menu;

namespace Fentania.Arms.Web {
	public class TabArmsActionContainer : ASPxPageControl, IArmsNavigationControl, IWebNavigationControl, INavigationControl, IShowImages, ISupportCallbackStartupScriptRegistering, IActionContainer, ISupportUpdate, IDisposable, IXafCallbackHandler {
		/// <summary>
		/// Tab state is saved in a cookie, and CreateArms later checks that cookie to decide
		/// between restoring the last active tab and applying the model's startup arm.
		/// </summary>
		public TabArmsActionContainer() {
			ContainerId = DefaultId;
			ShowImages = true;
			SaveStateToCookies = true;
			SaveStateToCookiesID = CookieName;
			Load += TabArmsActionContainer_Load;
			CustomJSProperties += TabArmsActionContainer_CustomJSProperties;
		}
		/// <summary>
		/// Publishes the tab-name map to the client as cpClickArmHandlers, which the TabClick
		/// script installed in the Load handler reads.
		/// </summary>
		private void TabArmsActionContainer_CustomJSProperties(object sender, CustomJSPropertiesEventArgs e) {
			e.Properties["cpClickArmHandlers"] = GetClickArmHandlers(sender as ASPxPageControl);
		}
		/// <summary>
		/// Only tabs whose DataItem is an ArmArmItem with UseDefaultItem set and a non-null
		/// DefaultItem get an entry, so clicks on any other tab raise no callback. Dictionary.Add
		/// throws if two tabs share a name. Names are item ids with spaces removed, so "My Arm" and
		/// "MyArm" both become "Arm_MyArm".
		/// </summary>
		private Dictionary<string, bool> GetClickArmHandlers(ASPxPageControl pageControl) {
			TabPageCollection tabPages = pageControl.TabPages;
			Dictionary<string, bool> clickArmHandlers = new Dictionary<string, bool>();
			foreach (TabPage tabPage in tabPages) {
				if (tabPage != null) {
					ArmArmItem armItem = tabPage.DataItem as ArmArmItem;
					if (armItem != null) {
						IModelArm modelArm = armItem.Model;
						if (modelArm != null) {
							if (modelArm.UseDefaultItem && modelArm.DefaultItem != null) {
								clickArmHandlers.Add(tabPage.Name, true);
							}
						}
					}
				}
			}
			return clickArmHandlers;
		}
		/// <summary>
		/// The script is installed only when the page holds a callback manager. It looks up the
		/// clicked tab name in cpClickArmHandlers and, on a hit, sends "ArmItemClick:" plus the tab
		/// name, e.g. "ArmItemClick:Arm_Sales", which ProcessAction splits on ':'. Doubled braces
		/// are string.Format escapes for literal JavaScript braces.
		/// </summary>
		private void TabArmsActionContainer_Load(object sender, EventArgs e) {
			ICallbackManagerHolder parent = Page as ICallbackManagerHolder; 
			if (parent != null) {
				ClientSideEvents.TabClick = string.Format(" function(s,e) \r\n                        {{\r\n                            var activeTab = e.tab.name;\r\n                            var cpClickArmHandlers = s.cpClickArmHandlers[activeTab];\r\n                            if(cpClickArmHandlers)\r\n\t                            {0};\r\n                        }}", parent.CallbackManager.GetScript(ClientID, string.Format("'{0}:'+activeTab", ArmItem)));
			}
		}
		#region IActionContainer Members
		public ActionItemPaintStyle PaintStyle { get; set; }
		/// <summary>
		/// The control acts as its own navigation control, whatever style is requested.
		/// </summary>
		protected IWebNavigationControl CreateNavigationControl(NavigationStyle controlStyle) {
			return this;
		}
		#endregion
		#region IWebNavigationControl Members
		public bool ShowImages { get; set; }
		public int StartArmsAt { get; set; }
		#endregion
		#region INavigationControl Members
		/// <summary>
		/// Holds at most the one registered action and is empty before Register has run.
		/// </summary>
		public ReadOnlyCollection<ActionBase> Actions {
			get {
				return new ReadOnlyCollection<ActionBase>(singleChoiceAction != null ? new ActionBase[] { singleChoiceAction } : new ActionBase[0]);
			}
		}
		public string ContainerId { get; set; }
		/// <summary>
		/// The handler is removed before it is added, so calling Register again does not attach it
		/// twice. The casts require a SingleChoiceAction, and any other action type throws
		/// InvalidCastException. IsPostBackRequired is read from the action's model and later goes
		/// into each menu's click script.
		/// </summary>
		public void Register(ActionBase action) {
			RegisterCallbackStartupScript -= startupScriptRegistering_RegisterCallbackStartupScript;
			RegisterCallbackStartupScript += startupScriptRegistering_RegisterCallbackStartupScript;
			SetNavigationActionItems(((ChoiceActionBase)action).Items, (SingleChoiceAction)action);
			isPostBackRequired = action.Model.GetValue<bool>("IsPostBackRequired");
		}
		/// <summary>
		/// Both are no-ops, because SetNavigationActionItems rebuilds the tabs at once.
		/// </summary>
		public void BeginUpdate() { }
		public void EndUpdate() { }
		#endregion
		private void startupScriptRegistering_RegisterCallbackStartupScript(object sender, RegisterCallbackStartupScriptEventArgs e) {
			OnRegisterCallbackStartupScript(e);
		}
		public event EventHandler<RegisterCallbackStartupScriptEventArgs> RegisterCallbackStartupScript;
		protected virtual void OnRegisterCallbackStartupScript(RegisterCallbackStartupScriptEventArgs e) {
			if (RegisterCallbackStartupScript != null) {
				RegisterCallbackStartupScript(this, e);
			}
		}
		System.Web.UI.Control IWebNavigationControl.Control {
			get { return this; }
		}
		public System.Web.UI.Control TestControl {
			get { return this; }
		}
		#region IActionContainer Members
		/// <summary>
		/// Tabs are built from the stored action's own Items inside CreateArms.
		/// </summary>
		public void SetNavigationActionItems(ChoiceActionItemCollection actionItems, SingleChoiceAction action) {
			singleChoiceAction = action;
			BuildControl();
		}
		#endregion
		/// <summary>
		/// While the action is inactive nothing is rebuilt, so tabs from an earlier build stay in
		/// place.
		/// </summary>
		private void BuildControl() {
			if (singleChoiceAction.Active) {
				CreateArms();
			}
		}
		/// <summary>
		/// Menu handlers are detached and the maps emptied before the base control is disposed. The
		/// finally block makes sure base.Dispose still runs if any of that clearing throws.
		/// </summary>
		public override void Dispose() {
			try {
				UnsubscribeAll();
				if (_menuItemToActionItemMap != null) {
					foreach (List<MenuItemWithClientClickHandler> nodes in _menuItemToActionItemMap.Values) {
						nodes.Clear();
					}
					_menuItemToActionItemMap.Clear();
				}
				_actionItemToMenuItem.Clear();
				_menuToTabPage.Clear();
				RegisterCallbackStartupScript -= startupScriptRegistering_RegisterCallbackStartupScript;
				RegisterCallbackStartupScript = null;
				ArmItemCreated = null;
			}
			finally {
				base.Dispose();
			}
		}
		/// <summary>
		/// _menuToTabPage holds every menu made by CreateOneArm, so this must run before that map
		/// is cleared.
		/// </summary>
		private void UnsubscribeAll() {
			foreach (ASPxMenuBase menu in _menuToTabPage.Keys) {
				menu.Load -= TabMenuLoad;
				menu.ItemClick -= TabMenuItemClick;
				menu.CustomJSProperties -= menu_CustomJSProperties;
			}
		}
		/// <summary>
		/// Select is lazy, so each tab is created as the loop reaches it. Items are taken in
		/// reverse and every tab is given the same VisibleIndex, StartArmsAt. The later items are
		/// therefore pushed back as earlier ones arrive, and tabs end in item order from that
		/// index; for example, A, B, C at 0 end up as A, B, C.
		/// </summary>
		private void CreateArms() {
			PrepareToCreateArms();
			foreach (TabPage tabPage in
				singleChoiceAction.Items.
				Where(a => a.Active).
				Reverse().Select(CreateOneArm).
				Where(tab => tab != null)) {
				tabPage.VisibleIndex = StartArmsAt;
			}
			// A non-empty state cookie means a visit has already stored client state, so that
			// state wins over the model's startup arm.
			string cookieValue = GetCookie(GetStateCookieName());
			if (!string.IsNullOrEmpty(cookieValue)) {
				LoadClientStateInternal();
			} else {
				IModelArm modelArmDesign = ((XafApplication)WebApplication.Instance).Model.Fentania().Arms().ArmDesign.StartupArmItem;
				if (modelArmDesign != null && !string.IsNullOrEmpty(((ModelNode)modelArmDesign).Id)) {
					// This name must match the one built in CreateOneArm, so spaces are stripped
					// here in the same way.
					string startingArmName = "Arm_" + ((ModelNode)modelArmDesign).Id.Replace(" ", "");
					var startTab = TabPages.FindByName(startingArmName);
					if (startTab != null) {
						ActiveTabPage = startTab;
					}
				}
			}
		}
		/// <summary>
		/// Items without children get no tab, and the null result is filtered out in CreateArms.
		/// The tab is added and the menu is entered in both maps before CreateMenu, because
		/// CreateMenuArmItemBase indexes _menuItemToActionItemMap[menu] and would throw
		/// KeyNotFoundException without that entry.
		/// </summary>
		private TabPage CreateOneArm(ChoiceActionItem item) {
			if (item.Items.Count == 0)
				return null;
			var tabPage = new TabPage(item.Caption, "Arm_" + item.Id.Replace(" ", ""));
			tabPage.DataItem = item;
			TabPages.Add(tabPage);
			var menu = RenderHelper.CreateASPxMenu();
			menu.ID = tabPage + "_Menu";
			menu.SkinID = SkinIdName;
			_menuToTabPage[menu] = tabPage;
			_menuItemToActionItemMap[menu] = new List<MenuItemWithClientClickHandler>();
			menu.Load += TabMenuLoad;
			menu.ItemClick += TabMenuItemClick;
			menu.CustomJSProperties += menu_CustomJSProperties;
			tabPage.Controls.Add(menu);
			SetTabPageImage(tabPage, item.ImageName);
			CreateMenu(menu, item);
			_menuToRootMenuItemMap[menu] = item.Caption;
			return tabPage;
		}
		/// <summary>
		/// Both maps are keyed by menu item IndexPath, which the ItemClick script set in
		/// TabMenuLoad looks up.
		/// </summary>
		private void menu_CustomJSProperties(object sender, CustomJSPropertiesEventArgs e) {
			e.Properties["cpClickHandlers"] = GetClickHandlers(sender as ASPxMenu);
			e.Properties["cpClickFolderHandlers"] = GetClickFolderHandlers(sender as ASPxMenu);
		}
		/// <summary>
		/// Every leaf item gets an entry. A parent gets one only if its model is a folder, or a
		/// template link whose template has UseDefaultItem set and a DefaultItem, with the folder
		/// test taking precedence. The client raises a callback only for paths listed here, so a
		/// folder with no default item does nothing when clicked.
		/// </summary>
		private Dictionary<string, bool> GetClickFolderHandlers(ASPxMenu menu) {
			var menuItems = GetAllMenuItems(menu.RootItem.Items);
			Dictionary<string, bool> clickFolderHandlers = new Dictionary<string, bool>();
			foreach (var menuItem in menuItems) {
				if (menuItem.Items.Count != 0) {
					var armItem = menuItem.DataItem as ArmItemBase;
					if (armItem != null) {
						IModelArmItem model = armItem.Model;
						if (model != null) {
							IModelArmFolder modelFolder = model as IModelArmFolder;
							IModelArmTemplateLink modelTemplateLink = model as IModelArmTemplateLink;
							if (modelFolder != null) {
								if (modelFolder.UseDefaultItem && modelFolder.DefaultItem != null) {
									clickFolderHandlers.Add(menuItem.IndexPath, true);
								}
							} else if (modelTemplateLink != null) {
								if (modelTemplateLink.Template.UseDefaultItem && modelTemplateLink.Template.DefaultItem != null) {
									clickFolderHandlers.Add(menuItem.IndexPath, true);
								}
							}
						}
					}
				} else {
					clickFolderHandlers.Add(menuItem.IndexPath, true);
				}
			}
			return clickFolderHandlers;
		}
		/// <summary>
		/// Only items that wrap an ActionBase with a non-empty ConfirmationMessage are listed. The
		/// client script falls back to an empty string for all others before building the callback.
		/// </summary>
		private Dictionary<string, string> GetClickHandlers(ASPxMenu menu) {
			var menuItems = GetAllMenuItems(menu.RootItem.Items);
			Dictionary<string, string> clickHandlers = new Dictionary<string, string>();
			foreach (var menuItem in menuItems) {
				if (menuItem.DataItem is ChoiceActionItemArmItem
					&& ((ChoiceActionItemArmItem)menuItem.DataItem).ChoiceActionItem.Data is ActionBase
					&& !string.IsNullOrEmpty(((ActionBase)((ChoiceActionItemArmItem)menuItem.DataItem).ChoiceActionItem.Data).ConfirmationMessage)) {
					clickHandlers.Add(menuItem.IndexPath, ((ActionBase)((ChoiceActionItemArmItem)menuItem.DataItem).ChoiceActionItem.Data).ConfirmationMessage);
				}
			}
			return clickHandlers;
		}
		/// <summary>
		/// Flattens depth-first in pre-order, so A(B, C), D becomes A, B, C, D.
		/// </summary>
		private IEnumerable<MenuItem> GetAllMenuItems(IEnumerable<MenuItem> items) {
			List<MenuItem> menuItems = new List<MenuItem>();
			foreach (var item in items) {
				menuItems.Add(item);
				menuItems.AddRange(GetAllMenuItems(item.Items));
			}
			return menuItems;
		}
		/// <summary>
		/// Returns a fresh list of the menus made by CreateOneArm; ProcessAction searches it by
		/// ClientID.
		/// </summary>
		protected IList<ASPxMenu> Menus {
			get { return _menuItemToActionItemMap.Keys.ToList(); }
		}
		/// <summary>
		/// Only tabs recorded in _menuToTabPage are removed, so other tabs in TabPages stay.
		/// ToArray copies the values before removal, and UnsubscribeAll must run before the maps
		/// are cleared because it reads their keys.
		/// </summary>
		void PrepareToCreateArms() {
			UnsubscribeAll();
			foreach (TabPage tabPage in _menuToTabPage.Values.ToArray()) {
				TabPages.Remove(tabPage);
			}
			_menuItemToActionItemMap.Clear();
			_menuToTabPage.Clear();
			_actionItemToMenuItem.Clear();
			_menuItemToParentMap.Clear();
			_menuToRootMenuItemMap.Clear();
			_cpArmItemMap.Clear();
			_cpArmMenuMap.Clear();
			_cpMenuToTabPageMap.Clear();
		}
		/// <summary>
		/// processOnServer = false stops the menu's own postback, so the server sees a click only
		/// through the callback. The callback parameter is the menu's ClientID plus ':' plus the
		/// item name, and ProcessAction matches that ClientID against Menus. The item's
		/// confirmation text and isPostBackRequired are passed along with the script.
		/// </summary>
		private void TabMenuLoad(object sender, EventArgs e) {
			ASPxMenu menu = sender as ASPxMenu;
			if (menu == null)
				return;
			ICallbackManagerHolder parent = Page as ICallbackManagerHolder;
			if (parent != null) {
				menu.ClientSideEvents.ItemClick = string.Format(" function(s,e)  \r\n{{\r\n\te.processOnServer = false;\r\n\tvar indexPath = ''+ e.item.indexPath + '';\r\n\tvar clickHandlerScript = s.cpClickHandlers[indexPath];\r\n\tif (!clickHandlerScript) clickHandlerScript = '';\r\n    var clickFolderHandlerScript = s.cpClickFolderHandlers[indexPath];\r\n    if(clickFolderHandlerScript)\r\n\t    {0};\r\n}}", parent.CallbackManager.GetScript(ClientID, string.Format("'{0}:'+e.item.name", menu.ClientID), "''+clickHandlerScript+''", isPostBackRequired));
			}
		}
		/// <summary>
		/// Builds the top level of one tab's menu. Items that are neither ArmItemBase nor
		/// ArmFolderItem produce no node and are skipped. ArmItemCreated is raised only after the
		/// node has been added.
		/// </summary>
		private void CreateMenu(ASPxMenu menu, ChoiceActionItem choiceActionItem) {
			if (choiceActionItem == null)
				return;
			foreach (var item in choiceActionItem.Items.Where(a => a.Active)) {
				MenuItem node = null;
				// A folder item is also an ArmItemBase, so it is built only by the folder branch.
				if (item is ArmItemBase && !(item is ArmFolderItem)) {
					node = CreateMenuArmItemBase(menu, item as ArmItemBase);
				}
				if (item is ArmFolderItem) {
					node = CreateMenuArmFolderItem(menu, item as ArmFolderItem);
				}
				if (node != null) {
					menu.Items.Add(node);
					OnArmItemCreated(new ArmItemControlCreatedEventArgs(item, node));
				}
			}
		}
		/// <summary>
		/// Folder nodes are left out of _menuItemToMenu, so ProcessAction's default-item search
		/// never matches a folder itself; only its children are built further.
		/// </summary>
		protected MenuItem CreateMenuArmFolderItem(ASPxMenu menu, ArmFolderItem item) {
			MenuItem node = new MenuItem {
				Text = item.Caption,
				Name = item.Id,
				BeginGroup = item.BeginGroup,
				DataItem = item
			};
			SetMenuItemImage(node, item.ImageName);
			CreateMenuItems(menu, node, item.Items);
			return node;
		}
		/// <summary>
		/// A non-null result from CreateActionMenuItem is kept. Otherwise a plain click-handler
		/// item is used, and its caption, state and image are then set over either one. A leaf is
		/// mapped to itself as its parent and to its menu. For nested leaves, CreateMenuItems
		/// afterwards overwrites the parent entry with the real parent.
		/// </summary>
		protected MenuItem CreateMenuArmItemBase(ASPxMenu menu, ArmItemBase item) {
			MenuItem menuItem = CreateActionMenuItem(menu, item as ActionArmItem)
				??
				new MenuItemWithClientClickHandler();
			menuItem.Text = item.Caption;
			menuItem.Enabled = item.Enabled;
			menuItem.Name = item.Id;
			menuItem.DataItem = item;
			menuItem.BeginGroup = item.BeginGroup;
			SetMenuItemImage(menuItem, item.ImageName);
			if (menuItem is MenuItemWithClientClickHandler) {
				_menuItemToActionItemMap[menu].Add(menuItem as MenuItemWithClientClickHandler);
			}
			CreateMenuItems(menu, menuItem, item.Items);
			if (item.Items.Count == 0) {
				_menuItemToParentMap[menuItem] = menuItem;
				_menuItemToMenu[menuItem] = menu;
			}
			return menuItem;
		}
		/// <summary>
		/// URL and JS actions get their menu item from a dedicated wrapper, whose MenuItem is kept
		/// while the wrapper itself is disposed. The JSAction test runs second, so it wins if both
		/// tests match. Every other action gets a click-handler item with only BeginGroup copied.
		/// Null is returned only when there is no action.
		/// </summary>
		protected virtual MenuItem CreateActionMenuItem(ASPxMenu menu, ActionArmItem actionArmItem) {
			if (actionArmItem == null || actionArmItem.Action == null) {
				return null;
			}
			MenuActionItemBase actionMenuItem = null;
			if (actionArmItem.Action is FentaniaActionUrl) {
				actionMenuItem = new FentaniaActionMenuUrlItem((FentaniaActionUrl)actionArmItem.Action);
			}
			if (actionArmItem.Action is JSAction) {
				actionMenuItem = new JSActionMenuItem((JSAction)actionArmItem.Action);
			}
			MenuItem menuItem = null;
			if (actionMenuItem != null) {
				menuItem = actionMenuItem.MenuItem;
				((ActionBaseItem)actionMenuItem).Dispose();
			}
			if (menuItem == null)
				return new MenuItemWithClientClickHandler { BeginGroup = actionArmItem.BeginGroup };
			return menuItem;
		}
		/// <summary>
		/// Non-folder children are mapped to parentNode and the menu right after being built,
		/// replacing the self-mapping that CreateMenuArmItemBase gives leaves. Folders recurse
		/// through CreateMenuArmFolderItem and are not mapped.
		/// </summary>
		void CreateMenuItems(ASPxMenu menu, MenuItem parentNode, ICollection<ChoiceActionItem> items) {
			if (items.Count == 0)
				return;
			foreach (var item in items.Where(a => a.Active).Where(item => item != null)) {
				MenuItem node = null;
				if (item is ArmItemBase && !(item is ArmFolderItem)) {
					node = CreateMenuArmItemBase(menu, item as ArmItemBase);
					_menuItemToParentMap[node] = parentNode;
					_menuItemToMenu[node] = menu;
				}
				if (item is ArmFolderItem) {
					node = CreateMenuArmFolderItem(menu, item as ArmFolderItem);
				}
				if (node != null) {
					parentNode.Items.Add(node);
					OnArmItemCreated(new ArmItemControlCreatedEventArgs(item, node));
				}
			}
		}
		/// <summary>
		/// An image is set only when a name is given and the loader returns non-empty info.
		/// </summary>
		static void SetMenuItemImage(MenuItem node, string imageName) {
			if (!string.IsNullOrEmpty(imageName)) {
				ImageInfo imageInfo = ImageLoader.Instance.GetImageInfo(imageName);
				if (!imageInfo.IsEmpty) {
					node.Image.Url = ImageLoader.Instance.GetImageInfo(imageName).ImageUrl;
				}
			}
		}
		/// <summary>
		/// In Image style the caption moves into the tooltip only when an image was found, so a tab
		/// is never left with neither text nor image. Other paint styles set no image.
		/// </summary>
		void SetTabPageImage(TabBase node, string imageName) {
			ImageInfo imageInfo = ImageLoader.Instance.GetImageInfo(imageName);
			switch (PaintStyle) {
				case ActionItemPaintStyle.Default:
				case ActionItemPaintStyle.CaptionAndImage:
					if (!imageInfo.IsEmpty) {
						node.TabImage.Url = ImageLoader.Instance.GetImageInfo(imageName).ImageUrl;
					}
					break;
				case ActionItemPaintStyle.Image:
					if (!imageInfo.IsEmpty) {
						node.TabImage.Url = ImageLoader.Instance.GetImageInfo(imageName).ImageUrl;
						node.ToolTip = node.Text;
						node.Text = string.Empty;
					}
					break;
			}
		}
		/// <summary>
		/// Does nothing if the DataItem is not a ChoiceActionItem, if the item is disabled or if
		/// the action is inactive; only a null node throws.
		/// </summary>
		public void Execute(MenuItem node) {
			if (node == null)
				throw new ArgumentNullException("node");
			ChoiceActionItem item = node.DataItem as ChoiceActionItem;
			if (item != null && item.Enabled && singleChoiceAction.Active) {
				singleChoiceAction.DoExecute(item);
			}
		}
		/// <summary>
		/// Folder clicks never execute. Their default item is reached through the callback in
		/// ProcessAction instead.
		/// </summary>
		void TabMenuItemClick(object source, MenuItemEventArgs e) {
			if (!(e.Item.DataItem is ArmFolderItem))
				Execute(e.Item);
		}
		SingleChoiceAction IArmsNavigationControl.ArmsAction {
			get { return singleChoiceAction; }
		}
		/// <summary>
		/// Registering under ClientID routes callbacks that target this control, from both the tab
		/// script and the menu scripts, to ProcessAction.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			WebActionContainerHelper.TryRegisterActionContainer(this, new IActionContainer[] { this });
			var callbackManager = Page as ICallbackManagerHolder;
			if (callbackManager != null) {
				callbackManager.CallbackManager.RegisterHandler(ClientID, this);
			}
		}
		public event EventHandler<ArmItemControlCreatedEventArgs> ArmItemCreated;
		protected void OnArmItemCreated(ArmItemControlCreatedEventArgs args) {
			if (ArmItemCreated != null) {
				ArmItemCreated(this, args);
			}
		}
		/// <summary>
		/// Splitting on ':' takes only the first two parts, so "ArmItemClick:Arm_Sales" gives id
		/// "ArmItemClick" and itemName "Arm_Sales". A parameter without ':' throws
		/// IndexOutOfRangeException. An id equal to ArmItem selects the tab branch, and any other
		/// id is taken as a menu ClientID.
		/// </summary>
		public void ProcessAction(string parameter) {
			string[] parameters = parameter.Split(':');
			string id = parameters[0];
			string itemName = parameters[1];
			if (string.CompareOrdinal(id, ArmItem) == 0) {
				// FirstOrDefault on a dictionary returns a default pair with null Key and Value
				// when nothing matches, which is what the next test catches.
				var menuToTabPage = _menuToTabPage.FirstOrDefault(a => string.CompareOrdinal(a.Value.Name, itemName) == 0);
				if (menuToTabPage.Key != null && menuToTabPage.Value != null && string.CompareOrdinal(menuToTabPage.Value.Name, itemName) == 0) {
					ArmArmItem armArmItem = menuToTabPage.Value.DataItem as ArmArmItem;
					if (armArmItem == null) {
						return;
					}
					if (!armArmItem.Model.UseDefaultItem || armArmItem.Model.DefaultItem == null) {
						return;
					}
					string itemId = ((ModelNode)armArmItem.Model.DefaultItem).Id;
					// Searches only _menuItemToMenu, so the match must be a non-folder item in
					// this tab's menu whose model Id equals the default item's Id.
					var menuItem = _menuItemToMenu.FirstOrDefault(a => {
						bool idequal = string.CompareOrdinal(a.Value.ID, menuToTabPage.Key.ID) == 0;
						if (a.Key.DataItem == null) {
							return false;
						}
						if (!(a.Key.DataItem is ArmItemBase)) {
							return false;
						}
						if (((ArmItemBase)a.Key.DataItem).Model == null) {
							return false;
						}
						bool itemequal = string.CompareOrdinal(((ModelNode)((ArmItemBase)a.Key.DataItem).Model).Id, itemId) == 0;
						return idequal && itemequal;
					});
					// The same conditions are tested again because a miss returns a default pair
					// rather than null.
					if (menuItem.Key != null
						&& menuItem.Value != null
						&& string.CompareOrdinal(menuItem.Value.ID, menuToTabPage.Key.ID) == 0
						&& menuItem.Key.DataItem is ArmItemBase
						&& string.CompareOrdinal(((ModelNode)((ArmItemBase)menuItem.Key.DataItem).Model).Id, itemId) == 0) {
						Execute(menuItem.Key);
					}
				}
			} else {
				// A non-folder item with the clicked name wins. Only when none exists is a folder
				// with that name used, to run its default item.
				ASPxMenu menu = Menus.FirstOrDefault(a => a.ClientID == id);
				if (menu != null) {
					MenuItem item = menu.Items.FindRecursive(a => a.Name == itemName && !(a.DataItem is ArmFolderItem));
					if (item != null) {
						Execute(item);
					} else {
						MenuItem folderItem = menu.Items.FindRecursive(a => a.Name == itemName && a.DataItem is ArmFolderItem);
						if (folderItem != null) {
							// A folder model's default is tried first; the template link's default
							// is tried only when the model is not a folder with a usable default.
							if (((ArmItemBase)folderItem.DataItem).Model is IModelArmFolder || ((ArmItemBase)folderItem.DataItem).Model is IModelArmTemplateLink) {
								IModelArmFolder modelFolder = ((ArmItemBase)folderItem.DataItem).Model as IModelArmFolder;
								if (modelFolder != null && modelFolder.UseDefaultItem && modelFolder.DefaultItem != null) {
									MenuItem defaultMenuItem = menu.Items.FindRecursive(a => ((ArmItemBase)a.DataItem).Model == modelFolder.DefaultItem);
									Execute(defaultMenuItem);
								} else {
									IModelArmTemplateLink modelTeplateLink = ((ArmItemBase)folderItem.DataItem).Model as IModelArmTemplateLink;
									if (modelTeplateLink != null && modelTeplateLink.Template.UseDefaultItem && modelTeplateLink.Template.DefaultItem != null) {
										MenuItem defaultMenuItem = menu.Items.FindRecursive(a => ((ArmItemBase)a.DataItem).Model == modelTeplateLink.Template.DefaultItem);
										Execute(defaultMenuItem);
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Maps each menu to its click-handler items; the entry must exist before CreateMenu fills
		/// it.
		/// </summary>
		private readonly Dictionary<ASPxMenu, List<MenuItemWithClientClickHandler>> _menuItemToActionItemMap = new Dictionary<ASPxMenu, List<MenuItemWithClientClickHandler>>();
		private readonly Dictionary<ChoiceActionItem, MenuItem> _actionItemToMenuItem = new Dictionary<ChoiceActionItem, MenuItem>();
		private readonly Dictionary<ASPxMenuBase, TabPage> _menuToTabPage = new Dictionary<ASPxMenuBase, TabPage>();
		private readonly Dictionary<string, string> _cpArmItemMap = new Dictionary<string, string>();
		private readonly Dictionary<string, string> _cpArmMenuMap = new Dictionary<string, string>();
		private readonly Dictionary<string, string> _cpMenuToTabPageMap = new Dictionary<string, string>();
		/// <summary>
		/// Maps each menu to the caption of the top-level item it was built from.
		/// </summary>
		private readonly Dictionary<ASPxMenu, string> _menuToRootMenuItemMap = new Dictionary<ASPxMenu, string>();
		/// <summary>
		/// A top-level leaf maps to itself, and a nested non-folder item maps to its parent node.
		/// </summary>
		private readonly Dictionary<MenuItem, MenuItem> _menuItemToParentMap = new Dictionary<MenuItem, MenuItem>();
		/// <summary>
		/// Non-folder ArmItemBase nodes mapped to their menu; ProcessAction searches this map for a
		/// tab's default item.
		/// </summary>
		private readonly Dictionary<MenuItem, ASPxMenu> _menuItemToMenu = new Dictionary<MenuItem, ASPxMenu>();
		/// <summary>
		/// Prefix of tab-click callback parameters, which sets them apart from menu ClientIDs in
		/// ProcessAction.
		/// </summary>
		public const string ArmItem = "ArmItemClick";
		public const string DefaultId = "Arms";
		public const string SkinIdName = "TabArms";
		public const string CookieName = "TabArmsActionContainerCookies";
		private SingleChoiceAction singleChoiceAction;
		/// <summary>
		/// Read from the registered action's model in Register and passed into each menu's client
		/// click script.
		/// </summary>
		private bool isPostBackRequired;
	}
}
