/*
 * Entry point of a standalone model editor. Main installs a handler that logs and shows UI-thread
 * exceptions, then validates the command line. It builds a DesignApp with the project file's full
 * path when one was given and exists, or without it otherwise, and then shows the editor.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Model.Win.ProjectEditor {
    public class ProjectEditorMainClass {
        /// <summary>
        /// Set by ParseCommandLine from the first argument; stays null when no arguments are given.
        /// </summary>
        static String ProjectFilePath;
        static bool ParseCommandLine(string[] args) {
            string message = null;
            List<string> argumentList = new List<string>(args);
            // Zero, one or two arguments pass; the second only has to name an existing directory.
            if(args.Length > 2) {
                message = String.Format("Wrong command line argument count.");
            } else if(args.Length > 0) {
                ProjectFilePath = args[0];
                if(!File.Exists(ProjectFilePath)) {
                    message = String.Format("File '{0}' is not exist.", ProjectFilePath);
                }
                // Checked after the file, so when both checks fail the directory message replaces
                // the file message.
                if(args.Length > 1 && !Directory.Exists(args[1])) {
                    message = String.Format("The directory '{0}' is not exist.", args[1]);
                }
            }
            if(message != null) {
                if(!string.IsNullOrEmpty(message)) {
                    message += Environment.NewLine;
                }
                // The usage line names the running executable, taken from the first element of
                // GetCommandLineArgs.
                message += String.Format("Usage:\r\n{0} <Project.xafml file path>", Path.GetFileName(Environment.GetCommandLineArgs()[0]));
                MessageBox.Show(message, "eXpressApp Framework Model Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public static void Main(string[] args) {
            // Catch mode routes UI-thread exceptions to ThreadException, whose handler OnException
            // passes them to HandleException for logging and display.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += OnException;
            if(ParseCommandLine(args)) {
                if(!String.IsNullOrEmpty(ProjectFilePath) && File.Exists(ProjectFilePath)) {
                    ProjectFilePath = Path.GetFullPath(ProjectFilePath);
                    new ProjectEditor.DesignApp(ProjectFilePath);
                } else {
                    new ProjectEditor.DesignApp();
                }
                ProjectEditor.Show();
            }
        }
        static void HandleException(Exception e) {
            Tracing.Tracer.LogError(e);
            Messaging.GetMessaging(null).Show("eXpressApp Framework Model Editor", e);
        }
        static void OnException(object sender, System.Threading.ThreadExceptionEventArgs e) {
            HandleException(e.Exception);
        }
    }
}
