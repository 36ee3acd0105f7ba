using System;
using DevExpress.ExpressApp.Actions;
using Fentania.Arms.Model;

namespace Fentania.Arms {
    /// <summary>
    /// Asks for the item of a model node; a handler that knows the node's kind sets
    /// ArmItemInstance, built with ArmItemsAction and NodeId (the prefix of its Id).
    /// </summary>
    public class CreateCustomArmItemEventArgs : EventArgs {
        public CreateCustomArmItemEventArgs(IModelArmItem model, SingleChoiceAction armItemsAction, string nodeId) {
            Model = model;
            ArmItemsAction = armItemsAction;
            NodeId = nodeId;
        }
        public IModelArmItem Model { get; private set; }
        public SingleChoiceAction ArmItemsAction { get; private set; }
        public string NodeId { get; private set; }
        public ArmItemBase ArmItemInstance { get; set; }
    }
}
