/*
 * Defines test domain components and uses them to exercise the BC module through a Windows
 * application built anew for each test: a gadget that is a classifier item with status, notes,
 * dynamic properties and calculator support, a group it can point to, and a task made real by the
 * entity factory. SetUp registers the components with the types info, deletes the XML data file
 * named after the test, then adds the BC module and sets up the application. Several tests create
 * objects in one object space, commit, and read them back through a fresh object space or a shown
 * view, so the assertions check what was stored. Controllers are taken from windows built by Show,
 * after their view is set. The entity factory test changes a static switch and puts it back in a
 * finally block.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;
using Fentania.BC.Entities;
using Fentania.BC.Model;
using Fentania.BC.Parameters;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A user's classifier with status, notes and dynamic properties, built on the BC contracts.</summary>
    [DomainComponent]
    [BOCategory("Groups", typeof(IBCTestGroup), "Group.Oid = '{0:Oid}'")]
    public interface IBCTestGadget : ClassifierItem, StatusSupport, PersistentDynamicObject, PersistentNotesSupport, IParameterCalculatorSupport {
        /// <summary>
        /// The BOCategory criteria on the interface filters by this reference's Oid, so the Groups
        /// category ties each gadget to the group it points to.
        /// </summary>
        IBCTestGroup Group { get; set; }
    }

    /// <summary>The gadget is its own calculation context.</summary>
    [DomainLogic(typeof(IBCTestGadget))]
    public class BCTestGadgetLogic {
        /// <summary>
        /// As domain logic of IBCTestGadget, this makes the gadget its own calculation context, so
        /// the calculator test's formula "={0:Code}" reads the gadget's Code and yields G1.
        /// </summary>
        public static object GetContext(IBCTestGadget instance) {
            return instance;
        }
    }

    /// <summary>
    /// The group has a name but no status, so the rules test expects no Status.Archive appearance
    /// rule for it; it is also the class the gadget's Groups category opens.
    /// </summary>
    [DomainComponent]
    public interface IBCTestGroup : FentaniaObject, NameSupport {
    }

    /// <summary>A user's entity for the entity factory, as a module registers it through RegisterEntity.</summary>
    [DomainComponent]
    public interface IBCTestTask : FentaniaObject, NameSupport, StatusSupport, HistoryInfo, IEntity {
    }

    /// <summary>
    /// Each test passes its own name to SetUp, so every application gets a separate data file and
    /// no test sees objects stored by another.
    /// </summary>
    public class FentaniaBCTests {
        /// <summary>As a user's module sets up (059 registers its entities and the notes so), then the application.</summary>
        static WinApplication SetUp(string name) {
            // The components are registered before the application is built, so Setup already
            // finds them when it creates the model; PersistentNote is registered because the note
            // test stores notes.
            XafTypesInfo.Instance.RegisterEntity<IBCTestGadget>("BC", false, null);
            XafTypesInfo.Instance.RegisterEntity<IBCTestGroup>("BC", false, null);
            XafTypesInfo.Instance.RegisterEntity<PersistentNote>("BC", false, null);
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // Removing the file left by an earlier run makes each test start with an empty store;
            // File.Delete does not throw when the file is absent.
            File.Delete(file);
            var application = new WinApplication();
            application.Modules.Add(new FentaniaBCModule());
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        /// <summary>
        /// The gadget is only created, not committed; callers commit when they need it stored.
        /// Draft is the default status, and because a classifier item's name follows its code, the
        /// new gadget's Name equals name.
        /// </summary>
        static IBCTestGadget NewGadget(IObjectSpace objectSpace, string name, StatusTypes status = StatusTypes.Draft) {
            var gadget = objectSpace.CreateObject<IBCTestGadget>();
            gadget.Code = name;
            gadget.CurrentStatus = status;
            return gadget;
        }

        /// <summary>
        /// Controllers of a window are reached after SetView, which is why tests call GetController
        /// on the window this returns rather than on the view.
        /// </summary>
        static Window Show(XafApplication application, View view) {
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(view);
            return window;
        }

        /// <summary>The emitted subclass shows its dynamic properties as members, to data binding and in its detail view.</summary>
        [Fact]
        public void DynamicPropertiesObjectShowsItsPropertiesAsMembersAndInItsDetailView() {
            var application = SetUp("bc-dpo");
            // CreateObject builds a type from the list of properties; the NotEqual check below
            // shows the result is a generated subclass, not DynamicPropertiesObject itself.
            var dpo = DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(new DynamicPropertyList(new IDynamicProperty[] {
                new DynamicProperty("Color", typeof(string), "Red", true, null, "Colour"),
                new DynamicProperty("Weight", typeof(int), 5, false)
            }));
            Assert.NotEqual(typeof(DynamicPropertiesObject), dpo.GetType());
            // A business operation's parameters of the same names and types get a type of their own class.
            Assert.NotNull(DynamicPropertiesObject.CreateObject<Fentania.BC.BusinessOperations.BODynamicPropertiesObject>(new DynamicPropertyList(new IDynamicProperty[] {
                new DynamicProperty("Color", typeof(string), "Red", true, null, "Colour"),
                new DynamicProperty("Weight", typeof(int), 5, false)
            })));

            // Reading Color through TypeDescriptor shows the dynamic property is exposed to data
            // binding with its default value Red.
            var color = TypeDescriptor.GetProperties(dpo)["Color"];
            Assert.Equal("Red", color.GetValue(dpo));
            // Writing through the XAF member and reading back from DpoProperties shows both paths
            // reach the same stored value.
            var member = XafTypesInfo.Instance.FindTypeInfo(dpo.GetType()).FindMember("Color");
            member.SetValue(dpo, "Blue");
            Assert.Equal("Blue", dpo.DpoProperties["Color"].Value);

            // The detail view is built over an in-memory object space; Color's last constructor
            // argument Colour becomes its caption, and Weight, made with false as its fourth
            // argument, gets a read-only editor.
            var view = dpo.CreateDetailView(ObjectSpaceInMemory.CreateNew(), application, true);
            Assert.Equal("Colour", view.FindItem("Color").Caption);
            Assert.False((bool)((PropertyEditor)view.FindItem("Weight")).AllowEdit);
        }

        /// <summary>Dynamic properties of a domain component are stored with it and read through GetDynamicPropertyValue.</summary>
        [Fact]
        public void PersistentDynamicPropertiesAreStoredAndFoundThroughTheCriteriaFunction() {
            var application = SetUp("bc-dp");
            using (var objectSpace = application.CreateObjectSpace()) {
                var gadget = NewGadget(objectSpace, "G1");
                // G2 gets no Color property, so the query below must tell gadgets with the
                // property from gadgets without it.
                NewGadget(objectSpace, "G2");
                gadget.AddProperty("Color", typeof(string));
                gadget.SetPropertyValue("Color", "Red");
                // Committing and opening a new object space makes the query run against stored
                // data, not objects cached in memory.
                objectSpace.CommitChanges();
            }
            using (var objectSpace = application.CreateObjectSpace()) {
                // The criteria function is called with This and a property name; only G1 has Color
                // equal to Red, so Single succeeds.
                var found = objectSpace.GetObjects<IBCTestGadget>(CriteriaOperator.Parse("GetDynamicPropertyValue(This, 'Color') = 'Red'"));
                Assert.Equal("G1", found.Single().Code);
                Assert.Equal("Red", found.Single().GetPropertyValue("Color"));
                Assert.Equal("Red", found.Single().Dpo.DpoProperties["Color"].Value);
                // A property the object does not have and a null object both give null rather than
                // an error.
                Assert.Null(new GetDynamicPropertyValue().Evaluate(found.Single(), "Size"));
                Assert.Null(new GetDynamicPropertyValue().Evaluate(null, "Color"));
            }
        }

        /// <summary>A value of another type or a class outside DynamicPropertiesObject is refused.</summary>
        [Fact]
        public void DynamicPropertiesRefuseWrongTypes() {
            var application = SetUp("bc-dp-errors");
            using (var objectSpace = application.CreateObjectSpace()) {
                var gadget = NewGadget(objectSpace, "G1");
                gadget.AddProperty("Weight", typeof(int));
                // Weight was added as an int, so assigning a string is refused with an
                // InvalidCastException instead of being stored.
                Assert.Throws<InvalidCastException>(() => gadget.SetPropertyValue("Weight", "heavy"));
            }
            // string is not a DynamicPropertiesObject class, so the helper refuses it with an
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => new DynamicPropertiesHelper().CreateObject(typeof(string)));
        }

        /// <summary>As the command runner sets it up: the generated module gives the user's BC entity a real type
        /// that keeps the BC logic (draft status, history stamp).</summary>
        [Fact]
        public void EntityFactoryGeneratesAWorkingRealTypeForABCEntity() {
            // EntityFactory.Enabled is static and survives into other tests, so its value is kept
            // here and put back in the finally block.
            bool enabled = EntityFactory.Enabled;
            EntityFactory.Enabled = true;
            try {
                // Reset clears the factory's state from any earlier test before this test
                // registers IBCTestTask.
                EntityFactory.Instance.Reset();
                XafTypesInfo.Instance.RegisterEntity<IBCTestTask>(FentaniaBCModule.EntityNamespace, true, null);
                var file = Path.Combine(Path.GetTempPath(), "bc-ef.xml");
                File.Delete(file);
                var application = new WinApplication();
                application.Modules.Add(new FentaniaBCModule());
                // The generated entities module is added before Setup so the real types it creates
                // are part of the model and the types info when the application starts.
                application.Modules.Add(EntityFactory.Instance.CreateEntitiesModule(application));
                application.Setup("bc-ef", "Data Source=" + file);

                // The real type is named after the interface with a leading underscore, as the
                // next assertion checks.
                var realType = typeof(IBCTestTask).FindRealEntityType();
                Assert.Equal("_IBCTestTask", realType.Name);
                var boModel = ((IModelApplication)application.Model).BOModel;
                // The model class of the real type points back through EntityClass to the
                // interface's model class, so model settings made for the interface belong to the
                // generated type.
                Assert.Same(boModel.GetClass(typeof(IBCTestTask)), ((IModelEntityClass)boModel.GetClass(realType)).EntityClass);
                using (var objectSpace = application.CreateObjectSpace()) {
                    var task = objectSpace.CreateEntity<IBCTestTask>();
                    task.Name = "Write";
                    // CreateEntity yields an object that already keeps the BC logic: its status
                    // starts as Draft and its creation stamp is filled.
                    Assert.Equal(StatusTypes.Draft, task.CurrentStatus);
                    Assert.NotNull(task.HistoryCreate.Date);
                    objectSpace.CommitChanges();
                }
                using (var objectSpace = application.CreateObjectSpace()) {
                    // Read from a fresh object space, the stored task is an instance of the real
                    // type, and its modification stamp is set by the time it has been saved.
                    var task = objectSpace.GetEntities<IBCTestTask>().Single();
                    Assert.IsAssignableFrom(realType, task);
                    Assert.Equal("Write", task.Name);
                    Assert.NotNull(task.HistoryModify.Date);
                }
            }
            finally {
                EntityFactory.Enabled = enabled;
            }
        }

        /// <summary>The Status action sets the chosen status on the selected objects and saves them; the current
        /// status is not offered, deleting is blocked while a published object is selected, and a new object
        /// cannot change status.</summary>
        [Fact]
        public void ChangeStatusActionSetsAndSavesTheStatusOfTheSelectedObjects() {
            var application = SetUp("bc-status");
            using (var objectSpace = application.CreateObjectSpace()) {
                NewGadget(objectSpace, "G1");
                NewGadget(objectSpace, "G2");
                objectSpace.CommitChanges();
            }
            // This object space is not disposed because the list view and its window keep using it
            // for the rest of the test.
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(IBCTestGadget), true);
            var window = Show(application, listView);
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<IBCTestGadget>().Where(g => g.Code == "G1").ToList());
            var action = window.GetController<StatusViewController>().ChangeStatusAction;
            // G1 is Draft, so the Draft item is disabled: the current status of the selection is
            // not offered.
            Assert.False((bool)action.Items.Find(StatusTypes.Draft).Enabled);

            action.DoExecute(action.Items.Find(StatusTypes.Published));

            // Reading G1 from a new object space shows the action saved the change and did not
            // only set it in memory.
            var saved = application.CreateObjectSpace().GetObjects<IBCTestGadget>().Single(g => g.Code == "G1");
            Assert.Equal(StatusTypes.Published, saved.CurrentStatus);
            Assert.NotNull(saved.StatusModify.Date);
            // With the now published G1 selected, deleting is blocked.
            Assert.False((bool)window.GetController<DeleteObjectsViewController>().DeleteAction.Enabled);

            var newSpace = application.CreateObjectSpace();
            // The gadget in this detail view was never committed, so the Status action is disabled
            // for it.
            var detail = Show(application, application.CreateDetailView(newSpace, NewGadget(newSpace, "New"), true));
            Assert.False((bool)detail.GetController<StatusViewController>().ChangeStatusAction.Enabled);
        }

        /// <summary>List views of status objects hide archived objects until Show archive is checked; Show draft unchecked hides drafts.</summary>
        [Fact]
        public void StatusFilterHidesArchiveAndDraftByTheCheckActions() {
            var application = SetUp("bc-filter");
            using (var objectSpace = application.CreateObjectSpace()) {
                NewGadget(objectSpace, "Draft");
                NewGadget(objectSpace, "Published", StatusTypes.Published);
                NewGadget(objectSpace, "Archive", StatusTypes.Archive);
                objectSpace.CommitChanges();
            }
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(IBCTestGadget), true);
            var filter = Show(application, listView).GetController<StatusFilterViewController>();
            Func<string> codes = () => string.Join(",", listView.CollectionSource.List.Cast<IBCTestGadget>().Select(g => g.Code).OrderBy(c => c));
            // With the default settings, archived objects are hidden and drafts are shown.
            Assert.Equal("Draft,Published", codes());
            filter.ShowArchiveAction.Checked = true;
            filter.ShowDraftAction.Checked = false;
            // Changing the check actions filters the open list at once: Archive appears and Draft
            // disappears.
            Assert.Equal("Archive,Published", codes());
            // A list whose model keeps archive shown and draft hidden opens, in a window, with both.
            var model = (IModelListViewStatusFilter)listView.Model;
            model.ShowArchive = true;
            model.ShowDraft = false;
            var window = application.CreateWindow(TemplateContext.View, null, true);
            // The template is created before SetView, so the controller reads the model flags into
            // its check actions when the view is set.
            window.CreateTemplate();
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IBCTestGadget), true));
            var next = window.GetController<StatusFilterViewController>();
            Assert.True(next.ShowArchiveAction.Checked);
            Assert.False(next.ShowDraftAction.Checked);
        }

        /// <summary>Categories come from BOCategory; choosing one shows the list of its class.</summary>
        [Fact]
        public void ChangeCategoryShowsTheListOfTheChosenCategory() {
            var application = SetUp("bc-category");
            // The categories node is built in the model from the BOCategory attribute on
            // IBCTestGadget.
            var categories = ((IModelClassCategories)((IModelApplication)application.Model).BOModel.GetClass(typeof(IBCTestGadget))).Categories;
            Assert.Equal(typeof(IBCTestGroup), categories["Groups"].ModelClass.TypeInfo.Type);

            var window = Show(application, application.CreateListView(application.CreateObjectSpace(), typeof(IBCTestGadget), true));
            var controller = window.GetController<ChangeCategoryController>();
            // Giving the controller the categories activates it, as the next assertion checks.
            controller.ModelCategories = categories;
            Assert.True(controller.Active);
            // Groups is the only category, so the action has a single item; executing it replaces
            // the window's view with a group list where adding new objects is not allowed.
            controller.ChangeCategoryAction.DoExecute(controller.ChangeCategoryAction.Items.Single());
            Assert.Equal(typeof(IBCTestGroup), ((ObjectView)window.View).ObjectTypeInfo.Type);
            Assert.False((bool)window.View.AllowNew);
        }

        /// <summary>The bulk edit object offers the members the selected objects share, with their common value.</summary>
        [Fact]
        public void BulkEditObjectOffersTheCommonMembersWithTheirCommonValue() {
            var application = SetUp("bc-bulk");
            var objectSpace = application.CreateObjectSpace();
            var selected = new[] { NewGadget(objectSpace, "G1"), NewGadget(objectSpace, "G2") };
            selected[0].Name = selected[1].Name = "Same";

            var bulk = new BulkEditObject();
            // In Intersect mode the bulk object offers only members the selected objects share,
            // each with its value when all selected objects agree.
            bulk.Init(selected, application, objectSpace, Fentania.BC.FieldsSelectMode.Intersect);

            Assert.Equal("Same", bulk.DPObject.DpoProperties["Name"].Value);
            // The two codes differ, so Code has no common value and stays null, while Name, set to
            // Same on both, carries that value.
            Assert.Null(bulk.DPObject.DpoProperties["Code"].Value);
        }

        /// <summary>Add Note opens, in its own object space, a new note owned by the saved object; the note takes
        /// its title from its text when saved. A new object gets no note.</summary>
        [Fact]
        public void AddNoteOpensANoteOfTheSavedObjectAndRefusesANewOne() {
            var application = SetUp("bc-note");
            using (var objectSpace = application.CreateObjectSpace()) {
                NewGadget(objectSpace, "G1");
                objectSpace.CommitChanges();
            }
            var objectSpace2 = application.CreateObjectSpace();
            // The detail view shows a gadget that was saved earlier, so Add Note may create a note
            // for it.
            var window = Show(application, application.CreateDetailView(objectSpace2, objectSpace2.GetObjects<IBCTestGadget>().Single(), true));
            var addNote = (PopupWindowShowAction)window.GetController<AddNoteViewController>().Actions["AddNote"];

            // GetPopupWindowParams builds the popup view without showing it, so the test can
            // inspect and edit the new note directly.
            var popup = addNote.GetPopupWindowParams().View;
            var note = (PersistentNote)popup.CurrentObject;
            Assert.NotSame(objectSpace2, popup.ObjectSpace);
            // The note's owner is the gadget as loaded in the popup's own object space, so saving
            // the note does not commit the detail view's object space.
            Assert.Same(popup.ObjectSpace.GetObject(window.View.CurrentObject), note.Owner);
            note.Text = "Call back";
            popup.ObjectSpace.CommitChanges();
            // Title was never set; it is taken from Text when the note is saved.
            Assert.Equal("Call back", application.CreateObjectSpace().GetObjects<PersistentNote>().Single().Title);

            window.View.CurrentObject = NewGadget(objectSpace2, "New");
            // A gadget that was never saved cannot get a note, so building the popup throws a
            // UserFriendlyException.
            Assert.Throws<UserFriendlyException>(() => addNote.GetPopupWindowParams());
        }

        /// <summary>The Parameter Calculator action opens a calculator whose formula is evaluated against the
        /// object's context ("=" marks a formula, other text stays as it is).</summary>
        [Fact]
        public void ParameterCalculatorEvaluatesAFormulaAgainstTheContext() {
            var application = SetUp("bc-calc");
            var objectSpace = application.CreateObjectSpace();
            var gadget = NewGadget(objectSpace, "G1");
            var window = Show(application, application.CreateDetailView(objectSpace, gadget, true));
            var calculatorAction = (SimpleAction)window.GetController<ParametersViewController>().Actions["ParameterCalculator"];
            calculatorAction.DoExecute();

            // The action opens the calculator in a new window, the last one known to the show view
            // strategy.
            var calculator = (ParameterCalculatorView)application.ShowViewStrategy.Windows.Last().View.CurrentObject;
            // Before any formula is set, the calculated value is the gadget's key as text.
            Assert.Equal(objectSpace.GetKeyValue(gadget).ToString(), calculator.CalculatedValue);
            // The leading "=" marks a formula, and {0:Code} reads Code from the gadget context,
            // giving G1.
            calculator.Formula = "={0:Code}";
            Assert.Equal("G1", calculator.CalculatedValue);
            // Without "=" the text is not a formula and comes back unchanged.
            calculator.Formula = "Code";
            Assert.Equal("Code", calculator.CalculatedValue);
        }

        /// <summary>A classifier item's names follow its code until they are edited; its AsString reads "[Code] Name".</summary>
        [Fact]
        public void ClassifierItemNamesFollowTheCodeUntilEdited() {
            var application = SetUp("bc-classifier");
            var gadget = NewGadget(application.CreateObjectSpace(), "G1");
            Assert.Equal("G1", gadget.Name);
            gadget.Name = "Gadget";
            gadget.Code = "G2";
            // After Name was edited it no longer follows Code, while ShortName still does and
            // becomes G2.
            Assert.Equal("Gadget", gadget.Name);
            Assert.Equal("G2", gadget.ShortName);
            // AsString is only refreshed by this call, which then gives "[G2] Gadget".
            gadget.UpdateAsStringValue();
            Assert.Equal("[G2] Gadget", gadget.AsString);
        }

        /// <summary>DCCloner copies an object's members into a new object of the target domain component.</summary>
        [Fact]
        public void DCClonerCopiesAnObjectIntoANewOne() {
            var application = SetUp("bc-clone");
            var objectSpace = application.CreateObjectSpace();
            var gadget = NewGadget(objectSpace, "G1", StatusTypes.Published);
            gadget.Name = "Gadget";
            // The clone is a new object with the gadget's Name and status copied into it.
            var clone = (IBCTestGadget)new DCCloner().CloneTo((DevExpress.Xpo.IXPSimpleObject)gadget, typeof(IBCTestGadget));
            Assert.NotSame(gadget, clone);
            Assert.Equal("Gadget", clone.Name);
            Assert.Equal(StatusTypes.Published, clone.CurrentStatus);
            // string is not a domain component, so cloning into it throws, and Assert.Throws
            // expects exactly Exception.
            Assert.Throws<Exception>(() => new DCCloner().CloneTo((DevExpress.Xpo.IXPSimpleObject)gadget, typeof(string)));
        }

        /// <summary>Status classes get the grey Status.Archive list rule in the model.</summary>
        [Fact]
        public void StatusClassesGetTheArchiveAppearanceRule() {
            var application = SetUp("bc-rules");
            var modelClass = ((IModelApplication)application.Model).BOModel.GetClass(typeof(IBCTestGadget));
            var rule = ((IModelConditionalAppearance)modelClass).AppearanceRules["Status.Archive"] as IModelAppearanceRule;
            // The rule applies in list views to objects whose CurrentStatus is Archive.
            Assert.Equal("CurrentStatus=='Archive'", rule.Criteria);
            Assert.Equal("ListView", rule.Context);
            var groupClass = ((IModelApplication)application.Model).BOModel.GetClass(typeof(IBCTestGroup));
            // The group has no status, so it gets no such rule.
            Assert.Null(((IModelConditionalAppearance)groupClass).AppearanceRules["Status.Archive"]);
        }

        /// <summary>Property rules made for each class of a contract take the class's name into their ID and name.</summary>
        [Fact]
        public void RuleHelperMakesAPropertyRuleForEachClassOfAContract() {
            // SetUp is run only so the test components are registered and known to the types info.
            SetUp("bc-rule-helper");
            // A required-field rule on Name is made for each class that implements NameSupport,
            // with {0} in the given formats replaced by the class name.
            var rules = new Fentania.Utils.RuleHelper().CreateRulePropertyValue<DevExpress.Persistent.Validation.RuleRequiredField, DevExpress.Persistent.Validation.RuleRequiredFieldProperties>(
                XafTypesInfo.Instance.FindTypeInfo(typeof(NameSupport)), new DevExpress.Persistent.Validation.RuleRequiredFieldProperties { TargetPropertyName = "Name" },
                "{0} Name required", "{0}.Name required", "A {0} needs a name.").ToList();
            // Both the gadget and the group implement the contract, so each gets its own rule
            // whose ID starts with its class name.
            Assert.Contains(rules, r => r.Properties.TargetType == typeof(IBCTestGadget) && r.Id == "IBCTestGadget Name required");
            Assert.Contains(rules, r => r.Properties.TargetType == typeof(IBCTestGroup) && r.Id == "IBCTestGroup Name required");
        }
    }
}
