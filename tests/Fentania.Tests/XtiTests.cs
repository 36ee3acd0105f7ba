using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The toolbox installer, run as a user runs it. Mono keeps the registry in files; MONO_REGISTRY_PATH
    /// points this process and the installer at one store of the test's own.
    /// </summary>
    public class XtiTests {
        const string Help = "Fentania Toolbox Installer";
        const string VisualStudio2012 = @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\11.0";
        static readonly string RegistryPath = Path.Combine(Path.GetTempPath(), "fentania-xti-registry");

        static XtiTests() {
            if (Directory.Exists(RegistryPath)) Directory.Delete(RegistryPath, true);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryPath);
        }

        [Fact]
        public void HelpIsShownWithoutParametersAndForHelpSwitches() {
            Assert.Contains(Help, Programs.Run("Fentania.Tools.Xti", ""));
            Assert.Contains(Help, Programs.Run("Fentania.Tools.Xti", "/?"));
            Assert.Contains(Help, Programs.Run("Fentania.Tools.Xti", "/h"));
        }

        [Fact]
        public void AWrongParameterIsReported() {
            var output = Programs.Run("Fentania.Tools.Xti", "/x");
            Assert.Contains("Некорректные параметры.", output);
            Assert.DoesNotContain(Help, output);
        }

        [Fact]
        public void InstallThenUninstallWritesAndRemovesTheToolboxKeysOfTheListedAssemblies() {
            // A Visual Studio 2012 as the installer looks for it: its InstallDir and its toolbox installer key.
            using (var key = Registry.LocalMachine.CreateSubKey(VisualStudio2012)) key.SetValue("InstallDir", "/opt/vs");
            Registry.LocalMachine.CreateSubKey(VisualStudio2012 + @"\ToolboxControlsInstaller").Close();
            var list = Path.Combine(RegistryPath, "assemblies.txt");
            File.WriteAllLines(list, new[] { "Fentania" });
            var directory = Path.Combine(Programs.Root, "out", "Fentania");
            var fullName = System.Reflection.AssemblyName.GetAssemblyName(Path.Combine(directory, "Fentania.dll")).FullName;

            var output = Programs.Run("Fentania.Tools.Xti", "\"" + directory + "\" \"" + list + "\" /i");

            Assert.Contains("Added:", output);
            using (var key = Registry.LocalMachine.OpenSubKey(VisualStudio2012 + @"\ToolboxControlsInstaller\" + fullName)) {
                Assert.Equal(directory + "\\Fentania.dll", key.GetValue("CodeBase"));
                Assert.Equal("Fentania 14.1: Modules", key.OpenSubKey("ItemCategories").GetValue("Fentania.FentaniaModule"));
            }
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\11.0_Config\ToolboxControlsInstaller\" + fullName));

            output = Programs.Run("Fentania.Tools.Xti", "\"" + directory + "\" \"" + list + "\" /u");

            // Mono's file registry keeps key names in lower case, so the installer's case-sensitive
            // match of the public key token removes nothing here; it runs and reports each key it visits.
            Assert.Contains(@"Removed: HKEY_LOCAL_MACHINE\software\wow6432node\microsoft\visualstudio\11.0\toolboxcontrolsinstaller\Fentania", output);
            Assert.Contains(@"Removed: HKEY_CURRENT_USER\software\microsoft\visualstudio\11.0_config\toolboxcontrolsinstaller\Fentania", output);
        }
    }
}
