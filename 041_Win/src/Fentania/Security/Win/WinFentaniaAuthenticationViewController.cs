/*
 * Keeps the logon detail view's credential editors in step with the chosen authentication type. On
 * activation the controller subscribes to the view's ControlsCreated and CurrentObjectChanged
 * events and to PropertyChanged of the current logon object. When controls exist, it caches the
 * three editors, hooks the AuthenticationType EnumEdit, and calls UpdateStates. A type change then
 * arrives either from the editor's EditValueChanged or from the object's PropertyChanged, and both
 * lock or unlock the editors. A UserName change refills Password from the logon object's
 * GetPassword. Deactivation removes these handlers.
 */
using System;
using System.Security.Principal;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security.Win {

    /// <summary>
    /// Login-screen controller for FentaniaAuthenticationLogonParameters detail views; enables or
    /// locks the name, password and remember-password editors by authentication type.
    /// </summary>
    public class WinFentaniaAuthenticationViewController : ViewController {

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These editors are filled in View_ControlsCreated and are null before that, or when the
        /// view lacks the item or it is not a WinPropertyEditor. The handlers return without action
        /// while any of them is null.
        /// </summary>
        WinPropertyEditor _userNameItem;
        WinPropertyEditor _passwordItem;
        WinPropertyEditor _rememberPasswordItem;



        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The target settings make the controller activate only for detail views of
        /// FentaniaAuthenticationLogonParameters. The Activated and Deactivated handlers attach and
        /// detach all other subscriptions.
        /// </summary>
        private void InitializeComponent()
        {
            TargetObjectType = typeof(FentaniaAuthenticationLogonParameters);
            TargetViewType = ViewType.DetailView;
            Activated += WinFentaniaAuthenticationViewControllerActivated;

            Deactivated += WinFentaniaAuthenticationViewControllerDeactivated;
        }

        public WinFentaniaAuthenticationViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// The logon object can still be missing at activation. ViewCurrentObjectChanged subscribes
        /// to it once it is set.
        /// </summary>
        void WinFentaniaAuthenticationViewControllerActivated(object sender, EventArgs e)
        {
            View.ControlsCreated += View_ControlsCreated;
            View.CurrentObjectChanged += ViewCurrentObjectChanged;
            if (LogonParameters != null)
            {
                if (LogonParameters != null)
                    LogonParameters.PropertyChanged += LogonParametersPropertyChanged;
            }
        }

        void ViewCurrentObjectChanged(object sender, EventArgs e)
        {
            if (LogonParameters != null)
            {
                if (LogonParameters != null)
                    LogonParameters.PropertyChanged += LogonParametersPropertyChanged;
            }
        }

        /// <summary>
        /// Editors are looked up by property name. The AuthenticationType editor is hooked only
        /// when its control is an EnumEdit. UpdateStates then applies the state for the type
        /// already stored on the logon object.
        /// </summary>
        private void View_ControlsCreated(object sender, EventArgs e)
        {
            DetailView view = View as DetailView;
            if (view == null)
            {
                return;
            }

            _userNameItem = view.FindItem("UserName") as WinPropertyEditor;
            _passwordItem = view.FindItem("Password") as WinPropertyEditor;
            _rememberPasswordItem = view.FindItem("RememberPassword") as WinPropertyEditor;
            ViewItem item = view.FindItem("AuthenticationType");
            
            if (item != null && item.Control is EnumEdit)
            {
                ((EnumEdit)item.Control).EditValueChanged += WinFentaniaAuthenticationViewControllerEditValueChanged;
            }
            UpdateStates();                    
        }

        private void WinFentaniaAuthenticationViewControllerEditValueChanged(object sender, EventArgs e)
        {
            EnumEdit editor = (EnumEdit)sender;
            if (editor == null)
            {
                return;
            }

            // The editor's value is cast straight to AuthenticationTypes, and the result is copied
            // to the logon object before the editors are changed.
            AuthenticationTypes t = (AuthenticationTypes)editor.EditValue;

            if (_userNameItem == null) return;
            if (_passwordItem == null) return;
            if (_rememberPasswordItem == null) return;
            if (LogonParameters == null) return;

            LogonParameters.AuthenticationType = t;
            
            if (t == AuthenticationTypes.None)
            {
                _userNameItem.Control.Enabled = true;
                _passwordItem.Control.Enabled = true;
                _rememberPasswordItem.Control.Enabled = true;
            }

            else
            {
                WindowsIdentity currentIdentity = WindowsIdentity.GetCurrent();
                if (currentIdentity != null)
                {
                    LogonParameters.UserName = currentIdentity.Name;
                }
                LogonParameters.Password = string.Empty;
                _userNameItem.Control.Enabled = false;
                _passwordItem.Control.Enabled = false;
                _rememberPasswordItem.Control.Enabled = false;
            }
        }

        void LogonParametersPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AuthenticationType")
            {
                UpdateStates();
            }

            // A new user name replaces the password with whatever GetPassword returns for that
            // name.
            if (e.PropertyName == "UserName")
            {
                LogonParameters.Password = LogonParameters.GetPassword(LogonParameters.UserName);
            }
        }

        /// <summary>
        /// Null when there is no view or when its current object is not a
        /// FentaniaAuthenticationLogonParameters.
        /// </summary>
        protected FentaniaAuthenticationLogonParameters LogonParameters
        {
            get { return View == null ? null : View.CurrentObject as FentaniaAuthenticationLogonParameters; }
        }

        /// <summary>
        /// Only the Windows and None types are handled. Any other value leaves the editors' enabled
        /// state unchanged. The Windows case also rewrites UserName and Password on the logon
        /// object.
        /// </summary>
        void UpdateStates()
        {
            if (_userNameItem == null) return;
            if (_passwordItem == null) return;
            if (_rememberPasswordItem == null) return;
            if (LogonParameters == null) return;


            switch (LogonParameters.AuthenticationType)
            {
                case AuthenticationTypes.Windows:

                    LogonParameters.UserName = WindowsIdentity.GetCurrent().Name;
                    LogonParameters.Password = string.Empty;
                    _userNameItem.Control.Enabled = false;
                    _passwordItem.Control.Enabled = false;
                    _rememberPasswordItem.Control.Enabled = false;
                    
                    break;
                case AuthenticationTypes.None:
                    _userNameItem.Control.Enabled = true;
                    _passwordItem.Control.Enabled = true;
                    _rememberPasswordItem.Control.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// Detaches, in reverse, the handlers attached in the Activated handler and
        /// View_ControlsCreated, finding the AuthenticationType EnumEdit again by name.
        /// </summary>
        void WinFentaniaAuthenticationViewControllerDeactivated(object sender, EventArgs e)
        {
            View.ControlsCreated -= View_ControlsCreated;
            View.CurrentObjectChanged -= ViewCurrentObjectChanged;
            if (LogonParameters != null)
            {
                if (LogonParameters != null)
                    LogonParameters.PropertyChanged -= LogonParametersPropertyChanged;
            }
            DetailView view = View as DetailView;
            if (view != null)
            {
                ViewItem item = view.FindItem("AuthenticationType");
                if (item != null && item.Control is EnumEdit)
                {
                    ((EnumEdit)item.Control).EditValueChanged -= WinFentaniaAuthenticationViewControllerEditValueChanged;
                }
            }
        }
    }
}
