/*
 * Lets the user pick several objects of LookupObjectType in a popup list and hands the accepted
 * selection to the overridable Choice, optionally committing afterwards. The controller stays
 * inactive until a non-null LookupObjectsAction is assigned. Activation builds LookUpEditorHelper
 * from this controller's model node and subscribes to the action's events; deactivation
 * unsubscribes and clears the helper. The popup view comes from CreateLookupView, using either an
 * overriding CollectionSource or a new one filtered by Criteria. The application model is extended
 * so that each controller node carries the multiple-lookup settings read through Model.
 */
namespace Fentania
{
    using System;
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Design;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Security;
    using DevExpress.ExpressApp.Templates;
    using Fentania.Model;
    using Fentania.Utils;

    /// <summary>
    /// multiple select objects lookup listview controller
    /// </summary>
    public class MultipleLookupViewController : ViewController, IModelExtender
    {
        #region Variables

        /// <summary>
        /// Key of the Active item that holds the controller off. The LookupObjectsAction setter
        /// removes it and the constructor adds it.
        /// </summary>
        private const string activeItemName = "Not specified LookupObjectsAction";

        PopupWindowShowAction lookupObjectsAction;
        #endregion
        #region constructors / destructors
        /// <summary>
        /// initializes the instance of the MultipleLookupViewController class.
        /// </summary>
        public MultipleLookupViewController()
        {
            InitializeComponent();

            this.RegisterActions(this.components);

            if (!base.DesignMode)
            {
                // Outside the designer, a newly created controller is inactive until a lookup
                // action is assigned.
                Active.SetItemValue(activeItemName, false);
            }
        }
        #endregion

        #region virtual properties / methods
        /// <summary>
        /// When true, the view's object space is committed right after Choice returns.
        /// </summary>
        public bool AutoCommit { get; set; }

        [Category("LookUp")]
        public PopupWindowShowAction LookupObjectsAction
        {
            get { return lookupObjectsAction; }
            set
            {
                lookupObjectsAction = value;
                // In design mode Active is not touched, so the designer can assign or clear the
                // action freely.
                if (!base.DesignMode)
                {
                    if (lookupObjectsAction == null)
                    {
                        // Clearing the action puts the controller back into the inactive state.
                        Active.SetItemValue(activeItemName, false);
                    }
                    else
                    {
                        Active.RemoveItem(activeItemName);
                    }
                }
            }
        }

        /// <summary>
        /// Represents a View associated with the current Controller.
        /// </summary>
        [Browsable(false)]
        protected new ListView View
        {
            // Throws InvalidCastException when the current view is not a ListView.
            get { return (ListView)base.View; }
        }

        /// <summary>
        /// Gets or sets the <see cref="System.Type"/> of objects to be displayed in a Lookup ListView. <para/>
        /// 
        /// This property specifies the <see cref="System.Type"/> of objects to be displayed in a Lookup ListView.<para/>
        /// </summary>

        [DefaultValue(null)]
        [Category("LookUp")]
        [TypeConverter(typeof(BusinessClassTypeConverter<object>))]
        public Type LookupObjectType { get; set; }

        void lookupObjectsAction_Execute(object sender, PopupWindowShowActionExecuteEventArgs e)
        {
            Choice(e);

            // Choice runs first, so the commit includes the changes it made. The popup list uses
            // the same ObjectSpace, so objects chosen there belong to the committed space.
            if (AutoCommit) View.ObjectSpace.CommitChanges();
        }

        /// <summary>
        /// Processes the objects selected in the lookup popup window.
        /// </summary>
        /// <param name="args">The arguments of the popup window action execution.</param>
        protected virtual void Choice(PopupWindowShowActionExecuteEventArgs args)
        {
        }

        public IModelControllerMultipleLookup Model
        {
            get
            {
                // Finds this controller's node by Name under ActionDesign.Controllers. The as-cast
                // yields null when the node is absent or not extended, and OnActivated then fails
                // reading LookupListView.
                return Application.Model.ActionDesign.Controllers[Name] as IModelControllerMultipleLookup;
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // The helper is recreated on each activation and reset to null in OnDeactivated.
            // Subclasses can therefore rely on it only while the controller is active.
            LookUpEditorHelper = new LookupEditorHelper(Application, ObjectSpace, LookupObjectTypeInfo, null)
            { LookupView = Model.LookupListView };

            if (LookupObjectsAction != null)
            {
                LookupObjectsAction.CustomizePopupWindowParams += lookupObjectsAction_CustomizePopupWindowParams;
                LookupObjectsAction.CustomizeTemplate += lookupObjectsAction_CustomizeTemplate;
                LookupObjectsAction.Execute += lookupObjectsAction_Execute;
            }
        }

        ITypeInfo LookupObjectTypeInfo
        {
            get {
                // Resolved anew on every read, so a later change to LookupObjectType takes effect
                // at the next activation.
                return XafTypesInfo.Instance.FindTypeInfo(LookupObjectType);   
            }            
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();

            if (LookupObjectsAction != null)
            {
                LookupObjectsAction.CustomizePopupWindowParams -= lookupObjectsAction_CustomizePopupWindowParams;
                LookupObjectsAction.CustomizeTemplate -= lookupObjectsAction_CustomizeTemplate;
                LookupObjectsAction.Execute -= lookupObjectsAction_Execute;
            }
            // Drops the helper so that no stale helper is used after deactivation.
            LookUpEditorHelper = null;
        }

        void lookupObjectsAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            CustomizePopupWindowParams(e);
        }

        protected void CustomizePopupWindowParams(CustomizePopupWindowParamsEventArgs e)
        {
            e.View = CreateLookupView();
            // Accepting the popup does not save anything itself; saving happens only through
            // AutoCommit or the caller.
            e.DialogController.SaveOnAccept = false;
            // The Accept action is enabled only while one or more objects are selected in the
            // lookup list.
            e.DialogController.AcceptAction.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            e.Context = TemplateContext.LookupWindow;
        }

        void lookupObjectsAction_CustomizeTemplate(object sender, CustomizeTemplateEventArgs e)
        {
            CustomizeLookupTemplate(e.Template);
        }

        /// <summary>
        /// The default of null adds an empty criterion, so all objects of LookupObjectType are
        /// listed.
        /// </summary>
        protected virtual CriteriaOperator Criteria { get { return null; } }

        protected LookupEditorHelper LookUpEditorHelper { get; private set; }

        protected virtual CollectionSourceBase CollectionSource
        {
            get
            {
                return null;
            }
        }

        protected virtual View CreateLookupView()
        {
            var lookupListViewId = Application.FindLookupListViewId(LookupObjectType);
            var collectionSource = CollectionSource;
            // An overriding CollectionSource is used as given, and Criteria is not applied to it.
            if (collectionSource == null)
            {
                collectionSource = Application.CreateCollectionSource(ObjectSpace, LookupObjectType, lookupListViewId);
                // Stored under a fixed key, so a later Add with the same key on this source would
                // address the same entry.
                collectionSource.Criteria.Add("PermanentLookupCriteria", Criteria);
            }
            // false creates the list as a non-root view, as required for a popup nested in the
            // current frame.
            return Application.CreateListView(lookupListViewId, collectionSource, false);
        }

        protected virtual void CustomizeLookupTemplate(IFrameTemplate template)
        {
            // A template whose type name equals the checked string is skipped. Any other non-null
            // template must implement ILookupPopupFrameTemplate, or the cast throws.
            if (template != null && template.GetType().FullName != "ASP.default_aspx")
            {
                ((ILookupPopupFrameTemplate)template).IsSearchEnabled = true;
            }
        }
        #endregion
          #region IModelExtender Members

        void DevExpress.ExpressApp.IModelExtender.ExtendModelInterfaces(DevExpress.ExpressApp.Model.ModelInterfaceExtenders extenders)
        {
            // Adding the interface to every controller node is what lets the as-cast in the Model
            // getter succeed.
            extenders.Add<IModelController, IModelControllerMultipleLookup>();
        }
        #endregion

  

        #region Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for explicit disposal, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion

    }
}
