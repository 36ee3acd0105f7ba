/*
 * Adds module types from the assemblies named in the PreloadModules setting to a module type list.
 * Each assembly is loaded by name only after the assembly resolver has been set up.
 */
#region Usings

using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;

#endregion

namespace Fentania.BC.Model.Utils
{
    public class LoadDependenciesHelper :AssemblyResolverHelper
    {
        #region protected methods

        /// <summary>
        /// Loads one assembly by name and adds every non-abstract ModuleBase-derived type in it; failures are
        /// traced and never thrown.
        /// </summary>
        private static void AppendDependencyModule(ModuleTypeList list, string module)
        {
            try
            {
                if (string.IsNullOrEmpty(module))
                {
                    return;
                }
                module = module.Trim();
                // Strips a trailing lowercase .dll, so "My.Module.dll" loads as My.Module; an
                // uppercase ".DLL" is left in place.
                if (module.EndsWith(".dll"))
                {
                    module = module.Substring(0, module.Length - 4);
                }
                Assembly assembly = Assembly.Load(module);
                if (assembly == null)
                {
                    Trace.WriteLine("Ошибка загрузки зависимостей: Не найден модуль " + module);
                    return;
                }

                // If any type in the assembly cannot be loaded, GetTypes throws, and the catch
                // then skips the whole assembly.
                list.AddRange(assembly.GetTypes().Where(t => !t.IsAbstract && typeof(ModuleBase).IsAssignableFrom(t)));
            }
            catch (Exception e)
            {
                Trace.WriteLine("Ошибка загрузки зависимостей модуль " + module + ":" + e);
            }
        }

        protected static void LoadCustomDependencies(ModuleTypeList list)
        {
            try
            {
                // Runs the resolver's static setup first, so Assembly.Load can find files in the
                // AssembliesPath directories.
                Init();
                var listModules = ConfigurationManager.AppSettings["PreloadModules"];

                if (!string.IsNullOrEmpty(listModules))
                {
                    // Uses the same separators as AssembliesPath, so "A.dll;B" adds the modules
                    // found in A and in B.
                    var modules = listModules.Split(new[] { '\r', '\n', ';', ',' });
                    foreach (var module in modules)
                    {
                        if (string.IsNullOrEmpty(module))
                        {
                            continue;
                        }
                        AppendDependencyModule(list, module.Trim());
                    }
                }

            }
            catch (Exception e)
            {
                // Errors are only traced, so the list keeps whatever modules were added before the
                // failure.
                Trace.WriteLine("Ошибка загрузки зависимостей:" + e);
            }
        }


        #endregion

    }
}
