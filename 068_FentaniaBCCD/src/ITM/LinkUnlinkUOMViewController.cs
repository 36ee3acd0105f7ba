/*
 * Provides link and unlink actions for the list of units shown nested inside an item's detail
 * view. Adding opens a popup in a separate object space, where the user picks a unit group, a rate
 * and a rounding. Accepting creates one conversion record for each unit in that group, tied to the
 * item, and commits. Removing deletes the item's conversion records for the selected units and
 * commits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;

namespace Fentania.BC.CD.ITM
{
    public class LinkUnlinkUOMViewController : ViewController<ListView>
    {
        private IContainer components;
        private PopupWindowShowAction AddUOM;
        private SimpleAction RemoveUOM;

        public LinkUnlinkUOMViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// The outer view's current object is the item that owns this nested list; without a nested
        /// frame or an item the action does nothing.
        /// </summary>
        private void RemoveUOM_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            NestedFrame nestedFrame = Frame as NestedFrame;
            if (nestedFrame == null) return;
            UOMObject uomObject = nestedFrame.ViewItem.View.CurrentObject as UOMObject;
            if (uomObject == null) return;
            // Records are matched by the item's key in string form plus the selected units as
            // SourceUOM, and the deletion is committed at once, without a separate save.
            IList<UOMConversion> conversions = ObjectSpace.GetObjects<UOMConversion>(CriteriaOperator.Parse("UOMObjectKey = ? AND SourceUOM in ?", ObjectSpace.GetKeyValueAsString(uomObject),
                                                                                                            e.SelectedObjects));
            ObjectSpace.Delete(conversions);
            ObjectSpace.CommitChanges();
        }

        /// <summary>
        /// The group's base unit gets the entered rate as is. Every other unit gets its group-level
        /// rate to that base times the entered rate: a unit with group rate 0.001 and an entered
        /// rate of 2 gets 0.002.
        /// </summary>
        private void AddUOM_Execute(object sender, PopupWindowShowActionExecuteEventArgs e)
        {
            AddUOMHelper helper = e.PopupWindow.View.CurrentObject as AddUOMHelper;
            if (helper == null) return;

            NestedFrame nestedFrame = Frame as NestedFrame;
            if (nestedFrame == null) return;

            UOMObject uomObject = nestedFrame.ViewItem.View.CurrentObject as UOMObject;
            if (uomObject == null) return;

            // A group with no base unit is ignored, because the rates of the other units are
            // relative to it.
            if (helper.UOM == null || helper.UOM.BaseUOM == null) return;
            UOM baseUOM = helper.UOM.BaseUOM;
            UOMConversion conversion = ObjectSpace.CreateObject<UOMConversion>();
            // The unit comes from the popup's separate object space, so it is first fetched into
            // this controller's object space before it is assigned.
            conversion.SourceUOM = ObjectSpace.GetObject(baseUOM);
            conversion.UOMObject = uomObject;
            conversion.Rate = helper.Rate;
            conversion.Precision = helper.Round;

            foreach (UOM uom in helper.UOM.UOMs.Where(x => x != baseUOM))
            {
                conversion = ObjectSpace.CreateObject<UOMConversion>();
                conversion.SourceUOM = ObjectSpace.GetObject(uom);
                conversion.UOMObject = uomObject;
                // Passing a null item makes the utility use the unit's group-level conversion to
                // its group's base unit.
                conversion.Rate = UOMConversionUtility.Convert(null, uom, helper.Rate);
                conversion.Precision = helper.Round;
            }
            ObjectSpace.CommitChanges();
        }

        /// <summary>
        /// Offers every unit group except the group of the item's current base unit; that exclusion
        /// requires the item to have a base unit with a group.
        /// </summary>
        private void AddUOM_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            // The popup works in its own new object space, so nothing created or edited in the
            // popup touches the item's object space until Execute copies it across.
            IObjectSpace directObjectSpace = Application.CreateObjectSpace();
            List<GroupUOM> list = directObjectSpace.GetObjects<GroupUOM>().ToList();
            NestedFrame nestedFrame = Frame as NestedFrame;
            if (nestedFrame != null)
            {
                UOMObject uomObject = nestedFrame.ViewItem.View.CurrentObject as UOMObject;
                if (uomObject != null)
                {
                    list.Remove(directObjectSpace.GetObject(uomObject.BaseUOM.Group));
                }
            }
            AddUOMHelper helper = new AddUOMHelper(list);
            DetailView view = Application.CreateDetailView(directObjectSpace, helper);

            e.View = view;
            e.Context = TemplateContext.PopupWindow;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The remove action needs at least one selected row, and the controller is active only on
        /// nested list views of units.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AddUOM = new PopupWindowShowAction(components);
            RemoveUOM = new SimpleAction(components);
            AddUOM.AcceptButtonCaption = null;
            AddUOM.CancelButtonCaption = null;
            AddUOM.Caption = "Add UOM";
            AddUOM.ConfirmationMessage = null;
            AddUOM.Id = "AddUOM";
            AddUOM.ImageName = "Action_Link";
            AddUOM.ToolTip = null;
            AddUOM.CustomizePopupWindowParams += AddUOM_CustomizePopupWindowParams;
            AddUOM.Execute += AddUOM_Execute;
            RemoveUOM.Caption = "Remove UOM";
            RemoveUOM.ConfirmationMessage = null;
            RemoveUOM.Id = "RemoveUOM";
            RemoveUOM.ImageName = "Action_Unlink";
            RemoveUOM.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            RemoveUOM.ToolTip = null;
            RemoveUOM.Execute += RemoveUOM_Execute;
            TargetObjectType = typeof(UOM);
            TargetViewNesting = Nesting.Nested;
            TargetViewType = ViewType.ListView;
            TypeOfView = typeof(ListView);
        }
    }

    /// <summary>
    /// Popup-only, non-persistent holder for the user's choices; the defaults are a rate of 1 and a
    /// rounding of 3 digits.
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    [DomainComponent]
    public class AddUOMHelper
    {
        public AddUOMHelper(IList<GroupUOM> availableGroups)
        {
            AvailableGroups = availableGroups;
            Rate = 1;
            Round = 3;
        }

        [Browsable(false)]
        private IList<GroupUOM> AvailableGroups { get; set; }

        [DataSourceProperty("AvailableGroups")]
        public GroupUOM UOM { get; set; }

        [ModelDefault("DisplayFormat", "###########0.0000")]
        [ModelDefault("EditMask", "###########0.0000")]
        public decimal Rate { get; set; }
        /// <summary>
        /// Copied to the Precision of each created record, which the conversion utility uses when
        /// it rounds the rate.
        /// </summary>
        public int Round { get; set; }
    }
}
