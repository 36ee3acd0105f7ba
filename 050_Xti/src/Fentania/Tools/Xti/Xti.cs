/*
 * Installs or removes toolbox entries for component classes found in the named assemblies, by
 * writing registry keys under ToolboxControlsInstaller for each installed Visual Studio version. A
 * constructor reads the directory list and the file of assembly names and checks which versions
 * are present. For each chosen version it runs GetAssemblyInfo, which loads the assemblies in a
 * child domain and leaves their component rows in _dataSet. RegisterAssembliesForSpecificVs or
 * UnregisterAssembliesForSpecificVs then reads those rows and adds or deletes one key per assembly
 * full name. Keys go under HKLM, in Wow6432Node on a 64-bit system, and for 2012 and 2013 also
 * under the HKCU _Config key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace Fentania.Tools.Xti
{
    /// <summary>
    /// Версия VisualStudio
    /// </summary>
    public enum VsVersion
    {
        Vs2010,
        Vs2012,
        Vs2013
    }

    public class Xti
    {
        #region Input parameters

        /// <summary>
        /// One name serves for both the child domain and its data set. The domain is unloaded at
        /// the end of every GetAssemblyInfo call, and each call uses a new DomainManager, so each
        /// version's run loads the assemblies afresh.
        /// </summary>
        private const string DomainName = "NewDomain";

        /// <summary>
        /// Информация о загрузках сборок
        /// A container for a set of data tables.
        /// </summary>
        private DataSet _dataSet;

        /// <summary>
        /// Список директорий с сборками
        /// </summary>
        private List<string> _searchDirs = new List<string>();

        /// <summary>
        /// Список имен сборок, в которых необходимо искать контролы 
        /// </summary>
        private List<string> _assemblies = new List<string>();

        /// <summary>
        /// Список определенных полных путей сборок
        /// </summary>
        private List<string> _assemblyPaths = new List<string>();

        #endregion

        #region Constructs

        /// <summary>
        /// № Version 1
        /// Не задано никаких параметров
        /// </summary>
        public Xti()
        {
            ShowInfo();
        }

        /// <summary>
        /// № Version 2
        /// Задано только /?, /h
        /// </summary>
        public Xti(string help)
        {
            // The comparison is exact and case-sensitive, so only /? and /h show help; for
            // example, /H prints the error message.
            if (string.Equals(help, "/?") || string.Equals(help, "/h"))
            {
                ShowInfo();
            }
            else
            {
                Console.WriteLine("Некорректные параметры.");
            }
        }

        /// <summary>
        /// № Version 3
        /// Задано 3 параметра
        /// Первый в виде директории или нескольких через ';'
        /// Второй в Это путь к файлу с именами сборок
        /// Третий это /i или /u для установки в VisualStudio
        /// </summary>
        public Xti(string targetDirs, string configPath, string mode)
        {
            // The inputs are read before any version check, so a missing config file throws from
            // the constructor even on a machine with no detected version.
            SetAssemblyPaths(targetDirs, configPath);

            // Used here only to tell whether any version exists; the all-version methods query the
            // registry again.
            var instances = XtiHelper.GetVisualStudioInstances();

            if (instances.Count == 0)
            {
                ShowInfo();
                Console.WriteLine("Приложения Visual Studio не найдены");
                return;
            }

            // The mode string is case-sensitive here, unlike the version argument of the
            // four-parameter constructor.
            switch (mode)
            {
                case "/i":
                    InstallControlsInAllVs();
                    break;
                case "/u":
                    UninstallControlsFromAllVs();
                    break;
                default:
                    Console.WriteLine("Unknown mode. Call '/i' to install or '/u' to uninstall");
                    break;
            }
        }

        /// <summary>
        /// Appends to the lists without clearing them. Nonexistent directories are dropped by
        /// GetDirectoriesToSearch, while config lines are not checked.
        /// </summary>
        private void SetAssemblyPaths(string targetDirs, string configPath)
        {
            var directories = XtiHelper.GetDirectoriesToSearch(targetDirs);
            var assemblies = File.ReadAllLines(configPath);

            foreach (var directory in directories)
            {
                _searchDirs.Add(directory);
            }

            foreach (var assembly in assemblies)
            {
                _assemblies.Add(assembly);
            }
        }

        /// <summary>
        /// № Version 4
        /// Задано 4 параметра
        /// Первый в виде директории или нескольких через ';'
        /// Второй в Это путь к файлу с именами сборок
        /// Третий это /i или /u для установки в VisualStudio
        /// Четвертый должен быть одним из двух:
        /// 1) /Vs2010
        /// 2) /Vs2012
        /// В этом случае он использован для того, чтобы
        /// заставить разобраться Xti какая конкретно Visual Studio была установлена
        /// и нужно ли регистрировать для неё компоненты
        /// </summary>
        public Xti(string targetDirs, string configPath, string mode, string specificVersion)
        {
            SetAssemblyPaths(targetDirs, configPath);

            // Only the version is lowercased, so /VS2012 and /vs2012 both work, while the mode
            // must be exactly /i or /u. Any other mode does nothing and prints nothing.
            var version = specificVersion.ToLowerInvariant();

            if (string.Equals(mode, "/i"))
            {
                // Only 2010 and 2012 can be chosen here, and /vs2013 or any other value prints the
                // error message. A version is processed only when its InstallDir value and its
                // ToolboxControlsInstaller key both exist; otherwise nothing is printed.
                switch (version)
                {
                    case "/vs2010":
                        if (CheckSpecificVs(VsVersion.Vs2010) && CheckSpecificTci(VsVersion.Vs2010))
                        {
                            InstallControlsInSpecificVs(VsVersion.Vs2010);
                        }
                        break;
                    case "/vs2012":
                        if (CheckSpecificVs(VsVersion.Vs2012) && CheckSpecificTci(VsVersion.Vs2012))
                        {
                            InstallControlsInSpecificVs(VsVersion.Vs2012);
                        }
                        break;
                    default:
                        Console.WriteLine("Некорректные параметры.");
                        break;
                }
            }

            if (string.Equals(mode, "/u"))
            {
                switch (version)
                {
                    case "/vs2010":
                        if (CheckSpecificVs(VsVersion.Vs2010) && CheckSpecificTci(VsVersion.Vs2010))
                        {
                            UninstallControlsForSpecificVs(VsVersion.Vs2010);
                        }
                        break;
                    case "/vs2012":
                        if (CheckSpecificVs(VsVersion.Vs2012) && CheckSpecificTci(VsVersion.Vs2012))
                        {
                            UninstallControlsForSpecificVs(VsVersion.Vs2012);
                        }
                        break;
                    default:
                        Console.WriteLine("Некорректные параметры.");
                        break;
                }
            }
        }
        #endregion

        private void ShowInfo()
        {
            Console.WriteLine();
            Console.WriteLine("------------ Fentania Toolbox Installer ------------\n");
            Console.WriteLine("[dir1;dir2...dirN] [configPath] [/mode]\t\tУстановка/удаление компонент для всех VS");
            Console.WriteLine("[dir1;dir2...dirN] [configPath] \n[/mode] [/VsVersion]\t\t\t\tУстановка/удаление для конкретной\n\t\t\t\t\t\tверсии VisualStudio");
            Console.WriteLine("--------------------------------------------------\n");
            Console.WriteLine("[dir1;dir2...dirN] \t\tДиректории, где осуществляется поиск библиотек");
            Console.WriteLine("[configPath] \t\t\tПуть к конфиг файлу с именами библиотек");
            Console.WriteLine("[/mode] \t\t\t/i, /u - Установка/удаление");
            Console.WriteLine("[/VsVersion] \t\t\t/Vs2012 - Версия VisualStudio\n");
            Console.WriteLine("--------------------------------------------------");
        }

        /// <summary>
        /// Загрузка сборок из списка источников <paramref name="searchDirs"/> 
        /// с именами <paramref name="assemblies"/>
        /// </summary>
        /// <param name="searchDirs">Источники сборок.</param>
        /// <param name="assemblies">Имена сборок.</param>
        /// <param name="showTrace">Показывать ли информацию об исключениях.</param>
        private void GetAssemblyInfo(List<string> searchDirs, List<string> assemblies, bool showTrace)
        {
            // Tries the directories in order, building directory\name.dll for every name, and
            // stops at the first directory where every name loaded; rows from earlier directories
            // stay in the data set. For example, take directories A and B and names X and Y, where
            // X exists in both and Y only in B. A loads only X, so B is tried too, and X's
            // components appear twice.
            var domainManager = new DomainManager();

            foreach (var searchDir in searchDirs)
            {
                var currentDirAssemblies = new List<string>();

                foreach (var assemblyName in assemblies)
                {
                    var assemblyPath = searchDir + "\\" + assemblyName + ".dll";
                    _assemblyPaths.Add(assemblyPath);
                    currentDirAssemblies.Add(assemblyPath);
                }

                var notLoaded = domainManager.LoadAssemblies(currentDirAssemblies, DomainName);

                if (notLoaded.Count == 0)
                {
                    break;
                }
            }

            // The data is taken before the domain is unloaded. UnloadDomain keeps the cached data
            // set, so _dataSet stays usable afterwards.
            _dataSet = domainManager.GetData(DomainName);

            domainManager.UnloadDomain(DomainName);
        }

        /// <summary>
        /// Tests for the InstallDir value under VisualStudio\10.0, 11.0 or 12.0, for Vs2010, Vs2012
        /// and Vs2013, reading under Wow6432Node on a 64-bit system. Registry.GetValue yields null
        /// when the key or the value is absent, which counts as not installed. This is the same
        /// test XtiHelper.GetVisualStudioInstances makes, applied to one version.
        /// </summary>
        private bool CheckSpecificVs(VsVersion version)
        {
            if (Environment.Is64BitOperatingSystem)
            {
                if (version == VsVersion.Vs2010 &&
                    (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\VisualStudio\\10.0\\",
                        "InstallDir",
                        null) != null)
                {
                    return true;
                }

                if (version == VsVersion.Vs2012 &&
                    (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\VisualStudio\\11.0\\",
                        "InstallDir",
                        null) != null)
                {
                    return true;
                }

                if (version == VsVersion.Vs2013 &&
                    (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\VisualStudio\\12.0\\",
                        "InstallDir",
                        null) != null)
                {
                    return true;
                }
            }
            else
            {
                if (version == VsVersion.Vs2010 &&
                    (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\VisualStudio\\10.0\\",
                        "InstallDir",
                        null) != null)
                {
                    return true;
                }

                if (version == VsVersion.Vs2012 &&
                    (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\VisualStudio\\11.0\\",
                        "InstallDir",
                        null) != null)
                {
                    return true;
                }

                if (version == VsVersion.Vs2013 &&
                    (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\VisualStudio\\12.0\\",
                        "InstallDir",
                        null) != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Requires the ToolboxControlsInstaller subkey for that version to exist already. The
        /// callers register or unregister only when both this and CheckSpecificVs hold.
        /// </summary>
        private bool CheckSpecificTci(VsVersion version)
        {
            if (Environment.Is64BitOperatingSystem)
            {
                if (version == VsVersion.Vs2010 &&
                    TciKeyExists(@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\10.0\ToolboxControlsInstaller"))
                {
                    return true;
                }

                if (version == VsVersion.Vs2012 &&
                    TciKeyExists(@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\11.0\ToolboxControlsInstaller"))
                {
                    return true;
                }

                if (version == VsVersion.Vs2013 &&
                    TciKeyExists(@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\12.0\ToolboxControlsInstaller"))
                {
                    return true;
                }
            }
            else
            {
                if (version == VsVersion.Vs2010 &&
                    TciKeyExists(@"SOFTWARE\Microsoft\VisualStudio\10.0\ToolboxControlsInstaller"))
                {
                    return true;
                }

                if (version == VsVersion.Vs2012 &&
                    TciKeyExists(@"SOFTWARE\Microsoft\VisualStudio\11.0\ToolboxControlsInstaller"))
                {
                    return true;
                }

                if (version == VsVersion.Vs2013 &&
                    TciKeyExists(@"SOFTWARE\Microsoft\VisualStudio\12.0\ToolboxControlsInstaller"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the key writable and closes it through the using block; only whether it exists is
        /// returned.
        /// </summary>
        private static bool TciKeyExists(string path)
        {
            using (var key = Registry.LocalMachine.OpenSubKey(path, true))
            {
                return key != null;
            }
        }

        /// <summary>
        /// Each detected version that also has its installer key gets a full run of its own,
        /// including a fresh load of the assemblies.
        /// </summary>
        private void InstallControlsInAllVs()
        {
            var instances = XtiHelper.GetVisualStudioInstances();

            foreach (var vsVersion in instances)
            {
                if (CheckSpecificVs(vsVersion) && CheckSpecificTci(vsVersion))
                {
                    InstallControlsInSpecificVs(vsVersion);
                }
            }
        }

        private void UninstallControlsFromAllVs()
        {
            var instances = XtiHelper.GetVisualStudioInstances();

            foreach (var vsVersion in instances)
            {
                if (CheckSpecificVs(vsVersion) && CheckSpecificTci(vsVersion))
                {
                    UninstallControlsForSpecificVs(vsVersion);
                }
            }
        }
        
        /// <summary>
        /// GetAssemblyInfo must come first, because the registration reads _dataSet.
        /// </summary>
        private void InstallControlsInSpecificVs(VsVersion vsVersion)
        {
            GetAssemblyInfo(_searchDirs, _assemblies, false);
            RegisterAssembliesForSpecificVs(vsVersion);
        }

        /// <summary>
        /// For 2010 only the HKLM key is written. For 2012 and 2013, keys are written under both
        /// HKLM and the HKCU _Config key, and each assembly's old keys are removed there first. A
        /// failure for one component is printed, and the loop goes on with the next row.
        /// </summary>
        private void RegisterAssembliesForSpecificVs(VsVersion vsVersion)
        {
            Console.WriteLine("\nAdding registry keys...\n");
            // Tracks the assembly name and token pairs already cleaned in this call. For example,
            // two components of assembly A with token t both produce "A,PublicKeyToken=t". Only
            // the first row deletes the old keys, so the second row's entry is added beside the
            // first instead of wiping it.
            var cleaned = new HashSet<string>();

            switch (vsVersion)
            {
                case VsVersion.Vs2010:
                    RegistryKey root2010;
                    // On a 64-bit system the keys go under Wow6432Node, the same place
                    // CheckSpecificVs and CheckSpecificTci read.
                    if (Environment.Is64BitOperatingSystem)
                    {
                        root2010 = Registry.LocalMachine.CreateSubKey
                            (@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\10.0\ToolboxControlsInstaller");
                    }
                    else
                    {
                        root2010 = Registry.LocalMachine.CreateSubKey
                            (@"SOFTWARE\Microsoft\VisualStudio\10.0\ToolboxControlsInstaller");
                    }

                    if (root2010 == null)
                    {
                        return;
                    }

                    foreach (var compRow in _dataSet.Tables["Components"].Rows)
                    {
                        var row = compRow as DataRow;

                        if (row == null)
                            continue;

                        var name = row["ComponentName"].ToString();
                        var asmName = row["ComponentAssembly"].ToString();
                        var publicKey = row["ComponentAssemblyPublicKeyToken"].ToString();
                        var codeBase = row["ComponentAssemblyCodeBase"].ToString();
                        var tabName = row["ComponentTabName"].ToString();
                        var fullName = row["ComponentAssemblyFullName"].ToString();

                        try
                        {
                            AddRegistryKeys(root2010, codeBase, fullName, asmName, tabName, name);

                            // The key is printed through its ToString, which gives its full
                            // registry path.
                            Console.WriteLine("Added: {0}\\{1}", root2010, asmName);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Not added: {0}\\{1}{2}\tReason: {3}", root2010, asmName, 
                                Environment.NewLine, ex.Message);
                        }
                    }

                    root2010.Close();
                    break;
                case VsVersion.Vs2012:
                    RegistryKey hklm2012;
                    RegistryKey hkcu2012;
                    if (Environment.Is64BitOperatingSystem)
                    {
                        hklm2012 = Registry.LocalMachine.CreateSubKey
                            (@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\11.0\ToolboxControlsInstaller");
                    }
                    else
                    {
                        hklm2012 = Registry.LocalMachine.CreateSubKey
                            (@"SOFTWARE\Microsoft\VisualStudio\11.0\ToolboxControlsInstaller");
                    }
                    hkcu2012 = Registry.CurrentUser.CreateSubKey
                        (@"SOFTWARE\Microsoft\VisualStudio\11.0_Config\ToolboxControlsInstaller");

                    if (hklm2012 != null)
                    {
                        // Both hives must be available before anything is written for 2012.
                        if (hkcu2012 == null) return;

                        foreach (var compRow in _dataSet.Tables["Components"].Rows)
                        {
                            var row = compRow as DataRow;

                            if (row == null)
                                continue;

                            var name = row["ComponentName"].ToString();
                            var asmName = row["ComponentAssembly"].ToString();
                            var publicKey = row["ComponentAssemblyPublicKeyToken"].ToString();
                            var codeBase = row["ComponentAssemblyCodeBase"].ToString();
                            var tabName = row["ComponentTabName"].ToString();
                            var fullName = row["ComponentAssemblyFullName"].ToString();

                            try
                            {
                                // Removal comes before adding, so leftover keys for other full
                                // names of the same assembly and token are replaced by the current
                                // one.
                                if (cleaned.Add(asmName + "," + publicKey))
                                {
                                    RemoveRegistryKeys(hklm2012, asmName, publicKey);
                                    RemoveRegistryKeys(hkcu2012, asmName, publicKey);
                                }
                                AddRegistryKeys(hklm2012, codeBase, fullName, asmName, tabName, name);
                                AddRegistryKeys(hkcu2012, codeBase, fullName, asmName, tabName, name);

                                Console.WriteLine("Added: {0}\\{1}", hklm2012, asmName);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Not added: {0}\\{1}{2}\tReason: {3}", hklm2012, asmName,
                                    Environment.NewLine, ex.Message);
                            }
                        }

                        hklm2012.Close();
                        hkcu2012.Close();
                    }
                    break;
                case VsVersion.Vs2013:
                    // The 2012 variables are reused, because locals declared in one switch section
                    // are in scope for the whole switch block; they are assigned here before use.
                    if (Environment.Is64BitOperatingSystem)
                    {
                        hklm2012 = Registry.LocalMachine.CreateSubKey
                            (@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\12.0\ToolboxControlsInstaller");
                    }
                    else
                    {
                        hklm2012 = Registry.LocalMachine.CreateSubKey
                            (@"SOFTWARE\Microsoft\VisualStudio\12.0\ToolboxControlsInstaller");
                    }
                    hkcu2012 = Registry.CurrentUser.CreateSubKey
                        (@"SOFTWARE\Microsoft\VisualStudio\12.0_Config\ToolboxControlsInstaller");

                    if (hklm2012 == null) return;
                    if (hkcu2012 == null) return;

                    foreach (var compRow in _dataSet.Tables["Components"].Rows)
                    {
                        var row = compRow as DataRow;

                        if (row == null)
                            continue;

                        var name = row["ComponentName"].ToString();
                        var asmName = row["ComponentAssembly"].ToString();
                        var publicKey = row["ComponentAssemblyPublicKeyToken"].ToString();
                        var codeBase = row["ComponentAssemblyCodeBase"].ToString();
                        var tabName = row["ComponentTabName"].ToString();
                        var fullName = row["ComponentAssemblyFullName"].ToString();

                        try
                        {
                            if (cleaned.Add(asmName + "," + publicKey))
                            {
                                RemoveRegistryKeys(hklm2012, asmName, publicKey);
                                RemoveRegistryKeys(hkcu2012, asmName, publicKey);
                            }
                            AddRegistryKeys(hklm2012, codeBase, fullName, asmName, tabName, name);
                            AddRegistryKeys(hkcu2012, codeBase, fullName, asmName, tabName, name);

                            Console.WriteLine("Added: {0}\\{1}", hklm2012, asmName);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Not added: {0}\\{1}{2}\tReason: {3}", hklm2012, asmName,
                                Environment.NewLine, ex.Message);
                        }
                    }

                    hklm2012.Close();
                    hkcu2012.Close();
                    break;
            }
        }

        /// <summary>
        /// Also reloads the assemblies first, because the rows tell which assembly keys to delete.
        /// </summary>
        private void UninstallControlsForSpecificVs(VsVersion vsVersion)
        {
            GetAssemblyInfo(_searchDirs, _assemblies, false);
            UnregisterAssembliesForSpecificVs(vsVersion);
        }

        /// <summary>
        /// 2010, 2012 and 2013 are handled.
        /// </summary>
        private void UnregisterAssembliesForSpecificVs(VsVersion vsVersion)
        {
            Console.WriteLine("{0}Removing registry keys...{1}", Environment.NewLine, Environment.NewLine);

            switch (vsVersion)
            {
                case VsVersion.Vs2010:
                    RegistryKey root2010;
                    if (Environment.Is64BitOperatingSystem)
                    {
                        // The keys are opened, not created, so a version without them has nothing
                        // removed.
                        root2010 = Registry.LocalMachine.OpenSubKey(
                            @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\10.0\ToolboxControlsInstaller", true);
                    }
                    else
                    {
                        root2010 = Registry.LocalMachine.OpenSubKey(
                            @"SOFTWARE\Microsoft\VisualStudio\10.0\ToolboxControlsInstaller", true);
                    }

                    if (root2010 == null)
                        return;

                    foreach (var compRow in _dataSet.Tables["Components"].Rows)
                    {
                        var row = compRow as DataRow;

                        if (row == null)
                            continue;

                        // Only the assembly name and the token are needed, because the removal
                        // deletes every full-name key that matches them.
                        var asmName = row["ComponentAssembly"].ToString();
                        var publicKey = row["ComponentAssemblyPublicKeyToken"].ToString();

                        try
                        {
                            // A later row for the same assembly finds no matching key, deletes
                            // nothing, and still prints Removed.
                            RemoveRegistryKeys(root2010, asmName, publicKey);

                            Console.WriteLine("Removed: {0}\\{1}", root2010, asmName);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Not removed: {0}\\{1}{2}\tReason: {3}", root2010, 
                                asmName, Environment.NewLine, ex.Message);
                        }
                    }

                    root2010.Close();
                    break;
                case VsVersion.Vs2012:
                case VsVersion.Vs2013:
                    RegistryKey hklm2012;
                    RegistryKey hkcu2012;
                    // 2012 and 2013 differ only in their registry version.
                    var vsKey = vsVersion == VsVersion.Vs2013 ? "12.0" : "11.0";
                    if (Environment.Is64BitOperatingSystem)
                    {
                        hklm2012 = Registry.LocalMachine.OpenSubKey
                            (@"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\" + vsKey + @"\ToolboxControlsInstaller", true);
                    }
                    else
                    {
                        hklm2012 = Registry.LocalMachine.OpenSubKey
                            (@"SOFTWARE\Microsoft\VisualStudio\" + vsKey + @"\ToolboxControlsInstaller", true);
                    }
                    hkcu2012 = Registry.CurrentUser.OpenSubKey
                        (@"SOFTWARE\Microsoft\VisualStudio\" + vsKey + @"_Config\ToolboxControlsInstaller", true);

                    // The loop runs when at least one hive has the key, and each removal below
                    // skips a missing one.
                    if (hklm2012 == null && hkcu2012 == null)
                        return;

                    foreach (var compRow in _dataSet.Tables["Components"].Rows)
                    {
                        var row = compRow as DataRow;

                        if (row == null)
                            continue;

                        var asmName = row["ComponentAssembly"].ToString();
                        var publicKey = row["ComponentAssemblyPublicKeyToken"].ToString();

                        try
                        {
                            if (hklm2012 != null) RemoveRegistryKeys(hklm2012, asmName, publicKey);
                            if (hkcu2012 != null) RemoveRegistryKeys(hkcu2012, asmName, publicKey);

                            Console.WriteLine("Removed: {0}\\{1}", hklm2012, asmName);
                            Console.WriteLine("Removed: {0}\\{1}", hkcu2012, asmName);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Not removed: {0}\\{1}{2}\tReason: {3}", hklm2012, 
                                asmName, Environment.NewLine, ex.Message);
                        }
                    }

                    if (hklm2012 != null) hklm2012.Close();
                    if (hkcu2012 != null) hkcu2012.Close();
                    break;
            }
        }

        /// <summary>
        /// Writes a key named by the assembly full name under root. Its default value is
        /// ProductInfo.AssemblyTrademark, a space and ProductInfo.MajorMinorVersion, and a CodeBase
        /// value holds the file path. An ItemCategories subkey holds one value per component, named
        /// by its type name, with the tab name as data. Components of one assembly share the key,
        /// so types N.A and N.B on tab T leave the values N.A=T and N.B=T under one ItemCategories
        /// key.
        /// </summary>
        private void AddRegistryKeys(RegistryKey root, string codeBase, string fullName, string asmName, string tabName, string componentName)
        {
            RegistryKey keyAssemblyFullName = null;

            // The read-only probe handle is closed; the key is then reopened writable or
            // created.
            var probe = root.OpenSubKey(fullName);
            if (probe == null)
            {
                keyAssemblyFullName = root.CreateSubKey(fullName);
            }
            else
            {
                probe.Close();
                keyAssemblyFullName = root.OpenSubKey(fullName, true);
            }

            if (keyAssemblyFullName != null)
            {
                // An empty value name sets the key's default value.
                keyAssemblyFullName.SetValue("",
                    String.Empty + ProductInfo.AssemblyTrademark + " " + ProductInfo.MajorMinorVersion,
                    RegistryValueKind.String /* Value Kind */);
                keyAssemblyFullName.SetValue("CodeBase", codeBase);
                // The child key is created before its parent handle is closed, and the variable
                // then holds the child.
                var itemCategories = keyAssemblyFullName.CreateSubKey("ItemCategories");
                keyAssemblyFullName.Close();
                keyAssemblyFullName = itemCategories;

                if (keyAssemblyFullName != null)
                {
                    // Writing an existing component name again overwrites its tab, so a repeated
                    // run still leaves one value per type.
                    keyAssemblyFullName.SetValue(componentName, tabName, RegistryValueKind.String);
                    keyAssemblyFullName.Close();
                }
            }
        }

        /// <summary>
        /// The key must start with the assembly name and a comma, and an empty token matches
        /// every such key.
        /// </summary>
        private void RemoveRegistryKeys(RegistryKey root, string assemblyName, string publicKey)
        {
            var keyNames = root.GetSubKeyNames();

            foreach (var key in keyNames)
            {
                if (key.StartsWith(assemblyName + ",", StringComparison.OrdinalIgnoreCase) && key.Contains(publicKey))
                {
                    // DeleteSubKeyTree also removes the ItemCategories subkey beneath the key.
                    root.DeleteSubKeyTree(key);
                }
            }
        }
    }
}
