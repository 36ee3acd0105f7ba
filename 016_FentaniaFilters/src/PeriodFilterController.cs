/*
 * Filters list views by a date period picked in a popup. OnViewChanged reads the view's period
 * property and deactivates the controller when none is set. Activation loads the period stored in
 * the application model's options and applies it as a named criterion. The popup's result becomes
 * the action's Value, and its ValueChanged handler reapplies the filter and saves the period back,
 * so one period is shared across list views.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using Fentania.Base;
using Fentania.Filters.Model;

namespace Fentania.Filters
{
    public class PeriodFilterController : ViewController<ListView>, IModelExtender
    {
        /// <summary>
        /// Key of this controller's entry in CollectionSource.Criteria, so replacing it leaves
        /// other named criteria untouched.
        /// </summary>
        private const string CriteriaName = "PeriodFilter";
        private System.ComponentModel.IContainer components;
        protected Fentania.Actions.PopupContainerShowAction PeriodFilterAction;
        /// <summary>
        /// Set in CustomizePopupWindowParams and read on Execute, so Execute relies on the popup
        /// having been customized first.
        /// </summary>
        private PeriodEditObject _newPeriod;
        /// <summary>
        /// Date member filtered on, taken from the list view model; null leaves the view without a
        /// period criterion.
        /// </summary>
        private IModelMember property;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.PeriodFilterAction = new Fentania.Actions.PopupContainerShowAction(this.components);
            // 
            // PeriodFilterAction
            // 
            this.PeriodFilterAction.AcceptButtonCaption = null;
            this.PeriodFilterAction.CancelButtonCaption = null;
            this.PeriodFilterAction.Caption = "Period filter";
            this.PeriodFilterAction.Category = "Filters";
            this.PeriodFilterAction.ConfirmationMessage = null;
            this.PeriodFilterAction.Id = "PeriodFilterAction";
            this.PeriodFilterAction.ImageName = "MenuBar_PeriodFilter";
            this.PeriodFilterAction.IsSizeable = false;
            this.PeriodFilterAction.Shortcut = null;
            this.PeriodFilterAction.Tag = null;
            this.PeriodFilterAction.TargetObjectsCriteria = null;
            this.PeriodFilterAction.TargetObjectsCriteriaMode = DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode.TrueForAll;
            this.PeriodFilterAction.TargetViewId = null;
            this.PeriodFilterAction.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.PeriodFilterAction.ToolTip = null;
            this.PeriodFilterAction.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
            this.PeriodFilterAction.Value = null;
            this.PeriodFilterAction.CustomizePopupWindowParams += new CustomizePopupWindowParamsEventHandler(PeriodFilterAction_CustomizePopupWindowParams);
            this.PeriodFilterAction.Execute += new PopupWindowShowActionExecuteEventHandler(popupWindowShowFilterAction_Execute);
            // 
            // PeriodFilterController
            // 
            this.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
        }

        public PeriodFilterController()
        {
            this.InitializeComponent();
            // Registers the actions held in components, so InitializeComponent must have created
            // them first.
            this.RegisterActions(this.components);
        }

        /// <summary>
        /// Backed by the action's Value; a null Value reads as PeriodStruct.Empty.
        /// </summary>
        protected PeriodStruct CurrentPeriod
        {
            get
            {
                if (this.PeriodFilterAction.Value != null)
                    return (PeriodStruct)this.PeriodFilterAction.Value;
                else
                    return PeriodStruct.Empty;
            }
            set
            {
                this.PeriodFilterAction.Value = value;
            }
        }

        /// <summary>
        /// Stored under Application.Model.Options, so every list view reads and writes the same
        /// period.
        /// </summary>
        public IModelFiltersActivePeriod ModelActivePeriod
        {
            get
            {
                return ((IModelOptionsFilters)Application.Model.Options).ActivePeriod;
            }
        }

        protected void SaveActivePeriod()
        {
            this.ModelActivePeriod.StartDate = this.CurrentPeriod.Start;
            this.ModelActivePeriod.EndDate = this.CurrentPeriod.End;
        }

        #region Event handlers

        #region PeriodFilter

        private void popupWindowShowFilterAction_Execute(Object sender, PopupWindowShowActionExecuteEventArgs args)
        {
            // Copies the edited period into the action; the ValueChanged handler attached in
            // OnActivated then filters and saves.
            PeriodFilterAction.Value = _newPeriod.Period;
        }

        protected virtual void ApplyFilter()
        {
            if (this.View == null)
                return;
            // Batches removal and addition into one criteria update; finally ends it even on the
            // early return.
            View.CollectionSource.BeginUpdateCriteria();
            try
            {
                // Removed first so that a missing property or an empty criterion drops the
                // previous filter instead of keeping it.
                View.CollectionSource.Criteria.Remove(CriteriaName);
                if (property == null)
                    return;
                CriteriaOperator criteria = CurrentPeriod.GetCriteriaOperator(property.Name);
                if (!ReferenceEquals(criteria, null))
                    View.CollectionSource.Criteria.Add(CriteriaName, criteria);
            }
            finally
            {
                View.CollectionSource.EndUpdateCriteria();
            }
        }

        private void PeriodFilterAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs args)
        {
            // A fresh in-memory object space holds the non-persistent edit object, which starts
            // from the current period.
            IObjectSpace os = DevExpress.ExpressApp.ObjectSpaceInMemory.CreateNew();
            _newPeriod = new PeriodEditObject();
            _newPeriod.Period = CurrentPeriod;
            DetailView dw = Application.CreateDetailView(os, _newPeriod);
            dw.ViewEditMode = ViewEditMode.Edit;
            args.View = dw;
        }

        protected void LoadActivePeriod()
        {
            this.CurrentPeriod = new PeriodStruct(this.ModelActivePeriod.StartDate, this.ModelActivePeriod.EndDate);
        }

        private void PeriodFilterAction_ValueChanged(object sender, EventArgs e)
        {
            ApplyFilter();
            SaveActivePeriod();
        }

        #endregion

        #endregion

        protected override void OnActivated()
        {
            base.OnActivated();
            this.Initialize();
            // Subscribed after Initialize, so the period loaded there is applied directly rather
            // than through PeriodFilterAction_ValueChanged.
            PeriodFilterAction.ValueChanged += PeriodFilterAction_ValueChanged;
        }

        protected override void OnDeactivated()
        {
            PeriodFilterAction.ValueChanged -= PeriodFilterAction_ValueChanged;
            base.OnDeactivated();
        }

        protected void Initialize()
        {
            // OnViewChanged calls this too, so it must do nothing while the controller is
            // deactivated.
            if(!this.Active) return;
            this.LoadActivePeriod();
            ApplyFilter();
        }

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
	        if(this.View == null) return;
            property = ((IModelListViewLanvafenFilters)View.Model).PeriodFilterProperty;
            // Deactivating the controller for list views with no period property also hides its
            // action.
            Active["PropertyName is not empty"] = property != null && !String.IsNullOrEmpty(property.Name);
            this.Initialize();
        }

        void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
	        // These extensions make the casts in ModelActivePeriod and OnViewChanged valid.
	        extenders.Add<IModelOptions, IModelOptionsFilters>();
	        extenders.Add<IModelClass, IModelClassFilters>();
	        extenders.Add<IModelListView, IModelListViewLanvafenFilters>();
        }
    }
}
