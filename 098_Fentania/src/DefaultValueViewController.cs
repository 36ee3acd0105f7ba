/*
 * Detail-view controller that keeps per-property default values as strings in the application
 * model and copies them into the current object. It loads them on activation, after the view
 * controls are created, and when the current object changes to a suitable object. It saves them
 * back either when a DialogController accepts or, without one, after each commit of the object
 * space. Three Active keys gate it: the detail view's UseDefaultValue flag, a non-null current
 * object, and, for persistent types only, the object being new. The static SetDefaultValue
 * overloads write a value into the model without a running controller.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Model;

namespace Fentania {
	public class DefaultValueViewController : ViewController<DetailView>, IModelExtender {
		private const string UseDefaultValueKey = "Use default values";
		private const string CurrentObjectNotNullKey = "Current object not null";
		private const string IsNewPersistentObjectKey = "Is new PersistentObject";
		private System.ComponentModel.IContainer components;
		public DefaultValueViewController() {
			InitializeComponent();
			RegisterActions(components);
			// Starts inactive under this key, so the controller does nothing until OnViewChanged
			// reads the model flag for the actual view.
			Active[UseDefaultValueKey] = false;
		}
		protected override void OnViewChanged() {
			base.OnViewChanged();
			// Batching the key changes means activity is re-evaluated once for the combined state
			// rather than after each key.
			Active.BeginUpdate();
			try {
				Active[UseDefaultValueKey] = View != null && ((IModelDetailViewDefaultValue)View.Model).UseDefaultValue;
				Active[CurrentObjectNotNullKey] = View != null && View.CurrentObject != null;
				if(IsPersistentObject) {
					Active[IsNewPersistentObjectKey] = View != null && View.ObjectSpace.IsNewObject(View.CurrentObject);
				}
				else {
					// For non-persistent types the new-object key is removed, so only the model
					// flag and a non-null current object decide activity.
					Active.RemoveItem(IsNewPersistentObjectKey);
				}
			}
			finally {
				Active.EndUpdate();
			}
		}
		[Obsolete("Use IsPersistentObject")]
		protected bool IsXPObject {
			get { return IsPersistentObject; }
		}
		protected bool IsPersistentObject {
			// False when there is no view or its type info has no CLR type.
			get { return View != null && View.ObjectTypeInfo.Type != null && View.ObjectTypeInfo.IsPersistent; }
		}
		[Obsolete("Use SaveDefaultValues")]
		protected virtual void Accepting() {
			SaveDefaultValues();
		}
		private void dialogController_Accepting(object sender, DialogControllerAcceptingEventArgs e) {
			// Goes through the obsolete virtual Accepting, so subclasses that override it still
			// take part in saving.
			Accepting();
		}
		protected virtual void LoadDefaultValues() {
			LoadDefaultValues(GetStorageInfo());
		}
		protected virtual void LoadDefaultValues(IModelDetailView viewInfo) {
			// Null when GetStorageInfo finds no detail view with this id; the object is left
			// unchanged.
			if(viewInfo == null) {
				return;
			}
			foreach(var item in ((IModelCompositeView)viewInfo).Items.Where(a => a is IModelPropertyEditor).Cast<IModelPropertyEditorDefaultValue>()) {
				LoadDefaultValue(item, View.CurrentObject);
			}
		}
		protected virtual void LoadDefaultValue(IModelPropertyEditorDefaultValue item, object obj) {
			if(obj == null) {
				return;
			}
			if(!item.UseDefaultValue) {
				return;
			}
			// Each item has its own try, so a stored value that fails to resolve or convert is
			// logged and the loop goes on with the next item.
			try {
				if(string.IsNullOrEmpty(item.DefaultValue)) {
					return;
				}
				ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
				if(typeInfo == null) {
					return;
				}
				IMemberInfo member = typeInfo.FindMember(((IModelMemberViewItem)(IModelPropertyEditor)item).PropertyName);
				if(member == null) {
					return;
				}
				// A persistent reference is stored as its key: for example "5" is converted to the
				// member type's key type and then loaded through this object space before it is
				// assigned.
				if(member.MemberType.IsSubclassOf(typeof(XPBaseObject))) {
					object key = ObjectSpace.GetObjectKey(member.MemberType, item.DefaultValue);
					object val = ObjectSpace.GetObjectByKey(member.MemberType, key);
					member.SetValue(obj, val);
				}
				else {
					member.SetValue(obj, member.DeserializeValue(item.DefaultValue));
				}
			}
			catch(Exception exception) {
				Tracing.Tracer.LogError(exception);
			}
		}
		protected override void OnActivated() {
			base.OnActivated();
			// With a dialog, defaults are saved on accept; otherwise every commit of the object
			// space saves them.
			DialogController dialogController = Frame.GetController<DialogController>();
			if(dialogController != null) {
				dialogController.Accepting += new EventHandler<DialogControllerAcceptingEventArgs>(dialogController_Accepting);
			}
			else {
				ObjectSpace.Committed += new EventHandler(ObjectSpace_Committed);
			}
			LoadDefaultValues();
			View.CurrentObjectChanged += View_CurrentObjectChanged;
		}
		private void ObjectSpace_Committed(object sender, EventArgs e) {
			SaveDefaultValues();
		}
		protected override void OnDeactivated() {
			// Detaching a handler that was never attached has no effect, so Committed is detached
			// whatever path OnActivated took.
			ObjectSpace.Committed -= new EventHandler(ObjectSpace_Committed);
			DialogController dialogController = Frame.GetController<DialogController>();
			if(dialogController != null) {
				dialogController.Accepting -= new EventHandler<DialogControllerAcceptingEventArgs>(dialogController_Accepting);
			}
			View.CurrentObjectChanged -= View_CurrentObjectChanged;
			base.OnDeactivated();
		}
		private void View_CurrentObjectChanged(object sender, EventArgs e) {
			// Persistent objects get defaults only while new; non-persistent objects get them on
			// every change; a null object is skipped.
			if(View.CurrentObject != null && (!IsPersistentObject || View.ObjectSpace.IsNewObject(View.CurrentObject))) {
				LoadDefaultValues();
			}
		}
		protected virtual IModelDetailView GetStorageInfo() {
			// Looks up the node by view id in Application.Model; returns null when it is missing
			// or is not a detail view.
			return Application.Model.Views[View.Model.Id] as IModelDetailView;
		}
		public void SaveDefaultValues() {
			SaveDefaultValuesCore();
		}
		protected virtual void SaveDefaultValuesCore() {
			SaveDefaultValues(GetStorageInfo());
		}
		protected virtual void SaveDefaultValues(IModelDetailView viewInfo) {
			if(viewInfo == null) {
				return;
			}
			// Only items that carry the default-value extension are saved.
			foreach(var item in ((IModelCompositeView)viewInfo).Items.Where(a => a is IModelPropertyEditorDefaultValue).Cast<IModelPropertyEditorDefaultValue>()) {
				SaveDefaultValue(item, View.CurrentObject);
			}
		}
		protected virtual void SaveDefaultValue(IModelPropertyEditorDefaultValue item, object obj) {
			if(obj == null) {
				return;
			}
			if(!item.UseDefaultValue) {
				return;
			}
			// Stays null when the member's value is null, so clearing a property also clears its
			// stored default.
			string value = null;
			ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
			if(typeInfo == null) {
				return;
			}
			IMemberInfo member = typeInfo.FindMember(((IModelMemberViewItem)(IModelPropertyEditor)item).PropertyName);
			if(member == null) {
				return;
			}
			object val = member.GetValue(obj);
			if(val != null) {
				// References are stored as their key's string so LoadDefaultValue can fetch them
				// again by key; other types go through the member's serializer.
				value = member.MemberType.IsSubclassOf(typeof(XPBaseObject)) ?
					ObjectSpace.GetKeyValue(val).ToString() :
					member.SerializeValue(obj);
			}
			item.DefaultValue = value;
		}
		public static void SetDefaultValue(DetailView view, string propertyName, object value) {
			if(view == null) {
				throw new ArgumentNullException("view");
			}
			SetDefaultValue(view.Model, propertyName, value);
		}
		public static void SetDefaultValue(IModelDetailView viewInfo, string propertyName, object value) {
			if(viewInfo == null) {
				throw new ArgumentNullException("viewInfo");
			}
			if(propertyName == null) {
				throw new ArgumentNullException("propertyName");
			}
			// Items that are missing or lack the default-value extension are ignored without
			// error.
			if(viewInfo.Items[propertyName] is IModelPropertyEditorDefaultValue item) {
				SetDefaultValue(item, value);
			}
		}
		public static void SetDefaultValue(IModelPropertyEditorDefaultValue item, object value) {
			if(item == null) {
				throw new ArgumentNullException("item");
			}
			string defaultValue = null;
			// The member is resolved through the model class of the view that owns the item; items
			// outside an object view are ignored.
			IModelObjectView modelObjectView = ((IModelMemberViewItem)(IModelPropertyEditor)item).View as IModelObjectView;
			if(modelObjectView == null || modelObjectView.ModelClass == null) {
				return;
			}
			IMemberInfo member = modelObjectView.ModelClass.TypeInfo.FindMember(((IModelMemberViewItem)(IModelPropertyEditor)item).PropertyName);
			if(member == null) {
				return;
			}
			if(value != null) {
				// The pattern variable named session is the persistent object itself; its key is
				// read through its own Session.
				defaultValue = value is XPBaseObject session ?
					session.Session.GetKeyValue(value).ToString() :
					member.SerializeValue(value);
			}
			item.DefaultValue = defaultValue;
		}
		protected override void OnViewControlsCreated() {
			base.OnViewControlsCreated();
			// This runs in addition to the load in OnActivated, so defaults are applied again once
			// the editors exist.
			LoadDefaultValues();
		}
		void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
			// The casts to IModelDetailViewDefaultValue and IModelPropertyEditorDefaultValue
			// elsewhere in this controller depend on these interfaces being added to the model
			// nodes.
			extenders.Add<IModelClass, IModelClassDefaultValue>();
			extenders.Add<IModelDetailView, IModelDetailViewDefaultValue>();
			extenders.Add<IModelPropertyEditor, IModelPropertyEditorDefaultValue>();
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
		}
	}
}
