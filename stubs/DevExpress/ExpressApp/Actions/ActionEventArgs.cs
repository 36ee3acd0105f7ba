// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;

namespace DevExpress.ExpressApp.Actions {
    public class ActionBaseEventArgs : EventArgs {
        public ActionBaseEventArgs(ActionBase action) {
            Action = action;
            ShowViewParameters = new ShowViewParameters();
        }
        public ActionBase Action { get; private set; }
        public ShowViewParameters ShowViewParameters { get; private set; }
    }

    public class SimpleActionExecuteEventArgs : ActionBaseEventArgs {
        public SimpleActionExecuteEventArgs(ActionBase action, ISelectionContext selectionContext) : base(action) {
            SelectedObjects = selectionContext != null ? selectionContext.SelectedObjects : new object[0];
            CurrentObject = selectionContext != null ? selectionContext.CurrentObject : null;
        }
        public IList SelectedObjects { get; private set; }
        public object CurrentObject { get; private set; }
    }

    public class SingleChoiceActionExecuteEventArgs : SimpleActionExecuteEventArgs {
        public SingleChoiceActionExecuteEventArgs(ActionBase action, ISelectionContext selectionContext, ChoiceActionItem selectedChoiceActionItem)
            : base(action, selectionContext) {
            SelectedChoiceActionItem = selectedChoiceActionItem;
        }
        public ChoiceActionItem SelectedChoiceActionItem { get; private set; }
    }

    public class PopupWindowShowActionExecuteEventArgs : SimpleActionExecuteEventArgs {
        public PopupWindowShowActionExecuteEventArgs(ActionBase action, ISelectionContext selectionContext, Window popupWindow)
            : base(action, selectionContext) {
            PopupWindow = popupWindow;
            CanCloseWindow = true;
        }
        public Window PopupWindow { get; private set; }
        // False keeps the popup open after Execute.
        public bool CanCloseWindow { get; set; }
        public View PopupWindowView {
            get { return PopupWindow != null ? PopupWindow.View : null; }
        }
        public IList PopupWindowViewSelectedObjects {
            get { return PopupWindowView != null ? PopupWindowView.SelectedObjects : new object[0]; }
        }
        public object PopupWindowViewCurrentObject {
            get { return PopupWindowView != null ? PopupWindowView.CurrentObject : null; }
        }
    }

    public class CustomizePopupWindowParamsEventArgs : EventArgs {
        public CustomizePopupWindowParamsEventArgs(XafApplication application, DevExpress.ExpressApp.SystemModule.DialogController dialogController) {
            Application = application;
            DialogController = dialogController;
            Context = TemplateContext.PopupWindow;
            IsSizeable = true;
        }
        public XafApplication Application { get; private set; }
        public View View { get; set; }
        public DevExpress.ExpressApp.SystemModule.DialogController DialogController { get; set; }
        public TemplateContext Context { get; set; }
        public bool IsSizeable { get; set; }
    }

    public class ActionChangedEventArgs : EventArgs {
        public ActionChangedEventArgs(ActionChangedType changedPropertyType) {
            ChangedPropertyType = changedPropertyType;
        }
        public ActionChangedType ChangedPropertyType { get; private set; }
    }

    public class ItemsChangedEventArgs : EventArgs {
        public ItemsChangedEventArgs(ChoiceActionItem item, ChoiceActionItemChangesType changesType) {
            Item = item;
            ChangesType = changesType;
        }
        public ChoiceActionItem Item { get; private set; }
        public ChoiceActionItemChangesType ChangesType { get; private set; }
    }

    public delegate void SimpleActionExecuteEventHandler(object sender, SimpleActionExecuteEventArgs e);
    public delegate void SingleChoiceActionExecuteEventHandler(object sender, SingleChoiceActionExecuteEventArgs e);
    public delegate void PopupWindowShowActionExecuteEventHandler(object sender, PopupWindowShowActionExecuteEventArgs e);
    public delegate void CustomizePopupWindowParamsEventHandler(object sender, CustomizePopupWindowParamsEventArgs e);
}
