// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp {
    /// <summary>
    /// Hosts one view and one template at a time, with controllers kept one per exact type, so a
    /// second controller of a type already registered is skipped. Replacing the view raises
    /// ViewChanging, lets the old view save its model, and hands the new view to every view
    /// controller inside a BeginUpdate/EndUpdate pair, then to the template. The old view is
    /// disposed only where DisposeOldView on the ViewChanging arguments is still set. Disposing
    /// detaches and disposes each controller before the view.
    /// </summary>
    public class Frame : IDisposable {
        private readonly LightDictionary<Type, Controller> controllers = new LightDictionary<Type, Controller>();

        public Frame(XafApplication application, TemplateContext context, params Controller[] controllers)
            : this(application, context, (ICollection<Controller>)controllers) {
        }
        public Frame(XafApplication application, TemplateContext context, ICollection<Controller> controllers) {
            Application = application;
            Context = context;
            if (controllers != null) RegisterControllers(controllers);
        }
        public event EventHandler<ViewChangingEventArgs> ViewChanging;
        public event EventHandler<ViewChangedEventArgs> ViewChanged;
        public event EventHandler TemplateChanging;
        public event EventHandler TemplateChanged;
        internal event EventHandler TemplateAssigned;
        internal event EventHandler TemplateReady;
        public event EventHandler<System.ComponentModel.CancelEventArgs> TemplateModelSaving;
        public event EventHandler Disposing;
        public event EventHandler Disposed;

        public XafApplication Application { get; private set; }
        public TemplateContext Context { get; private set; }
        public View View { get; private set; }
        public IFrameTemplate Template { get; private set; }
        public bool IsDisposed { get; private set; }
        public LightDictionary<Type, Controller> Controllers {
            get { return controllers; }
        }
        public void SetContext(TemplateContext context) {
            Context = context;
        }
        // Every controller is in the list before any is told its frame, so OnFrameAssigned can find the others.
        public void RegisterControllers(IEnumerable<Controller> controllersToAdd) {
            List<Controller> added = new List<Controller>();
            foreach (Controller controller in controllersToAdd) {
                if (controller == null || controllers.ContainsKey(controller.GetType())) continue;
                controllers.Add(controller.GetType(), controller);
                added.Add(controller);
            }
            foreach (Controller controller in added) controller.SetFrame(this);
            foreach (Controller controller in added) {
                ViewController viewController = controller as ViewController;
                if (viewController != null && View != null) viewController.SetView(View);
                else controller.UpdateActivation();
            }
        }
        public void RegisterController(Controller controller) {
            RegisterControllers(new Controller[] { controller });
        }
        public T GetController<T>() where T : Controller {
            Controller controller = controllers[typeof(T)];
            return controller != null ? (T)controller : controllers.OfType<T>().FirstOrDefault();
        }
        public virtual void SetView(View view) {
            SetView(view, null);
        }
        public virtual void SetView(View view, Frame sourceFrame) {
            SetView(view, true, sourceFrame);
        }
        public virtual void SetView(View view, bool updateControllers, Frame sourceFrame) {
            if (View == view) return;
            ViewChangingEventArgs args = new ViewChangingEventArgs(view, sourceFrame);
            if (ViewChanging != null) ViewChanging(this, args);
            if (view != null && Application != null) Application.RaiseViewShowing(this, view, sourceFrame);
            View oldView = View;
            // The view being replaced keeps its settings in the model first.
            if (oldView != null && !oldView.IsDisposed) oldView.SaveModel();
            View = view;
            if (view != null && this is NestedFrame && ((NestedFrame)this).ViewItem != null) view.Master = ((NestedFrame)this).ViewItem.View;
            if (updateControllers) {
                List<ViewController> viewControllers = controllers.OfType<ViewController>().ToList();
                foreach (ViewController controller in viewControllers) controller.BeginUpdate();
                foreach (ViewController controller in viewControllers) controller.SetView(view);
                foreach (ViewController controller in viewControllers) controller.EndUpdate();
            }
            if (Template != null) Template.SetView(view);
            if (oldView != null && args.DisposeOldView && !oldView.IsDisposed) oldView.Dispose();
            if (ViewChanged != null) ViewChanged(this, new ViewChangedEventArgs(sourceFrame));
        }
        // Asks the application for a template of the frame's context; a frame keeps the one it has.
        public void CreateTemplate() {
            if (Template == null) SetTemplate(Application.CreateTemplate(Context));
        }
        // Lets the template's parts write their settings (TemplateModelSaving), then the view's.
        public void SaveModel() {
            if (TemplateModelSaving != null) TemplateModelSaving(this, new System.ComponentModel.CancelEventArgs());
            if (View != null) View.SaveModel();
        }
        public virtual void SetTemplate(IFrameTemplate template) {
            if (TemplateChanging != null) TemplateChanging(this, EventArgs.Empty);
            Template = template;
            if (template != null && View != null) template.SetView(View);
            // The template's action containers are filled before controllers react to TemplateChanged.
            if (TemplateAssigned != null) TemplateAssigned(this, EventArgs.Empty);
            if (TemplateChanged != null) TemplateChanged(this, EventArgs.Empty);
            // The template shows the view once the controllers have reacted to TemplateChanged.
            if (TemplateReady != null) TemplateReady(this, EventArgs.Empty);

        }
        public void Dispose() {
            if (IsDisposed) return;
            if (Disposing != null) Disposing(this, EventArgs.Empty);
            IsDisposed = true;
            foreach (Controller controller in controllers.ToList()) {
                controller.SetFrame(null);
                controller.Dispose();
            }
            controllers.Clear();
            if (View != null && !View.IsDisposed) View.Dispose();
            View = null;
            if (Disposed != null) Disposed(this, EventArgs.Empty);
        }
    }
}
