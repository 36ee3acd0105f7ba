/*
 * Checks that adding FentaniaModule and running Setup brings in ConditionalAppearanceModule, keeps
 * the application in the static FentaniaModule.Application, and extends the model with wizard,
 * action container and list view options that carry default values.
 */
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.Model;
using Xunit;

namespace Fentania.Tests {
    public class FentaniaModuleTests {
        /// <summary>As the WinForms programs do: the module is added to the application, then Setup runs.</summary>
        [Fact]
        public void SetupCreatesRequiredModulesRunsModuleSetupAndModelAnswersItsExtenders() {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaModule());
            application.Setup("Fentania", "Data Source=" + Path.Combine(Path.GetTempPath(), "fentania-module.xml"));

            Assert.Contains(application.Modules, m => m is ConditionalAppearanceModule);
            Assert.Same(application, FentaniaModule.Application);

            var wizards = ((IModelApplicationFentania)application.Model).Fentania.Wizards;
            Assert.Equal("Welcome to wizard '{0:Caption}'", wizards.WelcomeMessageTemplate);
            // Only the first action container mapping is checked: its Category defaults to its own
            // Id.
            var container = ((IModelActionDesignContainerMapping)((IModelApplication)application.Model).ActionDesign).ActionToContainerMapping.First();
            Assert.Equal(container.Id, ((IModelActionContainerExtended)container).Category);
            var listView = ((IModelApplication)application.Model).Views.OfType<IModelListView>().First();
            Assert.False(((IModelListViewPartiallyLoading)listView).TopReturnedObjectsChangingEnabled);
        }
    }
}
