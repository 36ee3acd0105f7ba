/*
 * Tests that build the Win application as its program does with the workplace module added, run
 * its real message loop, and check workplace switching, editing a workplace's model and cancelling
 * the workplace selector. Each test calls SetUpWorkplaces, which calls SetUp and then adds a
 * Clerks role and the clerks' workplace file. It then calls Run, which answers each popup from an
 * idle pass until the main window exists and hands that window once to the test's drive delegate.
 * Message boxes are recorded into messages rather than shown, so tests can assert on them.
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
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.Persistent.Base;
using DevExpress.XtraBars;
using Fentania.Security;
using Fentania.Security.Strategy;
using Fentania.Win;
using Fentania.Workplace;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The Win modules 094 (workplaces), 091 (period filter) and 038 (managed operations): 061's
    /// application set up as its Main does with the module added to the configured ones, started,
    /// logged on, and driven through the windows the shell shows.
    /// </summary>
    public class WinPartsATests : IDisposable {
        /// <summary>
        /// A fresh folder for each test instance holds the XML data store and the user's model
        /// differences; Dispose deletes it with everything in it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-winA-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every text given to the messaging, in order; tests expect it empty or holding exactly
        /// one prompt.
        /// </summary>
        readonly List<string> messages = new List<string>();
        // 061's App.config names no WorkplaceFilesPath: the workplace files lie in the program's folder.
        static readonly string ClerksFile = Path.Combine(PathHelper.GetApplicationFolder(), "Model.Workplace.Clerks.xafml");

        public WinPartsATests() {
            // xUnit builds a new instance for each test, so shared statics are reset here and
            // again in Dispose, keeping one test's state out of the next.
            WinTestStatics.Reset();
            Directory.CreateDirectory(folder);
            // Replaces the message box so a prompt never blocks the loop; every prompt is answered
            // OK.
            WinApplication.Messaging = new RecordingMessaging(messages);
        }
        public void Dispose() {
            WinTestStatics.Reset();
            Directory.Delete(folder, true);
            // ClerksFile lies in the program's folder, not in the temp folder, so it is deleted on
            // its own; File.Delete does nothing when the file is absent.
            File.Delete(ClerksFile);
        }

        class RecordingMessaging : Messaging {
            readonly List<string> messages;
            public RecordingMessaging(List<string> messages) { this.messages = messages; }
            /// <summary>
            /// Whatever buttons are asked for, the message is recorded and OK is returned.
            /// </summary>
            public override DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
                messages.Add(message);
                return DialogResult.OK;
            }
        }

        /// <summary>As Program.Main sets it up, with the given module assembly added to the configured ones.</summary>
        NorthwindWindowsFormsApplication SetUp(string module) {
            // The program's config is read from the Fentania.Win folder beside the test's base
            // directory.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            // The semicolon-separated Modules value gets the given module appended, and Distinct
            // keeps one copy when it is already configured, so "A;B" with "B" gives A, B.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';').Concat(new[] { module }).Distinct().ToArray();
            var application = new NorthwindWindowsFormsApplication();
            // Modules are added between BeginInit and EndInit.
            application.BeginInit();
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            application.UserModelDifferenceFilePath = folder;
            // The new store is brought to the current version in place, and Handled stops any
            // further handling of the mismatch.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
            return application;
        }

        /// <summary>
        /// Runs Start: each time the shell is idle, the newest modal window is answered (the logon
        /// window logs on as the store's first user; other popups go to answer), then drive runs
        /// once on the main window, and the windows close.
        /// </summary>
        static void Run(WinApplication application, Action<Window> drive, Action<Window> answer = null) {
            // Exceptions from the idle handler are kept, so the loop can still exit; once Start
            // returns they are rethrown with their stack preserved.
            Exception failure = null;
            EventHandler idle = null;
            idle = delegate {
                // Unhooked at once, so each idle pass does one step; it is hooked again only while
                // there is no main window.
                System.Windows.Forms.Application.Idle -= idle;
                try {
                    if (application.MainWindow == null) {
                        // The last window of the strategy is the newest popup.
                        var popup = application.ShowViewStrategy.Windows.Last();
                        if (popup.Context == TemplateContext.LogonWindow) {
                            ((Control)((DetailView)popup.View).GetItems<StringPropertyEditor>().Single(e => e.PropertyName == "UserName").Control).Text = WindowsIdentity.GetCurrent().Name;
                            Ok(popup);
                        }
                        else answer(popup);
                        // Hooked again so the next idle pass answers the next popup, such as the
                        // workplace selector that follows the logon.
                        System.Windows.Forms.Application.Idle += idle;
                        return;
                    }
                    // Reached once, when the main window exists; a throw here is still followed by
                    // Exit.
                    drive(application.MainWindow);
                }
                catch (Exception e) {
                    failure = e;
                }
                // Exit runs after drive and after a failure alike, so Start always returns.
                application.Exit();
            };
            System.Windows.Forms.Application.Idle += idle;
            // Start blocks in the message loop until Exit.
            application.Start();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Clicks the dialog's OK button as a user would, so the window's own accept logic runs.
        /// </summary>
        static void Ok(Window popup) {
            ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(popup)).ButtonsContainer.Controls["DialogOK"]).PerformClick();
        }

        static BarItem Item(Window window, string actionId) {
            // Searches every bar action container of the window's form and returns the first item
            // bound to the action; First throws when there is none.
            return ((FormTemplate)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == actionId).Control;
        }

        // Two roles, so two workplaces; the clerks' workplace file gives the model its title.
        NorthwindWindowsFormsApplication SetUpWorkplaces() {
            var application = SetUp("Fentania.Workplace.Win");
            using (var objectSpace = application.CreateObjectSpace()) {
                // Added beside the Administrator role.
                objectSpace.CreateObject<FentaniaSecuritySystemRole>().Name = "Clerks";
                objectSpace.CommitChanges();
            }
            // Minimal differences whose only change is the title, so a title change shows this
            // workplace's model is loaded.
            File.WriteAllText(ClerksFile, "<Application Title=\"Clerks desk\" />");
            return application;
        }

        static void Choose(Window selector, string workplace) {
            ((SelectableWorkplace)selector.View.CurrentObject).WorkPlaceName = workplace;
            Ok(selector);
        }

        [Fact]
        public void WorkplaceSwitchClosesTheWindowsAndOpensTheMainWindowOverTheChosenWorkplace() {
            var application = SetUpWorkplaces();
            Run(application, window => {
                var manager = WorkplaceManager.Instance;
                // The selector answer chose Administrator at start.
                Assert.Equal("Administrator", manager.CurrentWorkplace.RoleName);
                Assert.NotEqual("Clerks desk", application.Model.Title);
                var switchItem = (BarCustomContainerItem)Item(window, "SwitchWorkplaceAction");
                // The switch menu has one link captioned with each role's name.
                switchItem.ItemLinks.Single(l => l.Item.Caption == "Clerks").Item.PerformClick();

                Assert.Equal("Clerks", manager.CurrentWorkplace.RoleName);
                // The switch disposes the old main window and shows a new one over the Clerks
                // model.
                Assert.True(window.IsDisposed);
                Assert.NotSame(window, application.MainWindow);
                Assert.Equal("Clerks desk", application.Model.Title);
                // Switching raises no prompt.
                Assert.Empty(messages);
            }, selector => Choose(selector, "Administrator"));
        }

        [Fact]
        public void EditWorkplaceModelSavesTheEditedDifferencesInTheWorkplaceFile() {
            var application = SetUpWorkplaces();
            Run(application, window => {
                EventHandler edit = null;
                edit = delegate {
                    // The click below returns only after the editor closes, so the text is edited
                    // and accepted from an idle pass while the editor is open.
                    System.Windows.Forms.Application.Idle -= edit;
                    var editor = System.Windows.Forms.Application.OpenForms.OfType<ModelEditorForm>().Single();
                    Assert.Equal("Workplace \"Clerks\"", editor.Text);
                    editor.Editor.Text = "<Application Title=\"Edited desk\" />";
                    ((Button)editor.Controls["OK"]).PerformClick();
                };
                System.Windows.Forms.Application.Idle += edit;
                Item(window, "EditWorkplaceModelAction").PerformClick();

                // The only message is the prompt before editing, which the recording messaging
                // answers OK.
                Assert.Equal("The Clerks workplace should be closed before editing the Model. Click OK to continue.", Assert.Single(messages));
                // The edit is saved to the workplace file and applied to the live model, and the
                // main window survives.
                Assert.Contains("Edited desk", File.ReadAllText(ClerksFile));
                Assert.Equal("Edited desk", application.Model.Title);
                Assert.False(application.MainWindow.IsDisposed);
            }, selector => Choose(selector, "Clerks"));
        }

        [Fact]
        public void CancellingTheWorkplaceSelectorEndsTheProgram() {
            var application = SetUpWorkplaces();
            bool driven = false;
            // Closing the selector instead of pressing OK cancels it; Start then returns without a
            // main window, so drive never runs.
            Run(application, window => driven = true, selector => ((Form)WinShowViewStrategy.GetForm(selector)).Close());
            Assert.False(driven);
            // No workplace becomes current after the cancel.
            Assert.Null(WorkplaceManager.Instance.CurrentWorkplace);
        }
    }
}
