/*
 * Builds and shows the modal window that tracks a managed operation. The host chooses the concrete
 * helper type through HelperType. CreateHelper instantiates it by reflection, either from an
 * application, a storage id and a zone, or from a ManagedOperation. Construction opens an object
 * space for the zone and an OperationManager over it. The InitShowViewParameters overloads then
 * fill ShowViewParameters with a detail view of the stored operation in one of four layouts; every
 * layout except the subprocess one gets a window that cannot be resized.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.ManagedOperations.Localization;

namespace Fentania.ManagedOperations
{
    public class SyncManagedOperationHelper
    {
        /// <summary>
        /// This must be set before either CreateHelper is called, and it must name a type with
        /// constructors taking the same arguments as this class's constructors.
        /// </summary>
        public static Type HelperType { get; set; }
        public XafApplication Application { get; private set; }
        public OperationManager OperationManager { get; private set; }
        public ManagedOperation Operation { get; private set; }
        
        protected SyncManagedOperationHelper(XafApplication application, object operationStorageId, ManagedOperationZoneTypes zone)
        {
            if (application == null)
                throw new ArgumentNullException("application");
            Application = application;            
            // Local operations live in ManagedOperation.LocalData, so they are read through an
            // in-memory space; Global and None use an application object space.
            var os = zone==ManagedOperationZoneTypes.Local?ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData):Application.CreateObjectSpace();
            OperationManager = new OperationManager(os, operationStorageId);
        }
        protected SyncManagedOperationHelper(ManagedOperation operation)
            : this(operation.Application, operation.OperationStorageId, operation.ZoneType)
        {
            Operation = operation;            
        }

        public static SyncManagedOperationHelper CreateHelper(XafApplication application, object operationStorageId, ManagedOperationZoneTypes zone)
        {
            if (HelperType == null)
                throw new InvalidOperationException(String.Format("Не установлен тип '{0}'", typeof(SyncManagedOperationHelper)));
            return (SyncManagedOperationHelper)ReflectionHelper.CreateObject(HelperType, new object[] { application, operationStorageId, zone });
        }
        public static SyncManagedOperationHelper CreateHelper(ManagedOperation operation)
        {
            if (HelperType == null)
                throw new InvalidOperationException(String.Format("Не установлен тип '{0}'", typeof(SyncManagedOperationHelper)));
            return (SyncManagedOperationHelper)ReflectionHelper.CreateObject(HelperType, new object[] { operation });
        }
        protected virtual void InitShowViewParametersCore(ShowViewParameters parameters, string detailViewId, bool autoCloseWindow)
        {
            if (parameters == null)
                throw new ArgumentNullException("parameters");
            if (detailViewId == null)
                throw new ArgumentNullException("detailViewId");
            var os = OperationManager.ObjectSpace;
            // A storage record with OperationStorageId must exist in the manager's object space,
            // since its NameProcess becomes the window caption.
            var status = os.GetObjectByKey<ManagedOperationStorage>(OperationManager.OperationStorageId);
            parameters.CreatedView = Application.CreateDetailView(os, detailViewId, true, status);
            parameters.TargetWindow = TargetWindow.NewModalWindow;
            parameters.CreatedView.Caption = status.NameProcess;
        }
        public void InitShowViewParameters(ShowViewParameters parameters, string detailViewId, bool autoCloseWindow)
        {
            InitShowViewParametersCore(parameters, detailViewId, autoCloseWindow);
            if (detailViewId == "ManagedOperationStorage_DetailView_SubProcess")
                return;
            // Only a DialogController already in parameters.Controllers is hooked, whether the
            // caller or an override of InitShowViewParametersCore added it. With none, the window
            // keeps its default sizing.
            var dc = parameters.Controllers.OfType<DialogController>().FirstOrDefault();
            if (dc != null)
            {
                // The size lock is applied from WindowTemplateChanged, once the dialog's window
                // has a template to change.
                dc.Activated += (controller, args) => ((DialogController)controller).WindowTemplateChanged += SyncManagedOperationHelper_WindowTemplateChanged;
            }
        }
        public void InitShowViewParameters(ShowViewParameters parameters, bool autoCloseWindow)
        {
            // Uses the detail view id the application model assigns to ManagedOperationStorage.
            InitShowViewParameters(parameters, Application.GetDetailViewId(typeof(ManagedOperationStorage)), autoCloseWindow);
        }
        public void InitShowViewParametersProgress(ShowViewParameters parameters, bool autoCloseWindow)
        {
            InitShowViewParameters(parameters, "ManagedOperationStorage_DetailView_Process", autoCloseWindow);
        }

        void SyncManagedOperationHelper_WindowTemplateChanged(object sender, EventArgs e)
        {
            var controller = sender as Controller;
            if (controller == null)
                return;
            var window = controller.Frame as Window;
            if (window == null || window.Template == null)
                return;
            window.Template.IsSizeable = false;
        }

        public void InitShowViewParametersMarquee(ShowViewParameters parameters, bool autoCloseWindow)
        {
            InitShowViewParameters(parameters, "ManagedOperationStorage_DetailView_Marquee", autoCloseWindow);
        }
        public void InitShowViewParametersSubprocess(ShowViewParameters parameters, bool autoCloseWindow)
        {
            InitShowViewParameters(parameters, "ManagedOperationStorage_DetailView_SubProcess", autoCloseWindow);
        }
    }
}
