// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Editors {
    // A detail view item that shows the actions of its model's action container: the frame's actions whose
    // category is that container's Id. The platform's item makes the control that shows them.
    public class ActionContainerViewItem : ViewItem, IActionContainer {
        private readonly List<ActionBase> actions = new List<ActionBase>();

        public ActionContainerViewItem(IModelActionContainerViewItem model, Type objectType) : base(objectType, model.Id) {
            Model = model;
        }
        public IModelActionContainerViewItem Model { get; private set; }
        private string containerId;
        public string ContainerId {
            get { return containerId ?? (Model.ActionContainer != null ? Model.ActionContainer.Id : null); }
            set { containerId = value; }
        }
        public ReadOnlyCollection<ActionBase> Actions {
            get { return actions.AsReadOnly(); }
        }
        public virtual void Register(ActionBase action) {
            if (!actions.Contains(action)) actions.Add(action);
        }
    }
}
