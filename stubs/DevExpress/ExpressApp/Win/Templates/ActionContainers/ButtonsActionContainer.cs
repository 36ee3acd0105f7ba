// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers {
    // Simple actions as buttons of a panel, right-aligned (a dialog's OK and Cancel); a button
    // shows while its action is active.
    public class ButtonsActionContainer : FlowLayoutPanel, IActionContainer {
        private readonly List<ActionBase> actions = new List<ActionBase>();

        public ButtonsActionContainer(string containerId) {
            ContainerId = containerId;
            FlowDirection = FlowDirection.RightToLeft;
            AutoSize = true;
            Dock = DockStyle.Bottom;
            Padding = new Padding(4);
        }
        public string ContainerId { get; set; }
        public ReadOnlyCollection<ActionBase> Actions {
            get { return actions.AsReadOnly(); }
        }
        public void Register(ActionBase action) {
            SimpleAction simpleAction = action as SimpleAction;
            // Actions other than simple actions get no button in this stub, while the real XAF
            // buttons container also shows other action types, such as popup window actions.
            if (simpleAction == null || actions.Contains(action)) return;
            actions.Add(action);
            Button button = new Button { Name = action.Id, AutoSize = true };
            button.Click += delegate { BarActionBaseItem.Execute(simpleAction, simpleAction.DoExecute); };
            System.EventHandler<ActionChangedEventArgs> update = delegate {
                button.Text = action.Caption;
                button.Enabled = action.Enabled;
                button.Visible = action.Active;
            };
            action.Changed += update;
            button.Disposed += delegate { action.Changed -= update; };
            update(null, null);
            Controls.Add(button);
            if (action.Id == "DialogOK" && FindForm() != null) FindForm().AcceptButton = button;
        }
    }
}
