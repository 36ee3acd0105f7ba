/*
 * Collects toolbox component descriptions from assemblies loaded into a named child application
 * domain, which can be unloaded afterwards. DomainManager creates or reuses that domain, creates a
 * Proxy inside it, and passes each new assembly path to the proxy together with the domain's
 * DataSet. The proxy adds one Assemblies row per assembly. It also adds one Components row per
 * ToolboxTabNameAttribute on each exported type that is, or derives from, a type named Component.
 * Callers run LoadAssemblies, then GetData, then UnloadDomain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Utils;

namespace Fentania.Tools.Xti
{
    /// <summary>
    /// Класс для загрузки и выгрузки информации о контролах в домены
    /// </summary>
    public class Proxy : MarshalByRefObject
    {
        /// <summary>
        /// Загрузка информации о контролах из сборки с именем <paramref name="assemblyPath"/>
        /// </summary>
        /// <param name="assemblyPath">
        /// Полный путь к сборке, из которой необходимо загрузить 
        /// информацию о контролах.
        /// </param>
        public void LoadAssembly(string assemblyPath, ref DataSet dataSet)
        {
            var assembly = Assembly.LoadFrom(assemblyPath);

            var assemblyRow = dataSet.Tables["Assemblies"].NewRow();

            assemblyRow[0] = assembly.GetName().Name;
            assemblyRow[1] = assembly.GetName().Version;
            assemblyRow[2] = assembly.FullName;

            dataSet.Tables["Assemblies"].Rows.Add(assemblyRow);

            // An exception from LoadFrom or from this point on reaches the caller, which lists the
            // assembly as not loaded; if it comes from here, the Assemblies row added above stays
            // in the set.
            var types = assembly.GetExportedTypes().ToList();

            foreach (var type in types)
            {
                if (IsComponent(type))
                {
                    // Attributes inherited from base types are included, while subclasses of the
                    // attribute are not. Each match adds its own row, so a type without the
                    // attribute gets no row.
                    var attributes = type.GetCustomAttributes(true)
                        .Where(t => t.GetType() == typeof(ToolboxTabNameAttribute));

                    foreach (var attribute in attributes)
                    {
                        var componentRow = dataSet.Tables["Components"].NewRow();

                        // Indices 0 to 5 follow the Components column order set up in
                        // CreateDataSet: type name, assembly name, tab name, full name, token,
                        // code base. The Assemblies row above uses the same positional scheme.
                        componentRow[0] = type.FullName;
                        componentRow[1] = assembly.GetName().Name;
                        componentRow[3] = assembly.FullName;

                        var publicKeyToken = assembly.GetName().GetPublicKeyToken();

                        // BitConverter.ToString joins bytes as uppercase hex with hyphens, so
                        // removing the hyphens and lowercasing gives the form used in assembly
                        // full names. For example, the bytes 0x0A and 0xFF become "0A-FF" and then
                        // "0aff".
                        var resultPublicKeyToken = BitConverter.ToString(publicKeyToken)
                            .Replace("-", "").ToLowerInvariant();

                        // The stored value keeps the "PublicKeyToken=" prefix, which
                        // RemoveRegistryKeys relies on when it matches registry key names made
                        // from assembly full names.
                        componentRow[4] = "PublicKeyToken=" + resultPublicKeyToken;

                        componentRow[5] = assembly.Location;
                        
                        var toolboxTabName = attribute as ToolboxTabNameAttribute;

                        if (toolboxTabName != null)
                        {
                            componentRow[2] = toolboxTabName.TabName;
                        }

                        dataSet.Tables["Components"].Rows.Add(componentRow);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the base type chain up to the root and compares simple names only. Any type named
        /// Component in any namespace qualifies, and so does the inspected type itself. For
        /// example, a class deriving directly from Control, which derives from Component, returns
        /// true on the second pass of the loop.
        /// </summary>
        private bool IsComponent(Type type)
        {
            if (type.Name == "Component")
            {
                return true;
            }

            while (type.BaseType != null)
            {
                if (type.BaseType.Name == "Component")
                {
                    return true;
                }

                type = type.BaseType;
            }

            return false;
        }
    }

    public class DomainManager : IDisposable
    {
        private Dictionary<string, AppDomain> _domains = new Dictionary<string, AppDomain>();
        /// <summary>
        /// Maps each processed assembly path, including paths whose load failed, to the domain it
        /// was tried in. A path stays here until its domain is unloaded, so it is not tried again
        /// before then; paths are compared as exact strings.
        /// </summary>
        private Dictionary<string, AppDomain> _loadedAssemblies = new Dictionary<string, AppDomain>();
        private Dictionary<string, Proxy> _proxies = new Dictionary<string, Proxy>();
        /// <summary>
        /// Keyed by the domain name plus ".dataSet". Entries are never removed, neither by
        /// UnloadDomain nor by Dispose.
        /// </summary>
        private Dictionary<string, DataSet> _dataSets = new Dictionary<string, DataSet>();

        /// <summary>
        /// Reuses the parent's evidence and setup information, so the child resolves assemblies
        /// with the same base directory and configuration.
        /// </summary>
        private AppDomain CreateChildDomain(AppDomain parentDomain, string domainName)
        {
            var evidence = new System.Security.Policy.Evidence(parentDomain.Evidence);
            var setup = parentDomain.SetupInformation;
            return AppDomain.CreateDomain(domainName, evidence, setup);
        }

        /// <summary>
        /// Returns the file names, not the full paths, of paths whose load threw, or an empty list
        /// when all of them succeeded or were already processed. Returns null, after printing the
        /// exception, when creating the domain, the data set or the proxy threw. For example,
        /// C:\a\X.dll and C:\a\Y.dll with Y missing return a list holding Y.dll.
        /// </summary>
        public List<string> LoadAssemblies(List<string> paths, string domainName)
        {
            var notLoaded = new List<string>();

            try
            {
                AppDomain domain = null;
                DataSet dataSet = null;

                var dataSetName = domainName + ".dataSet";

                if (_domains.ContainsKey(domainName))
                {
                    domain = _domains[domainName];
                }
                else
                {
                    domain = CreateChildDomain(AppDomain.CurrentDomain, domainName);
                    _domains[domainName] = domain;
                }

                if (_dataSets.ContainsKey(dataSetName))
                {
                    dataSet = _dataSets[dataSetName];
                }
                else
                {
                    dataSet = CreateDataSet(dataSetName);
                    _dataSets[dataSetName] = dataSet;
                }

                var type = typeof(Proxy);

                // A new proxy is created on every call, even when the domain is reused, by loading
                // this tool's own assembly into the domain from its file location.
                var proxy =
                    (Proxy)domain.CreateInstanceFrom(type.Assembly.Location, type.FullName)
                        .Unwrap();

                foreach (var assemblyPath in paths)
                {
                    if (!_loadedAssemblies.ContainsKey(assemblyPath))
                    {
                        try
                        {
                            proxy.LoadAssembly(assemblyPath, ref dataSet);
                        }
                        catch (Exception)
                        {
                            var assemblyName = Path.GetFileName(assemblyPath);
                            notLoaded.Add(assemblyName);
                        }

                        _loadedAssemblies[assemblyPath] = domain;
                        _proxies[assemblyPath] = proxy;
                    }
                }

                // Stores back the variable that LoadAssembly received by ref, so the cache holds
                // the set as it came back from the child domain.
                _dataSets[dataSetName] = dataSet;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }            

            return notLoaded;
        }

        public DataSet GetData(string domainName)
        {
            // The dictionary indexer throws KeyNotFoundException when LoadAssemblies never created
            // a set for this name.
            var dataSet = _dataSets[domainName + ".dataSet"];
            return dataSet == null ? null : dataSet;
        }

        /// <summary>
        /// Registers the new set in _dataSets itself, and LoadAssemblies then writes the same
        /// object to that entry again. Xti reads these column names and Proxy.LoadAssembly relies
        /// on their order, so both must stay in step.
        /// </summary>
        private DataSet CreateDataSet(string dataSetName)
        {
            var dataSet = new DataSet(dataSetName);

            var assemblyTable = new DataTable("Assemblies");
            var nameCol = new DataColumn("AssemblymName", typeof (string));
            var versionCol = new DataColumn("AssemblyVersion", typeof (string));
            var fullNameCol = new DataColumn("AssemblyFullName", typeof (string));

            var componentTable = new DataTable("Components");
            var compNameCol = new DataColumn("ComponentName", typeof(string));
            var compAssemblyCol = new DataColumn("ComponentAssembly", typeof(string));
            var compTabCol = new DataColumn("ComponentTabName", typeof(string));
            var compAssemblyFullNameCol = new DataColumn("ComponentAssemblyFullName", typeof(string));
            var compAssemblyPublicKeyToken = new DataColumn("ComponentAssemblyPublicKeyToken", typeof(string));
            var compAssemblyCodeBase = new DataColumn("ComponentAssemblyCodeBase", typeof(string));

            assemblyTable.Columns.Add(nameCol);
            assemblyTable.Columns.Add(versionCol);
            assemblyTable.Columns.Add(fullNameCol);

            componentTable.Columns.Add(compNameCol);
            componentTable.Columns.Add(compAssemblyCol);
            componentTable.Columns.Add(compTabCol);
            componentTable.Columns.Add(compAssemblyFullNameCol);
            componentTable.Columns.Add(compAssemblyPublicKeyToken);
            componentTable.Columns.Add(compAssemblyCodeBase);

            dataSet.Tables.Add(assemblyTable);
            dataSet.Tables.Add(componentTable);

            _dataSets.Add(dataSetName, dataSet);
            return dataSet;
        }

        /// <summary>
        /// Returns false for a null or empty name, an unknown name, or when a step throws. The path
        /// bookkeeping is dropped before the unload, so a later LoadAssemblies with the same name
        /// creates a new domain and processes those paths again. Those rows are added to the cached
        /// data set, which still holds the old ones.
        /// </summary>
        public bool UnloadDomain(string domainName)
        {
            if (string.IsNullOrEmpty(domainName))
            {
                return false;
            }

            if (_domains.ContainsKey(domainName))
            {
                try
                {
                    var domain = _domains[domainName];

                    var assembliesToUnload = new List<string>();

                    // The keys are collected first, because removing entries while enumerating the
                    // dictionary would throw.
                    foreach (var assembly in _loadedAssemblies)
                    {
                        if (assembly.Value == domain)
                        {
                            assembliesToUnload.Add(assembly.Key);
                        }
                    }

                    foreach (var unloadAssembly in assembliesToUnload)
                    {
                        _loadedAssemblies.Remove(unloadAssembly);
                        _proxies.Remove(unloadAssembly);
                    }

                    _domains.Remove(domainName);
                    AppDomain.Unload(domain);
                    return true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }

            return false;
        }
        
        /// <summary>
        /// Only the explicit Dispose call unloads the tracked domains. The finalizer passes false
        /// and does nothing, and the data sets stay cached either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var domain in _domains.Values)
                {
                    AppDomain.Unload(domain);
                }

                _loadedAssemblies.Clear();
                _proxies.Clear();
                _domains.Clear();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~DomainManager()
        {
            Dispose(false);
        }
    }
}
