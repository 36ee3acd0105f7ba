// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.XtraBars;

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers {
    // The actions of one container id as links of a bar or sub menu, the first beginning a group.
    // Their items come from the bar action items factory.
    public class BarActionContainer : IActionContainer, IDisposable {
        private readonly List<ActionBase> actions = new List<ActionBase>();
        private readonly List<BarActionBaseItem> items = new List<BarActionBaseItem>();
        private readonly BarManager manager;
        private readonly BarItemLinkCollection links;

        public BarActionContainer(string containerId, BarManager manager, BarItemLinkCollection links) {
            ContainerId = containerId;
            this.manager = manager;
            this.links = links;
        }
        public string ContainerId { get; set; }
        public ReadOnlyCollection<ActionBase> Actions {
            get { return actions.AsReadOnly(); }
        }
        public IList<BarActionBaseItem> Items {
            get { return items.AsReadOnly(); }
        }
        public void Register(ActionBase action) {
            if (actions.Contains(action)) return;
            actions.Add(action);
            BarActionBaseItem item = BarActionItemsFactoryProvider.Instance.CreateBarActionItemsFactory(manager).CreateBarActionItem(action);
            if (item == null || item.Control == null) return;
            items.Add(item);
            links.Add(item.Control).BeginGroup = items.Count == 1;
        }
        public void Dispose() {
            foreach (BarActionBaseItem item in items) {
                links.Remove(item.Control);
                item.Dispose();
            }
            items.Clear();
            actions.Clear();
        }
    }
}
