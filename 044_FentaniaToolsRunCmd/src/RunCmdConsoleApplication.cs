/*
 * Builds a console application host. The constructor creates a SQL connection, applies the
 * application name from settings, sets up security, and then assigns the connection. Security
 * comes from the "securityConfiguration" section if it is present, otherwise from built-in role
 * and user types with Active Directory logon. Each object space is created through a secured
 * provider bound to that strategy.
 */
namespace Fentania.Tools.RunCmd {
    using System;
    using System.Configuration;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Security;
    using DevExpress.Persistent.Base;

    /// <summary>
    /// Console application
    /// </summary>
    public class RunCmdConsoleApplication : ConsoleApplication {
        public RunCmdConsoleApplication() {
            // With FireInfoMessageEventOnUserErrors false, server errors raise SqlException
            // instead of arriving as InfoMessage events.
            this._sqlConnection = new SqlConnection { FireInfoMessageEventOnUserErrors = false };
            ApplicationName = Properties.Settings.Default.DbApplicationName;
            InitializeSecurity();
            Connection = _sqlConnection;
            DatabaseVersionMismatch += RunCmdConsoleApplication_DatabaseVersionMismatch;
            CustomizeLanguagesList += RunCmdConsoleApplication_CustomizeLanguagesList;

        }

        private SecurityStrategyComplex _securityStrategy;
        private ModuleBase _securityModule;
        private AuthenticationBase _authentication;
        private readonly SqlConnection _sqlConnection;

        /// <summary>
        /// Copies each name/value pair onto the strategy's logon parameters object through
        /// ReflectionHelperEx. It relies on the constructor having already created
        /// _securityStrategy.
        /// </summary>
        public void SetLogonParameters(System.Collections.Generic.IEnumerable<IClassProperty> logonProperties) {
            var pars = _securityStrategy.Authentication.LogonParameters;
            ReflectionHelperEx.SetObjectProperties(pars, logonProperties);
        }

        protected override void CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args) {
            // Security must implement ISelectDataSecurityProvider here, or the cast throws
            // InvalidCastException.
            args.ObjectSpaceProvider = new DevExpress.ExpressApp.Security.ClientServer.SecuredObjectSpaceProvider(
                (ISelectDataSecurityProvider)Security,args.ConnectionString,args.Connection);
        }

        private void InitializeSecurity() {
            _securityModule = new SecurityModule();
            _securityStrategy = new SecurityStrategyComplex();
            // The section name matches SecurityConfiguration.SectionName, and a null result means
            // the file has no such section.
            var cfg = (SecurityConfiguration)ConfigurationManager.GetSection("securityConfiguration");
            Type roleType, userType;
            if (cfg == null) {
                roleType = typeof(DevExpress.ExpressApp.Security.Strategy.SecuritySystemRole);
                userType = typeof(DevExpress.ExpressApp.Security.Strategy.SecuritySystemUser);
                _authentication = new AuthenticationActiveDirectory { CreateUserAutomatically = true, LogonParametersType = null };
            } else {
                var assemblys = new System.Collections.Generic.List<Assembly>();
                // Each ';'-separated entry is loaded before the type names are resolved, so
                // "A.dll;B.dll" loads two assemblies.
                foreach (string name in cfg.SecurityAssemblies.Split(';')) {
                    assemblys.Add(ReflectionHelper.GetAssembly(name, ""));
                }
                roleType = ReflectionHelper.GetType(cfg.RoleTypeName);
                userType = ReflectionHelper.GetType(cfg.UserTypeName);
                _authentication = (AuthenticationBase)ReflectionHelper.CreateObject(cfg.AuthenctiationClass.TypeName);
                {
                    var pars = cfg.AuthenctiationClass.InitializedProperties.Cast<IClassProperty>().ToList();
                    ReflectionHelperEx.SetObjectProperties(_authentication, pars);
                }
            }

            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            ((SecurityStrategyBase)_securityStrategy).Authentication = _authentication;
            _securityStrategy.RoleType = roleType;
            ((SecurityStrategy) _securityStrategy).UserType = userType;
            // Module registration and the strategy assignment both happen inside the
            // BeginInit/EndInit bracket opened above.
            Modules.Add(_securityModule);
            base.Security = _securityStrategy;
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        private void RunCmdConsoleApplication_CustomizeLanguagesList(object sender, CustomizeLanguagesListEventArgs e) {
            string userLanguageName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // Adds the current UI culture unless it is en-US or already listed, so de-DE is
            // appended once and en-US never.
            if (userLanguageName != "en-US" && e.Languages.IndexOf(userLanguageName) == -1) {
                e.Languages.Add(userLanguageName);
            }
        }

        private void RunCmdConsoleApplication_DatabaseVersionMismatch(object sender, DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs e) {
            // Startup stops here with the resource text and the compatibility error's message
            // joined by ": ".
            throw new InvalidOperationException(Properties.Resources.DatabaseVersionMismatch + ": " + e.CompatibilityError.Message);
        }
    }
}
