/*
 * Drives the business model editor through the main window's project actions. SetUp builds the
 * application from the Fentania.Win config's module list plus one module, and updates the store
 * when its version mismatches. The test loads a project file and opens the editor, which is a
 * modal form. It then checks, edits and confirms that editor from an Application.Idle handler
 * running on the editor's own loop. Last, it checks the file and the reloaded project. Message
 * boxes go to a recording Messaging, and the project loader is renewed before and after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.Persistent.Base;
using DevExpress.XtraBars;
using Fentania.BC;
using Fentania.BC.Model;
using Fentania.Security;
using Fentania.Win;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The Win module 052 (the business model editor): 061's application set up
    /// as its Main does with the module added to the configured ones, and driven through the
    /// windows it makes.
    /// </summary>
    public class WinPartsDTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-winD-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Shared with RecordingMessaging, which appends each message text shown.
        /// </summary>
        readonly List<string> messages = new List<string>();

        public WinPartsDTests() {
            Directory.CreateDirectory(folder);
            // WinApplication.Messaging is static: the recorder stands in for message boxes until
            // Dispose sets it back to null.
            WinApplication.Messaging = new RecordingMessaging(messages);
            FentaniaBCModelTests.NewProjectLoader();
        }
        public void Dispose() {
            WinApplication.Messaging = null;
            FentaniaBCModelTests.NewProjectLoader();
            Directory.Delete(folder, true);
        }

        class RecordingMessaging : Messaging {
            readonly List<string> messages;
            public RecordingMessaging(List<string> messages) { this.messages = messages; }
            /// <summary>
            /// Records only the message; caption, buttons and icon are ignored and the answer is
            /// always OK.
            /// </summary>
            public override DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
                messages.Add(message);
                return DialogResult.OK;
            }
        }

        /// <summary>As Program.Main sets it up, with the given module assembly added to the configured ones.</summary>
        NorthwindWindowsFormsApplication SetUp(string module) {
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            // The same list building as in Program.Main, with the single module appended, and a
            // duplicate of a configured one dropped.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';').Concat(new[] { module }).Distinct().ToArray();
            var application = new NorthwindWindowsFormsApplication();
            application.BeginInit();
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            // A static switch, set before Setup.
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            application.UserModelDifferenceFilePath = folder;
            // When the store's version does not match, the updater runs and the event is marked
            // handled, so the fresh data file is brought up to date instead of failing.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
            return application;
        }

        /// <summary>The main window's Business model editor shows the project's layer; a second editor is refused
        /// while it is shown; OK saves the layer's file, and Reload Business Model reads the project again.</summary>
        [Fact]
        public void BusinessModelEditorSavesTheProjectLayerAndReloadReadsItBack() {
            var application = SetUp("Fentania.BC.Model.Win");
            var file = Path.Combine(folder, "MainProject.xafml");
            // A minimal layer whose title the test later replaces.
            File.WriteAllText(file, "<Application Title=\"Project\" />");
            SafeThreadProjectLoader.Instance.LoadProject(file, application);
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            // The controller is found by its type name; Single throws unless exactly one matches.
            var actions = window.Controllers.Cast<Controller>().Single(c => c.GetType().Name == "ProjectWindowController").Actions;
            Exception failure = null;
            EventHandler edit = null;
            edit = delegate {
                // The handler unsubscribes first, so it runs on the first idle only.
                System.Windows.Forms.Application.Idle -= edit;
                // The editor is modal: DoExecute below returns only once it closes, so these
                // checks run on the editor's loop.
                var editor = System.Windows.Forms.Application.OpenForms.OfType<ModelEditorForm>().Single();
                try {
                    Assert.Equal(file, editor.Text);
                    // A second run of the action while the editor is shown throws with this
                    // message.
                    Assert.Equal("Project Editor is already shown", Assert.Throws<Exception>(() => ((SimpleAction)actions["BusinessModelEditorAction"]).DoExecute()).Message);
                    editor.Editor.Text = "<Application Title=\"Edited project\" />";
                    ((Button)editor.Controls["OK"]).PerformClick();
                }
                catch (Exception e) {
                    failure = e;
                    // On failure the editor is closed so the modal call returns; the exception is
                    // rethrown afterwards with its stack trace kept.
                    editor.Close();
                }
            };
            System.Windows.Forms.Application.Idle += edit;
            ((SimpleAction)actions["BusinessModelEditorAction"]).DoExecute();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            // OK wrote the edited text into the project file.
            Assert.Contains("Edited project", File.ReadAllText(file));

            var before = Project.Instance;
            ((SimpleAction)actions["ReloadBusinessModel"]).DoExecute();
            // Reload replaces Project.Instance, and the new instance's title comes from the edited
            // file.
            Assert.NotSame(before, Project.Instance);
            Assert.Equal("Edited project", ((IModelApplication)Project.Instance.ModelApplication).Title);
        }
    }
}
