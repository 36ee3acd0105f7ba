// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Actions {
    // An action with a value editor: running it with a value stores the value and raises Execute with it.
    [ToolboxItem(true)]
    public class ParametrizedAction : ActionBase {
        public ParametrizedAction() {
        }
        public ParametrizedAction(IContainer container) : base(container) {
        }
        public event ParametrizedActionExecuteEventHandler Execute;

        public object Value { get; set; }
        public Type ValueType { get; set; }
        public string NullValuePrompt { get; set; }
        public string ShortCaption { get; set; }

        public void DoExecute(object value) {
            Value = value;
            ExecuteCore(args => {
                if (Execute != null) Execute(this, (ParametrizedActionExecuteEventArgs)args);
            }, new ParametrizedActionExecuteEventArgs(this, SelectionContext, value));
        }
    }

    public class ParametrizedActionExecuteEventArgs : SimpleActionExecuteEventArgs {
        public ParametrizedActionExecuteEventArgs(ActionBase action, ISelectionContext selectionContext, object parameterCurrentValue)
            : base(action, selectionContext) {
            ParameterCurrentValue = parameterCurrentValue;
        }
        public object ParameterCurrentValue { get; private set; }
    }

    public delegate void ParametrizedActionExecuteEventHandler(object sender, ParametrizedActionExecuteEventArgs e);
}
