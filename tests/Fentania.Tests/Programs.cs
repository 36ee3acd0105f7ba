using System;
using System.Diagnostics;
using System.IO;

namespace Fentania.Tests {
    /// <summary>Runs a built program the way README starts it: mono out/&lt;App&gt;/&lt;App&gt;.exe args.</summary>
    static class Programs {
        /// <summary>How long, in milliseconds, a test waits for work on another thread or in another process: far above
        /// what the work takes, so that a busy shared machine does not fail it, and bounded, so that work that never ends does.</summary>
        public const int BusyMachineWait = 300000;

        public static string Root {
            get {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Fentania.sln"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static string Run(string assembly, string arguments, out int exitCode, string workingDirectory = null) {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "out", assembly, assembly + ".exe") + "\" " + arguments) {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
                WorkingDirectory = workingDirectory ?? Root
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(start)) {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                exitCode = process.ExitCode;
                return output + error.Result;
            }
        }

        public static string Run(string assembly, string arguments) {
            int exitCode;
            return Run(assembly, arguments, out exitCode);
        }
    }
}
