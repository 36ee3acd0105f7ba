/*
 * Retitles the Own and Partnet fields of a Contract detail view with the role names from the
 * contract's ContractType. The captions are set on ControlsCreating, so the new text is in place
 * before the controls are built. The controller subscribes to that event while it is active and
 * unsubscribes when it is deactivated.
 */
using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Fentania.BC.CD;

namespace Fentania.BC.CD.Relation
{
    public class RenameFieldsForContractViewController : ViewController<DetailView>
    {
        private IContainer components;

        public RenameFieldsForContractViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            View.ControlsCreating += ViewControlsCreating;
        }

        void ViewControlsCreating(object sender, EventArgs e)
        {
            Contract contract = View.CurrentObject as Contract;
            if (contract == null) { return; }
            // Without a contract or a contract type, the default captions stay.
            if (contract.ContractType == null) { return; }

            // The items are those of the members "Own" and "Partnet".
            ViewItem itemOwnCompany = View.Items.FirstOrDefault(x => x.Id == "Own");
            if(itemOwnCompany != null){
                // An empty role falls back to the member's model caption. For example,
                // RoleOwnCompany "Buyer" shows Buyer, while an empty role shows the normal caption
                // of Own.
                itemOwnCompany.Caption = !string.IsNullOrEmpty(contract.ContractType.RoleOwnCompany) ? contract.ContractType.RoleOwnCompany : CaptionHelper.GetMemberCaption(typeof(Contract), "Own");
            }

            ViewItem itemPartner = View.Items.FirstOrDefault(x => x.Id == "Partnet");
            if (itemPartner != null)
            {
                // The partner field follows the same rule, using RolePartner and the Partnet
                // member caption.
                itemPartner.Caption = !string.IsNullOrEmpty(contract.ContractType.RolePartner) ? contract.ContractType.RolePartner : CaptionHelper.GetMemberCaption(typeof(Contract), "Partnet");
            }
        }

        protected override void OnDeactivated()
        {
            // Mirrors OnActivated, so the handler is attached only while the controller is active.
            View.ControlsCreating -= ViewControlsCreating;
            base.OnDeactivated();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TargetObjectType = typeof(Contract);
            TargetViewType = ViewType.DetailView;
            TypeOfView = typeof(DetailView);
        }
    }
}
