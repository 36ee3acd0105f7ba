/*
 * Shows a popup-container action as a read-only drop-down editor whose drop-down area is a window
 * template hosting a view. The frame is the action's existing window or, if there is none, a new
 * window. A new window gets controllers from XafApplication's non-public CreateControllers, minus
 * a RegisterThemeAssemblyController, and is registered with the action. CreateControlCore sets up
 * that frame, attaches the template and the popup view, and the ValueChanged handler keeps the
 * editor's value matched to the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;

namespace Fentania.Web.Templates.Menu {
	public class PopupContainerMenuActionItem : TemplatedMenuActionItem, IFrameContainer {
        /// <summary>
        /// The popup parameters are read once, in the constructor, so the frame and the control use
        /// the same view and dialog controller.
        /// </summary>
        private readonly CustomizePopupWindowParamsEventArgs _popupWindowParams;

        public Fentania.Actions.PopupContainerShowAction Action {
            get { return (Fentania.Actions.PopupContainerShowAction)base.Action; }
        }

        public Window Window { get; private set; }

        public PopupContainerMenuActionItem(Fentania.Actions.PopupContainerShowAction action)
            : base(action) {

            _popupWindowParams = action.GetPopupWindowParams();
            this.Action.ValueChanged += _action_ValueChanged;
        }


        void _action_ValueChanged(object sender, EventArgs e) {
            // Control stays null until CreateControlCore has run; the cast relies on that method
            // building an ASPxDropDownEdit.
            if (Control != null && Action != null)
            {
                ((ASPxDropDownEdit)Control).Value = Action.Value;
            }
        }

        protected Window CreateFrame()
        {
            DialogController dialogController = _popupWindowParams.DialogController;

            // CreateControllers is not public, so it is found by reflection, and a missing method
            // stops the build with an InvalidOperationException.
            MethodInfo createControllersMethod = typeof(XafApplication).GetMethod("CreateControllers", BindingFlags.Instance | BindingFlags.NonPublic);
            IList<Controller> controllers;
            if (createControllersMethod != null)
            {
                // The arguments are the base controller type, a flag that creates all controllers,
                // and the popup's dialog controller as an extra controller.
                controllers = (IList<Controller>)createControllersMethod.Invoke(Action.Application, 
                    new object[] { 
                        typeof(Controller) /*ControllerType*/, 
                        true /*createAllControllers*/, 
                        new DialogController[] { dialogController } 
                    });
            }
            else
            {
                throw new InvalidOperationException("XafApplication.CreateControllers() method not found");
            }


            // Only the first RegisterThemeAssemblyController found is removed.
            Controller c = controllers.FirstOrDefault(a => a is RegisterThemeAssemblyController);
            
            if (c != null)
            {
                controllers.Remove(c);
            }

            Window = new Window(Action.Application, FentaniaTemplateContext.PopupContainer.Name, controllers, false, true);
            Action.RegisterWindow(Window);
            return Window;
        }

        public override void SetClientClickHandler(XafCallbackManager callbackManager, string controlID)
        {
        }

        public override void Dispose()
        {
            if (Action != null)
            {
                Action.ValueChanged -= _action_ValueChanged;
            }
            base.Dispose();
        }

        public override void ProcessAction()
        {
        }

        
        protected override System.Web.UI.Control CreateControlCore()
        {
            // The frame must exist before the template and view are attached below.
            InitializeFrame();
            IWindowTemplate windowTemplate = (IWindowTemplate)Action.Application.CreateTemplate(FentaniaTemplateContext.PopupContainer.Name);
            ((System.Web.UI.Control)windowTemplate).ID = Action.Id + "_Template";

            // The template is set before the view, so the view is shown inside this template.
            Window.SetTemplate(windowTemplate);

            Window.SetView(_popupWindowParams.View);

            windowTemplate.IsSizeable = _popupWindowParams.IsSizeable;
            Action.OnCustomizeTemplate(windowTemplate, FentaniaTemplateContext.PopupContainer.Name);

            ASPxDropDownEdit result = new ASPxDropDownEdit();
            result.Value = Action.Value;
            // With user input off, the editor's value changes only through the action's
            // ValueChanged.
            result.AllowUserInput = false;
            
            // The as-cast yields null if the created template does not implement ITemplate.
            result.DropDownWindowTemplate = windowTemplate as System.Web.UI.ITemplate;

            return result;
        }

        #region Implementation of IFrameContainer

        Frame IFrameContainer.Frame {
            get { return Window; }
        }


        public void InitializeFrame() {
            // An existing window is reused; a new frame is built only when FindWindow returns
            // null.
            Window = Action.FindWindow() ?? CreateFrame();
        }

        #endregion
    }
}
