/*
 * Adds two check actions to list views of IStatusSupport objects; they hide or show archived and
 * draft records by putting named criteria on the collection source. The check states are stored in
 * the list view's model node through the IModelListViewStatusFilter extension this controller
 * registers. They are read back when the view's controls are created and written whenever a check
 * changes or the view saves its model. A change to either action rebuilds both criteria and saves
 * both flags.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using Fentania.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC
{
    /// <summary>
    /// Provide filtering functionality depending on StatusSupport nodes.
    /// Has ShowArchiveAction and ShowDraftAction.
    /// </summary>
    public class StatusFilterViewController : ViewController, IModelExtender
    {

        #region Designer generated code

        private IContainer components;
        /// <summary>
        /// By default archive is unchecked, which hides archived records, and draft is checked,
        /// which shows drafts.
        /// </summary>
        private Fentania.Actions.CheckAction showArchiveAction;
        private Fentania.Actions.CheckAction showDraftAction;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.showArchiveAction = new Fentania.Actions.CheckAction(this.components);
            this.showDraftAction = new Fentania.Actions.CheckAction(this.components);
            // 
            // showArchiveAction
            // 
            this.showArchiveAction.Caption = "Show archive";
            this.showArchiveAction.Category = "Filters";
            this.showArchiveAction.Checked = false;
            this.showArchiveAction.ConfirmationMessage = null;
            this.showArchiveAction.Id = "ShowArchive";
            this.showArchiveAction.ImageName = "Status_ShowArchive";
            this.showArchiveAction.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Image;
            this.showArchiveAction.Shortcut = null;
            this.showArchiveAction.Tag = null;
            this.showArchiveAction.TargetObjectsCriteria = null;
            this.showArchiveAction.TargetViewId = null;
            this.showArchiveAction.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.showArchiveAction.ToolTip = null;
            this.showArchiveAction.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
            this.showArchiveAction.CheckedChanged += new System.EventHandler<System.EventArgs>(this.showArchiveAction_CheckedChanged);
            // 
            // showDraftAction
            // 
            this.showDraftAction.Caption = "Show draft";
            this.showDraftAction.Category = "Filters";
            this.showDraftAction.Checked = true;
            this.showDraftAction.ConfirmationMessage = null;
            this.showDraftAction.Id = "ShowDraft";
            this.showDraftAction.ImageName = "Status_ShowDraft";
            this.showDraftAction.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Image;
            this.showDraftAction.Shortcut = null;
            this.showDraftAction.Tag = null;
            this.showDraftAction.TargetObjectsCriteria = null;
            this.showDraftAction.TargetViewId = null;
            this.showDraftAction.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.showDraftAction.ToolTip = null;
            this.showDraftAction.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
            this.showDraftAction.CheckedChanged += new System.EventHandler<System.EventArgs>(this.showDraftAction_CheckedChanged);
            // 
            // StatusFilterViewController
            // 
            this.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.ListView);

        }

        #endregion

        #region Controller
        /// <summary>
        /// Constructor
        /// </summary>
        public StatusFilterViewController()
        {
            //
            // Required for Designer support
            //
            this.InitializeComponent();

            // Registers both actions with the controller so they appear while it is active.
            this.RegisterActions(components);

            // The controller is active only for list views whose object type is IStatusSupport or
            // implements it.
            this.TargetObjectType = typeof(IStatusSupport);
        }

        #region Methods

        /// <summary>
        /// See <see cref="ViewController.OnActivated"/>.
        /// </summary>
        protected override void OnActivated()
        {
            base.OnActivated();
            // Saves the check states whenever the view saves its model. The handler is removed in
            // OnDeactivated.
            View.CustomModelSaving += View_CustomModelSaving;

            // The filter is applied with the actions' current check states here; the saved states
            // are loaded later, in OnViewControlsCreated.
            RefreshFilter();
        }

        /// <summary>
        /// Reloads current IModelListViewStatusFilter settings
        /// </summary>
        protected virtual void ReloadSettins()
        {
            // With no template or view yet there is nothing to sync, so the method returns and the
            // actions keep their current states.
            if (Frame.Template == null || View == null)
            {
                return;
            }

            // The cast gives null when the view's model is not a list view node, and then nothing
            // is loaded.
            var modelListView = View.Model as Fentania.BC.Model.IModelListViewStatusFilter;

            if (modelListView == null)
            {
                return;
            }

            var showArchive = modelListView.ShowArchive;
            var showDraft = modelListView.ShowDraft;
            ShowArchiveAction.Checked = showArchive;
            ShowDraftAction.Checked = showDraft;
        }

        /// <summary>
        /// Saves visible actions status to view's IModelListViewStatusFilter
        /// </summary>

        protected virtual void SaveSettings()
        {
            if (Frame.Template == null || View == null)
            {
                return;
            }

            var modelListView = View.Model as Fentania.BC.Model.IModelListViewStatusFilter;

            if (modelListView == null)
            {
                return;
            }

            // Both flags are written, whichever one changed.
            modelListView.ShowArchive = ShowArchiveAction.Checked;
            modelListView.ShowDraft = ShowDraftAction.Checked;
        }


        private void View_CustomModelSaving(object sender, HandledEventArgs e)
        {
            SaveSettings();
        }

        #endregion


        #region Filters

        /// <summary>
        /// ShowArchive associated CheckAction
        /// </summary>
        public CheckAction ShowArchiveAction
        {
            get
            {
                return showArchiveAction;
            }
        }

        /// <summary>
        /// ShowDraftAction associated CheckAction
        /// </summary>
        public CheckAction ShowDraftAction
        {
            get
            {
                return showDraftAction;
            }
        }

        /// <summary>
        /// Removes "Do not show archive" criteria from CollectionSource if ShowArchive = true
        /// </summary>

        public virtual void RefreshFilter()
        {
            var listView = View as DevExpress.ExpressApp.ListView;
            if (listView == null)
            {
                return;
            }

            // Active counts as true only while all of its keys are true. When the controller is
            // inactive, both criteria are removed.
            if (!showArchiveAction.Checked && Active)
            {
                // Keeps only records whose CurrentStatus compares below Archive.
                listView.CollectionSource.Criteria["HideArchive"] = new BinaryOperator("CurrentStatus", StatusTypes.Archive, BinaryOperatorType.Less);
            }
            else
            {
                listView.CollectionSource.Criteria.Remove("HideArchive");
            }

            if (!showDraftAction.Checked && Active)
            {
                // Keeps only records whose CurrentStatus compares above Draft. With both actions
                // unchecked, the two criteria together leave records strictly between Draft and
                // Archive.
                listView.CollectionSource.Criteria["HideDraft"] = new BinaryOperator("CurrentStatus", StatusTypes.Draft, BinaryOperatorType.Greater);
            }
            else
            {
                listView.CollectionSource.Criteria.Remove("HideDraft");
            }
        }

        private void showArchiveAction_CheckedChanged(object sender, EventArgs e)
        {
            ShowArchiveChanged();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called when ShowArchiveAction changed
        /// </summary>
        protected virtual void ShowArchiveChanged()
        {
            // The filter is refreshed first and then both check states are saved to the model.
            RefreshFilter();
            SaveSettings();
        }


        protected override void OnDeactivated()
        {
            // Detaches the handler attached in OnActivated.
            View.CustomModelSaving -= View_CustomModelSaving;
            base.OnDeactivated();
        }

        /// <summary>
        /// Called when ShowDraftAction changed
        /// </summary>
        private void showDraftAction_CheckedChanged(object sender, EventArgs e)
        {
            ShowDraftChanged();
        }

        /// <summary>
        /// Called when ShowDraftAction changed
        /// </summary>
        protected virtual void ShowDraftChanged()
        {
            RefreshFilter();
            SaveSettings();
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
            // Loads the saved check states once the controls exist; it returns early while the
            // frame has no template.
            ReloadSettins();
        }
        #endregion

        #region IModelExtender Implementation

        void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            // Because of this extension, every list view node has the ShowArchive and ShowDraft
            // settings that ReloadSettins and SaveSettings use.
            extenders.Add<IModelListView, Fentania.BC.Model.IModelListViewStatusFilter>();
        }
        #endregion
        #endregion
    }
}
