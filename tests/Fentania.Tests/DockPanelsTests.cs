/*
 * Checks that the docking panels module extends the application model and that every window gets
 * the docking window controller. Each test builds a WinApplication through Start, adds panel nodes
 * to the model at the application, class or view level, and then asks the controller which of them
 * are active for a given window and view. The last test sets up only the base module. In that
 * setup the cast behind Docking fails, which shows the docking part of the model comes from the
 * docking module alone.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using Fentania.DockPanels;
using Fentania.DockPanels.Model;
using Fentania.Model;
using Xunit;

namespace Fentania.Tests {
    public class DockPanelsTests {
        /// <summary>
        /// Adds the one module before Setup, because Setup builds application.Model from the
        /// modules it holds. Every call points at the same dockpanels.xml file in the temp folder.
        /// </summary>
        static WinApplication Start(ModuleBase module) {
            var application = new WinApplication();
            application.Modules.Add(module);
            application.Setup("DockPanels", "Data Source=" + Path.Combine(Path.GetTempPath(), "dockpanels.xml"));
            return application;
        }

        /// <summary>As the WinForms programs do: the module in the application, then Setup; every window gets the docking controller.</summary>
        [Fact]
        public void ModelAnswersDockingExtendersAndWindowsGetThePanelsAction() {
            var application = Start(new FentaniaDockPanelsModule());
            var listView = application.Model.Views.OfType<IModelListView>().First(v => v.ModelClass != null);
            var panels = application.Model.Fentania().Docking().DockPanels;
            var panel = panels.AddNode<IModelMainWindowDockPanel>("Operations");
            panel.View = listView;

            Assert.Same(panel, panels["Operations"]);
            // Caption and ImageName are never set on the panel; they follow its view. Setting the
            // view's ImageName after the assignment still changes what the panel reports.
            Assert.Equal(listView.Caption, panel.Caption);
            listView.ImageName = "BO_List";
            Assert.Equal("BO_List", panel.ImageName);
            // These are the values an unset panel reports: it may be closed, and its actions
            // toolbar is hidden.
            Assert.True(panel.AllowClose);
            Assert.Equal(ActionsToolbarVisibility.Hide, panel.ActionsToolbarVisibility);

            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            var docking = window.GetController<FentaniaDockingWindowController>();
            var action = (SingleChoiceAction)docking.Actions["DockManager"];
            Assert.Equal("Panels", action.Caption);
            // Docking itself is a platform's: without one the controller and its action stay off.
            Assert.False(docking.Active["Docking supported"]);
            Assert.False(action.Active);
            // The controller still computes its panel list while inactive. With no target window
            // type set, the one application-level panel is listed for the main window.
            Assert.Equal(new[] { panel }, docking.ActiveModelDockPanels);
        }

        [Fact]
        public void PanelsApplyToTheirWindowKindViewKindAndView() {
            // Four panels at three levels: MainOnly for main windows only, two class panels split
            // by view type, and one panel on the list view itself.
            var application = Start(new FentaniaDockPanelsModule());
            var listView = application.Model.Views.OfType<IModelListView>().First(v => v.ModelClass != null);
            var mainOnly = application.Model.Fentania().Docking().DockPanels.AddNode<IModelMainWindowDockPanel>("MainOnly");
            mainOnly.TargetWindowType = WindowType.Main;
            var classPanels = ((IModelClassDocking)listView.ModelClass).DockPanels;
            var withLists = classPanels.AddNode<IModelClassDockPanel>("WithLists");
            withLists.TargetViewType = ViewType.ListView;
            classPanels.AddNode<IModelClassDockPanel>("WithDetails").TargetViewType = ViewType.DetailView;
            var viewPanel = ((IModelViewDocking)listView).DockPanels.AddNode<IModelViewDockPanel>("WithThisView");

            var main = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            var docking = main.GetController<FentaniaDockingWindowController>();
            // Class panels depend on the window's current view, so none are active before SetView.
            Assert.Empty(docking.ActiveModelClassDockPanels);
            main.SetView(application.CreateListView(listView, application.CreateCollectionSource(application.CreateObjectSpace(), listView.ModelClass.TypeInfo.Type, listView.Id), true));
            Assert.Equal(new[] { mainOnly }, docking.ActiveModelDockPanels);
            // WithDetails targets detail views, so only WithLists is active while a list view is
            // shown.
            Assert.Equal(new[] { withLists }, docking.ActiveModelClassDockPanels);
            Assert.Equal(new[] { viewPanel }, docking.ActiveModelViewDockPanels);
            // The static method walks the whole model, not one window. A count of 4 means the
            // nodes added here are all the model holds.
            Assert.Equal(4, FentaniaDockingWindowController.GetModelDockPanels(application.Model).Count());

            // A popup that is not the main window: MainOnly targets main windows, so nothing is
            // active here.
            var child = application.CreateWindow(TemplateContext.PopupWindow, null, false);
            var childDocking = child.GetController<FentaniaDockingWindowController>();
            Assert.Empty(childDocking.ActiveModelDockPanels);
            // A child window's action caption is marked once, however often its template changes.
            child.SetTemplate(null);
            var marked = childDocking.Actions["DockManager"].Caption;
            child.SetTemplate(null);
            Assert.StartsWith("Panels ", marked);
            Assert.Equal(marked, childDocking.Actions["DockManager"].Caption);
        }

        [Fact]
        public void WithoutTheModuleTheModelHasNoDocking() {
            var application = Start(new FentaniaModule());
            // Fentania() resolves with the base module alone, but the cast to the docking
            // extension throws because no module registered it.
            Assert.Throws<InvalidCastException>(() => application.Model.Fentania().Docking());
        }
    }
}
