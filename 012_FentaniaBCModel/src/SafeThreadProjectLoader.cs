/*
 * Holds one lazily loaded Project per value-manager context and decides which .xafml file it loads
 * from. The static constructor fixes that path once. LoadProject binds the application and by
 * default only raises ProjectLoaded, leaving creation to the first read of ProjectInstance, which
 * loads under a lock. The path overload replaces the project at once. A newly assigned project
 * raises CustomizeProjectInstance before ProjectLoaded.
 */
#region Usings

using System;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using System.Configuration;
using System.IO;
using Fentania.BC.Model.Utils;
#endregion

namespace Fentania.BC.Model
{
    public sealed class SafeThreadProjectLoader
    {
        #region fields
        private static IValueManager<SafeThreadProjectLoader> _valueManager;
        /// <summary>
        /// Set only while DelayedLoad runs; ProjectInstance checks it so it does not start a second
        /// load.
        /// </summary>
        bool _isDelayedLoading; 
        private static readonly string MetaDataRuntimePathFentania;
        #endregion

        #region properties

        static SafeThreadProjectLoader()
        {
            try
            {
                // Forces the assembly resolver's static setup to run before any project types are
                // needed.
                AssemblyResolverHelper.Init();
                try
                {
                    MetaDataRuntimePathFentania = ConfigurationManager.AppSettings["MetaDataRuntimePathFentania"];
                    // A configured path is used only if it is non-empty, ends in .xafml in any
                    // letter case, and names an existing file. A relative value such as
                    // Model/App.xafml is resolved against ApplicationBase.
                    if (
                        !string.IsNullOrEmpty(MetaDataRuntimePathFentania)
                        && Path.GetExtension(MetaDataRuntimePathFentania).ToLower().TrimStart(new[] { '.' }) == "xafml")
                    {

                        if (!Path.IsPathRooted(MetaDataRuntimePathFentania))
                        {
                            MetaDataRuntimePathFentania = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, MetaDataRuntimePathFentania);
                        }
                        if (File.Exists(MetaDataRuntimePathFentania))
                        {
                            return;
                        }
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Log(e);
                }


                // Otherwise bin/MainProject.xafml under ApplicationBase is used if it exists. If
                // not, MainProject.xafml in ApplicationBase itself is used, whether or not that
                // file exists.
                MetaDataRuntimePathFentania = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                                                         "bin", "MainProject.xafml");
                if (!File.Exists(MetaDataRuntimePathFentania))
                {
                    MetaDataRuntimePathFentania = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                                                             "MainProject.xafml");
                }
            }
            catch (Exception e)
            {

                LogHelper.Log(e);
            }
        }

        private static IValueManager<SafeThreadProjectLoader> ValueManager
        {
            get
            {
                // Created on first access without a lock. The value manager decides the scope of
                // the stored loader, so different contexts can each hold their own.
                return _valueManager ??
                       (_valueManager = DevExpress.Persistent.Base.ValueManager.GetValueManager<SafeThreadProjectLoader>("Instance"));
            }
        }

        readonly object _lockObject = new object();

        private Project _projectInstance;
        internal Project ProjectInstance
        {
            get
            {
                // During a load, the flag stops EnsureLoad's own read from re-entering
                // DelayedLoad. Any other read in that window gets null instead of waiting.
                if (_projectInstance == null && !_isDelayedLoading)
                {
                    DelayedLoad();
                }
                return _projectInstance;
            }
            private set
            {
                // Assigning the same project does nothing. A new non-null project raises
                // CustomizeProjectInstance so handlers can adjust it.
                if (_projectInstance == value) return;
                _projectInstance = value;
                if (_projectInstance != null)
                {
                    OnCustomizeProjectInstance();
                }
            }
        }

        public XafApplication Application
        {
            get;
            set;
        }

        public static SafeThreadProjectLoader Instance
        {
            get { return ValueManager.Value ?? (ValueManager.Value = new SafeThreadProjectLoader()); }
        }

        public event EventHandler ProjectLoaded;

        public event EventHandler CustomizeProjectInstance;

        #endregion

        #region methods

        public void Init(XafApplication application)
        {
            Application = application;
        }

        private void EnsureLoad()
        {
            if (ProjectInstance != null)
            {
                return;
            }


            // Uses whichever Application was last passed to Init.
            ProjectInstance = new Project(Application, MetaDataRuntimePathFentania);
        }

        public void LoadProject(XafApplication application = null, bool delay = true)
        {
            if (application != null)
            {
                Init(application);
            }
            if (!delay)
            {
                EnsureLoad();
            }

            // Raised even when loading is deferred, so handlers can run before the project exists.
            if (ProjectLoaded != null)
            {
                ProjectLoaded(this, new EventArgs());
            }
        }

        public void LoadProject(string path, XafApplication application = null)
        {
            if (application != null)
            {
                Init(application);
            }
            // Always builds a new project from the given path and replaces any current one,
            // without taking the lock.
            ProjectInstance = new Project(Application, path);

            if (ProjectLoaded != null)
            {
                ProjectLoaded(this, new EventArgs());
            }
        }

        private void DelayedLoad()
        {
            lock (_lockObject)
            {
                if (_isDelayedLoading) return;
                _isDelayedLoading = true;
                try
                {
                    EnsureLoad();
                }
                finally
                {
                    // Reset in finally so the next read tries again after a failed load; the
                    // exception itself reaches the caller that triggered the load.
                    _isDelayedLoading = false;
                }
            }
        }

        internal void OnCustomizeProjectInstance()
        {
            if (CustomizeProjectInstance != null)
            {
                CustomizeProjectInstance(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
