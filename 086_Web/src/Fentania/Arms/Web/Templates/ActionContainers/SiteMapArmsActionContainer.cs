/*
 * Shows the items of a single-choice action as a site map tree. Register keeps only a
 * SingleChoiceAction, builds the tree at once and rebuilds it whenever the action's items change.
 * Each rebuild replaces the provider and data source instead of editing them. Top-level items
 * become root nodes, and nested items are added recursively under their parent node.
 */
using System;
using DevExpress.ExpressApp.Actions;
using DevExpress.Web.ASPxSiteMapControl;
using System.Web;
using DevExpress.ExpressApp.Templates;
using System.ComponentModel;
using DevExpress.ExpressApp;
using System.Collections.ObjectModel;
namespace Fentania.Arms.Web.Templates.ActionContainers {
	internal class SiteMapArmsActionContainer : ASPxSiteMapControl, IActionContainer, ISupportUpdate {
		public const string DefaultId = "Arms";
		private string containerId;
		private SingleChoiceAction action;
		private UnboundSiteMapProvider provider;
		private ASPxSiteMapDataSource dataSource;
		public SiteMapArmsActionContainer() {
			containerId = DefaultId;
			// A fresh Guid is appended so that several instances on one page get distinct control
			// ids.
			ID = "SiteMapArmsActionContainer"+ Guid.NewGuid().ToString();
		}
		public ReadOnlyCollection<ActionBase> Actions {
			get { return new ReadOnlyCollection<ActionBase>(new ActionBase[] { action }); }
		}
		[DefaultValue(DefaultId)]
		public string ContainerId {
			get { return containerId; }
			set { containerId = value; }
		}
		public void Register(ActionBase action) {
			// Actions of any other type are ignored and do not replace the registered action.
			SingleChoiceAction sourceAction = action as SingleChoiceAction;
			if (sourceAction != null) {
                this.action = sourceAction;
                createARMS();
                this.action.ItemsChanged += new EventHandler<ItemsChangedEventArgs>(action_ItemsChanged);
			}
		}
		private void action_ItemsChanged(object sender, EventArgs e) {
			createARMS();
		}
        private void createARMS() {
            BeginUpdate();

            try {
                provider = new UnboundSiteMapProvider();
                SiteMapNode node;
                foreach (ChoiceActionItem item in action.Items) {
                    node = provider.CreateNode(string.Empty, item.Caption);
                    provider.AddSiteMapNode(node);
                    createARMs(node, item);
                }

                dataSource = new ASPxSiteMapDataSource();
                dataSource.Provider = provider;
                DataSource = dataSource;
            }
            finally {
                // This sits in finally so the update bracket is closed even when building the tree
                // throws.
                EndUpdate();
            }
        }
        private void createARMs(SiteMapNode parentNode, ChoiceActionItem parentItem) {
            // A null item adds nothing, and the recursion otherwise ends at items that have no
            // children.
            if (parentItem == null) {
                return;
            }
            SiteMapNode node;
            foreach (ChoiceActionItem item in parentItem.Items) {
                node = provider.CreateNode(string.Empty, item.Caption);
                provider.AddSiteMapNode(node, parentNode);
                createARMs(node, item);
            }
        }
        public void BeginUpdate() {
        }
        public void EndUpdate() {
        }
	}
}
