using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;
using Fentania.BC;
using Fentania.BC.Model;
using Fentania.Model;
using Xunit;

namespace Fentania.Tests {
    public class FentaniaBCModelTests {
        public FentaniaBCModelTests() {
            NewProjectLoader();
        }

        /// <summary>A program keeps one project loader (a web program one per session); in the tests' process it still
        /// holds the project of an earlier test's application and its modules' handlers, so each test starts with a new one.
        /// The loader also keeps the value manager of the type set at its first use: after a web test that is a session
        /// store, which keeps nothing off a request (each Instance a new loader) or, on a pool thread a web test registered,
        /// that test's loader; so the value manager is taken anew, of the type now set.</summary>
        internal static void NewProjectLoader() {
            typeof(SafeThreadProjectLoader).GetField("_valueManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            var loader = typeof(SafeThreadProjectLoader).GetProperty("ValueManager", BindingFlags.NonPublic | BindingFlags.Static);
            ((DevExpress.Persistent.Base.IValueManager<SafeThreadProjectLoader>)loader.GetValue(null)).Clear();
        }

        static WinApplication SetUp(string name) {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaBCModelModule());
            application.Setup(name, "Data Source=" + Path.Combine(Path.GetTempPath(), name + ".xml"));
            return application;
        }

        [Fact]
        public void BCNodeHoldsClassifiersSchedulesTermsAndParameters() {
            var application = SetUp("fentania-bc-model");
            var bc = ((IModelApplicationFentania)application.Model).Fentania.BC();
            // Folder captions come from the "Model" localization group the module's updater adds.
            Assert.Equal("Classifiers", bc.Classifiers.Caption);
            Assert.Equal("Terms", bc.Terms.Caption);

            var boClass = application.Model.BOModel.First();
            var classifier = bc.Classifiers.AddNode<IModelBCClassifier>("Classifier1");
            classifier.BOModelClass = boClass;
            Assert.Equal(boClass.TypeInfo.Type, classifier.Type);
            Assert.Equal(boClass.TypeInfo.Type.Name, classifier.JoinTableName);
            Assert.Same(classifier, bc.Classifiers.GetClassifier(boClass.TypeInfo.Type));

            // A cron schedule keeps its seven fields in its Id.
            var cron = bc.Schedules.AddNode<IModelBCCron>("0 30");
            Assert.Equal("0 30 * * * * *", cron.cron);
            cron.ExecuteHours = "6";
            Assert.Equal("0 30 6 * * * *", cron.Id);
            Assert.Equal("6", cron.ExecuteHours);

            // A parameter's type picks the first term of that type.
            var term = bc.Terms.AddNode<IModelBCTerm>("Amount");
            term.Type = typeof(decimal);
            var parameter = bc.AddNode<IModelBCParameter>("Price");
            parameter.Type = typeof(decimal);
            Assert.Same(term, parameter.Term);
            Assert.Equal("Price", parameter.ToolTip);
        }

        [Fact]
        public void ProjectStacksMainProjectOnTheLayersItReferences() {
            var folder = Path.Combine(Path.GetTempPath(), "fentania-bc-project");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Base.xafml"), "<Application Title=\"Base title\" Company=\"Base\" />");
            File.WriteAllText(Path.Combine(folder, "MainProject.xafml"),
                "<Application Company=\"Main\"><Fentania><ProjectLayers><Layer Id=\"Base\" /></ProjectLayers></Fentania></Application>");
            var loaded = 0;
            EventHandler onLoaded = (sender, e) => loaded++;
            SafeThreadProjectLoader.Instance.ProjectLoaded += onLoaded;
            try {
                // Setup hands the application to the loader, which loads the project when first asked.
                var application = SetUp("fentania-bc-project");
                Assert.Equal(1, loaded);
                Assert.Same(application, SafeThreadProjectLoader.Instance.Application);

                SafeThreadProjectLoader.Instance.LoadProject(Path.Combine(folder, "MainProject.xafml"));
                Assert.Equal(2, loaded);
                var project = Project.Instance;
                Assert.Equal(new[] { "Base", "MainProject" }, project.ProjectLayers.Select(layer => layer.Id));
                var model = (IModelApplication)project.ModelApplication;
                Assert.Equal("Base title", model.Title);
                Assert.Equal("Main", model.Company);

                var baseLayer = project.Model.ProjectLayers["Base"];
                Assert.Same(project.GetLayer("Base"), baseLayer.Layer);
                Assert.Equal("Base", project.Model.ProjectLayers["MainProject"].References.Single().Id);
                Assert.Equal("MainProject", baseLayer.ReferencedIn.Single().Id);
                Assert.Null(project.GetLayer("Missing"));
            }
            finally {
                SafeThreadProjectLoader.Instance.ProjectLoaded -= onLoaded;
            }
        }

        /// <summary>A program whose config names the project file and a folder of further assemblies.</summary>
        [Fact]
        public void ConfigNamesTheProjectFileAndTheFoldersAssembliesAreResolvedFrom() {
            var folder = Path.Combine(Path.GetTempPath(), "fentania-bc-config");
            Directory.CreateDirectory(folder);
            var probe = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("FentaniaBCProbe"), AssemblyBuilderAccess.Save, folder);
            probe.DefineDynamicModule("FentaniaBCProbe", "FentaniaBCProbe.dll").DefineType("Probe", TypeAttributes.Public).CreateType();
            probe.Save("FentaniaBCProbe.dll");
            File.WriteAllText(Path.Combine(folder, "Configured.xafml"), "<Application Title=\"Configured\" />");
            var config = Path.Combine(folder, "app.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"AssembliesPath\" value=\"" + folder + "\" />"
                + "<add key=\"MetaDataRuntimePathFentania\" value=\"" + Path.Combine(folder, "Configured.xafml") + "\" /></appSettings></configuration>");
            var domain = AppDomain.CreateDomain("fentania-bc-config", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try {
                domain.DoCallBack(StartWithConfig);
                Assert.Equal("Probe|Configured", domain.GetData("result"));
            }
            finally {
                AppDomain.Unload(domain);
            }
        }

        static void StartWithConfig() {
            var application = SetUp("fentania-bc-config");
            var title = ((IModelApplication)Project.Instance.ModelApplication).Title;
            AppDomain.CurrentDomain.SetData("result", Type.GetType("Probe, FentaniaBCProbe").Name + "|" + title);
        }

        [Fact]
        public void CronFieldsArePaddedAndShortcutsReadAsWildcards() {
            var bc = ((IModelApplicationFentania)SetUp("fentania-bc-cron").Model).Fentania.BC();
            Assert.Equal("* * * * * * *", bc.Schedules.AddNode<IModelBCCron>("@daily").cron);
            Assert.Equal("0 * * * * * *", bc.Schedules.AddNode<IModelBCCron>("0").cron);
            Assert.Throws<ArgumentNullException>(() => new Project(null, null));
        }
    }
}
