/*
 * Provides the two WinForms editors for PeriodStruct properties. PeriodStructPropertyEditor wraps
 * the value in a PeriodEditObject and shows it in PeriodPopupContainerEdit. That popup hosts a
 * full XAF window with a detail view of the object and a dialog controller, and accepting copies
 * the edited period back into the edit value. ComplexPeriodStructPropertyEditor instead places a
 * PeriodControl directly in the view, binds it through its Value property and seeds it with the
 * start date of the model's active period. The popup needs Setup to have supplied the application
 * before its control is created.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using Fentania.Base;

namespace Fentania.Filters.Win {
    public class PeriodStructPropertyEditor : DXPropertyEditor, IComplexViewItem {
        private XafApplication _application;
        public PeriodStructPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) {
        }
        public PeriodPopupContainerEdit PopupEdit {
            get;
            private set;
        }
        protected override object CreateControlCore() {
            // The current property value is copied into a separate editing object. Changes made in
            // the popup reach the property only through the accepted edit value.
            PeriodEditObject periodEditObject = new PeriodEditObject { Period = (PeriodStruct)PropertyValue };
            PopupEdit = new PeriodPopupContainerEdit(_application, periodEditObject);
            return PopupEdit;
        }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            _application = application;
        }
    }

    public class ComplexPeriodStructPropertyEditor : WinPropertyEditor {
        public ComplexPeriodStructPropertyEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info) {
            // The control's Value property is the bound one, so writes to the member go through
            // data binding rather than through this class.
            ControlBindingProperty = "Value";
        }
        protected override object CreateControlCore() {
            PeriodControl control = new PeriodControl();
            try {
                // Reads Options/ActivePeriod/StartDate from the application model. If anything
                // along that path fails, such as an absent node, the control gets no current date
                // and a warning is logged, and control creation still succeeds.
                DateTime? currentDate = Model.Root.GetNode("Options").GetNode("ActivePeriod").GetValue<DateTime?>("StartDate");
                control.SetCurrentDate(currentDate);
            }
            catch (System.Exception e) {
                control.SetCurrentDate(null);
                DevExpress.Persistent.Base.Tracing.Tracer.LogWarning(e.ToString());
            }
            return control;
        }
        public PeriodControl Control {
            get {
                if (base.Control == null) {
                    return null;
                }
                return (PeriodControl)base.Control;
            }
        }
        protected override void OnControlCreated() {
            base.OnControlCreated();
            Control.ValueChanged += Control_ValueChanged;
        }
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            base.BreakLinksToControl(unwireEventsOnly);
            if (Control != null) {
                Control.ValueChanged -= Control_ValueChanged;
            }
        }
        void Control_ValueChanged(object sender, EventArgs e) {
            // Change notifications are forwarded only once data binding is attached, so value
            // changes made before binding don't report a modification.
            if (Control != null && Control.DataBindings.Count > 0) {
                OnControlValueChanged();
            }
        }
    }

    public class PeriodPopupContainerEdit : PopupContainerEdit {
        XafApplication _application;
        IObjectSpace _objectSpace;
        Frame _frame;
        PopupContainerControl _popupControl;
        object _periodObject;
        protected XafApplication Application {
            get { return _application; }
        }
        protected IObjectSpace ObjectSpace {
            get { return _objectSpace; }
        }
        Frame Frame {
            get {
                if (_frame == null) {
                    // Created lazily on first access. CreateFrame assigns Frame itself, so this
                    // assignment stores the same window again.
                    return _frame = CreateFrame();
                }
                return _frame;
            }
            set { _frame = value; }
        }
        System.Windows.Forms.Control Control {
            get;
            set;
        }
        DevExpress.ExpressApp.SystemModule.DialogController DialogController {
            get;
            set;
        }
        public PeriodPopupContainerEdit(XafApplication application, object periodEditObject)
            : base() {
            _application = application;
            _periodObject = periodEditObject;
            Properties.ShowPopupCloseButton = false;
            Properties.PopupSizeable = false;
        }
        Window CreateFrame() {
            if (DialogController == null) {
                // The dialog controller is created once and kept for later frames. Its Accepting
                // and Cancelling handlers both close the popup.
                DialogController = Application.CreateController<DevExpress.ExpressApp.SystemModule.DialogController>();
                DialogController.Accepting += DialogController_Accepting;
                DialogController.Cancelling += DialogController_Cancelling;
            }
            // Calls XafApplication's non-public CreateControllers through reflection. This gets
            // the application's controllers plus this dialog controller for the new window. If the
            // method can't be found, frame creation fails with InvalidOperationException.
            System.Reflection.MethodInfo mi = typeof(XafApplication).GetMethod("CreateControllers", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Collections.Generic.IList<Controller> controllers;
            if (mi != null) {
                controllers = (System.Collections.Generic.IList<Controller>)mi.Invoke(Application, new object[] { typeof(Controller), true, new DevExpress.ExpressApp.SystemModule.DialogController[] { DialogController } });
            }
            else {
                throw new InvalidOperationException("XafApplication.CreateControllers() method not found");
            }
            // The window uses the PopupContainer template context. Its template is docked to fill,
            // so it sizes with the popup container.
            Frame = new Window(Application, FentaniaTemplateContext.PopupContainer.Name, controllers, false, true);
            DevExpress.ExpressApp.Templates.IWindowTemplate template = (DevExpress.ExpressApp.Templates.IWindowTemplate)Application.CreateTemplate(FentaniaTemplateContext.PopupContainer.Name);
            Frame.SetTemplate(template);
            ((System.Windows.Forms.Control)template).Dock = System.Windows.Forms.DockStyle.Fill;
            return Frame as Window;
        }
        protected override PopupBaseForm CreatePopupForm() {
            IObjectSpace oldObjectSpace = _objectSpace;
            // Each opening of the popup gets a new object space and a new detail view. The
            // previous object space is disposed only after the frame has been switched to the new
            // view.
            _objectSpace = Application.CreateObjectSpace();
            DetailView dv = Application.CreateDetailView(ObjectSpace, _periodObject, true);
            Frame.SetView(dv);
            if (oldObjectSpace != null) {
                oldObjectSpace.Dispose();
            }
            if (_popupControl != null) {
                // The template control is detached first because disposing a WinForms container
                // disposes its child controls, and the next container reuses the template.
                if (Control != null) {
                    _popupControl.Controls.Remove(Control);
                }
                _popupControl.Dispose();
            }
            _popupControl = new PopupContainerControl();
            Control = Frame.Template as System.Windows.Forms.Control;
            if (Control != null) {
                // The popup's minimum size follows the template's minimum size, so the popup can't
                // shrink below the template.
                Properties.PopupFormMinSize = Control.MinimumSize;
                _popupControl.Controls.Add(Control);
            }
            Properties.PopupControl = _popupControl;
            return new PopupContainerForm(this);
        }
        void DialogController_Cancelling(object sender, EventArgs e) {
            ClosePopup();
        }
        void DialogController_Accepting(object sender, DevExpress.ExpressApp.SystemModule.DialogControllerAcceptingEventArgs e) {
            Fentania.Win.Templates.PopupContainerTemplate template = Frame.Template as Fentania.Win.Templates.PopupContainerTemplate;
            if (template != null) {
                // The period is copied back only when the template is a PopupContainerTemplate and
                // its current object is a PeriodEditObject. The popup closes in every case.
                PeriodEditObject poj = template.View.CurrentObject as PeriodEditObject;
                if (poj != null) {
                    EditValue = poj.Period;
                }
            }
            ClosePopup();
        }
        /// <summary>
        /// The event handlers are detached before the frame is disposed. The frame is disposed only
        /// if it was created.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (DialogController != null) {
                DialogController.Accepting -= DialogController_Accepting;
                DialogController.Cancelling -= DialogController_Cancelling;
            }
            if (_frame != null) {
                _frame.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
