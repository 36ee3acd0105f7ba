/*
 * Installs AppDomain hooks that cache every loaded assembly by name. They resolve failed loads
 * from that cache or from the directories listed in the AssembliesPath setting. The static
 * constructor does this setup once per AppDomain, and Init has no body so that calling it just
 * forces the constructor to run. Resolution tries the full name first, then the simple name, then
 * name.dll in each listed directory in order.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;

#endregion

namespace Fentania.BC.Model.Utils
{
    public class AssemblyResolverHelper : LogHelper
    {
        /// <summary>
        /// Search directories in the order they were found, with culture subfolders after their
        /// parent; DirDict removes duplicates case-insensitively.
        /// </summary>
        private static readonly List<string> DirList = new List<string>();
        private static readonly Dictionary<string, string> DirDict = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
        /// <summary>
        /// Maps full names and simple names to loaded assemblies, ignoring case. Access is guarded
        /// by locking on the dictionary itself, because load events can arrive on any thread.
        /// </summary>
        private static readonly Dictionary<string, Assembly> AssemblyDict = new Dictionary<string, Assembly>(StringComparer.InvariantCultureIgnoreCase);

        public static void Init()
        {
        }

        static AssemblyResolverHelper()
        {
            try
            {
                lock (typeof (AssemblyResolverHelper))
                {
                    // The data slot marks a domain whose hooks are already installed, so a
                    // repeated run returns early. The slot is set only at the end, after
                    // AssembliesPath has been read, so an empty setting leaves it unset.
                    object o = AppDomain.CurrentDomain.GetData("Lanlerex.AssemblyResolverHelper");
                    if (o != null)
                    {
                        return;
                    }

                    AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
                    AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

                    string assembliesPath = ConfigurationManager.AppSettings["AssembliesPath"];
                    if (string.IsNullOrEmpty(assembliesPath))
                    {
                        return;
                    }
                    // The separators allow one directory per line or a list such as
                    // "Libs;Plugins". The empty entries left by CR LF pairs are skipped by
                    // CheckAddDir.
                    var dirs = assembliesPath.Split(new[] { '\r', '\n', ';', ',' });
                    foreach (string dir in dirs)
                    {
                        CheckAddDir(dir);
                    }
                    // Caches the assemblies that were already loaded before the AssemblyLoad hook
                    // was added.
                    Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                    foreach (Assembly assembly in assemblies)
                    {
                        AddAssemblyToCache(assembly);
                    }
                    AppDomain.CurrentDomain.SetData("Lanlerex.AssemblyResolverHelper", new object());
                }
            }
            catch (Exception e)
            {
                Log(e);
            }
        }


        private static void AddAssemblyToCache(Assembly result)
        {
           try
            {
                AssemblyName name = result.GetName();
                lock (AssemblyDict)
                {
                    AssemblyDict[name.FullName] = result;
                    // Only culture-neutral assemblies get a simple-name entry, so an assembly with
                    // a culture is found only by its full name. A later load with the same key
                    // replaces the earlier entry.
                    if (name.CultureInfo.Name == String.Empty)
                    {
                        AssemblyDict[name.Name] = result;
                    }
                }
            }
            catch (Exception e)
            {
                Log(e);
            }
           
        }

        private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            AddAssemblyToCache(args.LoadedAssembly);
        }

        private static bool TryGetFromCache(string name, out Assembly assembly)
        {
            lock (AssemblyDict)
            {
                return AssemblyDict.TryGetValue(name, out assembly);
            }
        }


        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                string name = args.Name;
                Assembly assembly;

                if (TryGetFromCache(name, out assembly))
                {
                    return assembly;
                }

                int index = name.IndexOf(',');
                if (index > 0)
                {
                    name = name.Substring(0, index);
                }

                if (TryGetFromCache(name, out assembly))
                {
                    return assembly;
                }

               
                // A request such as "Foo.resources, Culture=ru" becomes Foo.resources.dll, which
                // can be found in the ru or ru-ru subfolders added by CheckAddDir.
                name = name + ".dll";
                foreach (string dir in DirList)
                {
                    try
                    {
                        string fileName = Path.Combine(dir, name);
                        if (!File.Exists(fileName))
                        {
                            continue;
                        }

                        // The first directory that holds the file wins. A load error is logged and
                        // the next directory is tried.
                        assembly = Assembly.LoadFrom(fileName);

                        if (assembly == null)
                        {
                            continue;
                        }

                        return assembly;
                    }
                    catch (Exception e)
                    {
                        Log(e);
                    }

                }
            }
            catch (Exception e)
            {
                Log(e);
            }
            // Returning null lets the runtime report the load failure for the requested name.
            Log("Не удалось найти Assembly:" + args.Name);
            return null;

        }

        private static void CheckAddDir(string dir)
        {
            try
            {
                if (string.IsNullOrEmpty(dir))
                {
                    return;
                }

                // A relative entry is first checked against the current working directory, then
                // against the application base directory.
                if (!Directory.Exists(dir))
                {
                    dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir);
                }

                if (!Directory.Exists(dir))
                {
                    return;
                }

                // Normalizing to a full path lets the same folder, given once absolutely and once
                // relatively, map to one key.
                dir = Path.GetFullPath(dir);

                if (DirDict.ContainsKey(dir))
                {
                    return;
                }

                DirDict.Add(dir, dir);

                DirList.Add(dir);

                // Culture subfolders are added right after their parent when they exist. The
                // recursion also checks their own ru subfolders and stops at any folder that is
                // missing.
                CheckAddDir(Path.Combine(dir, "ru"));
                CheckAddDir(Path.Combine(dir, "ru-ru"));

            }
            catch (Exception e)
            {
                Log(e);
            }
        }

    }
}
