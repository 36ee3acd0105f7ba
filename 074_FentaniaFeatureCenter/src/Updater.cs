/*
 * Seeds the feature-center database with sample records after each schema update, using one
 * private helper per demonstrated editor or module. SafeUpdateDatabaseAfterUpdateSchema runs the
 * base class's version first and then calls the helpers in a fixed order. After the helpers it
 * registers a settings node updater, runs the settings update, overwrites one settings key and
 * commits the shared ObjectSpace. Most helpers create rows only when their type has none yet, so
 * rerunning the updater on a seeded database adds little; the card-list helper instead looks up
 * each record by its title. Most helpers commit their own work, and the closing CommitChanges
 * saves whatever is still pending, while the card-list helper downloads cover images over HTTP as
 * it seeds.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using Fentania.BC.Xpo;
using Fentania.FeatureCenter.Categories;
using Fentania.FeatureCenter.Editors;
using Fentania.FeatureCenter.MultipleLookup;
using Fentania.FeatureCenter.Settings;
using Fentania.FeatureCenter.Status;
using Fentania.ManagedOperations;
using Fentania.FeatureCenter.Settings.Slice;
using Fentania.FeatureCenter.Filtering;
using System.Drawing;
using System.Net;
using System.IO;
using Fentania.FeatureCenter.ViewVariants;
using Fentania.BC.Versioning;
using Fentania.FeatureCenter.Versioning;
using Fentania.FeatureCenter.Actions;
using Fentania.FeatureCenter.DynamicProperties;
using Fentania.FeatureCenter.Numerator;
using Fentania.BC.Settings;
using Fentania.FeatureCenter.Wizards;
using Fentania.FeatureCenter.DockPanelBulkEdit;
using Fentania.BC.DC;
using Fentania.FeatureCenter.DefaultValue;
using DevExpress.ExpressApp.Editors;
using Fentania.BC.Model;
using Fentania.FeatureCenter.FentaniaViewLayoutGenerator;
using Fentania.FeatureCenter.Docking;
using Fentania.FeatureCenter.Formatter;
using Fentania.FeatureCenter.DataShowing;

namespace Fentania.FeatureCenter
{
    /// <summary>
    /// The required base class for creating Updater.
    /// </summary>
    public class Updater : FentaniaModuleUpdater
    {
        /// <summary>
        /// Passes the object space and the current database version unchanged to
        /// FentaniaModuleUpdater; this class declares no fields of its own and does all of its work
        /// through the inherited ObjectSpace property.
        /// </summary>
        public Updater(IObjectSpace objectSpace, Version currentDbVersion)
            : base(objectSpace, currentDbVersion)
        {
        }

        /// <summary>
        /// Create XAF Demo feature examples.
        /// </summary>
        public override void SafeUpdateDatabaseAfterUpdateSchema()
        {
            // The base class's seeding runs before any sample object here is created, so whatever
            // it writes is already in place when the helpers below query their types.
            base.SafeUpdateDatabaseAfterUpdateSchema();

            #region Обьекты для смартгенератора шаблонов представлений (XVLG)

            // All helpers share the one inherited ObjectSpace. Apart from the cases noted below,
            // each helper queries and creates only its own sample types, so one helper can be
            // moved or removed without changing what the others produce.
            CreateFentaniaViewLayoutGeneratorObject();

            #endregion

            #region Обьекты для показа GroupPropertyEditor

            // Creates two parent records and two hundred linked list objects, committing after
            // every list object, so this call issues far more commits than any other helper.
            CreateGroupPropertyEditorObjects();

            #endregion

            #region Обьекты для DatTimeProperty

            // This helper does not commit, so its row stays pending until the CommitChanges at the
            // end of this method.
            CreateDateTimePropertiesObjects();

            #endregion

            #region Обьекты необходимые для работы с прототипом

            // Slice2 rows are created only in the same call that creates the Slice1 rows they
            // refer to, so the Slice1 and Slice2 seeding cannot be split into separate steps
            // without changing that guard.
            CreateSlice1Objects();

            CreatePersistensObjectsForSettings();

            #endregion
        
            #region Полезняшка

            #region Обьекты для FilterByDateExample

            // The three filter rows are dated relative to the day the updater runs, so their
            // position relative to today is fixed only at seeding time.
            CreateFilterByDateObject();

            #endregion

            #region Обьекты для StatusObject

            CreateStatusObject();

            #endregion

            #region Обьекты для AdvancedBandedListEditor

            CreateAdvancedBandedListEditorObject();

            #endregion

            #region Обьекты для сохранения множественных выборов Fentania.FeatureCenter.FentaniaLookupEditor

            CreateFentaniaLookupEditorObject();

            #endregion

            #region Обьекты для демонстрации работы с множественным выбором одних обьектов в форме выбора других

            // The root object may be left uncommitted here when list objects already exist, in
            // which case the final CommitChanges of this method writes it.
            CreateMultipleLookupObjects();

            #endregion

            #region Обьекты для сохранения DetailViewPropertyEditor выборов Fentania.FeatureCenter.DetailViewPropertyEditor

            CreateDetailViewPropertyEditorObject();

            #endregion

            #region Обьекты для демонстрации работы XpoiClassHierarchy

            // The XPO and DC hierarchy helpers build the same six-node structure for two different
            // persistent types, and neither depends on the other.
            CreateXpoiHierarchyNodeObject();

            #endregion

            #region Обьекты для демонстрации работы DCIClassHierarchy

            CreateDciHierarchyNodeObject();

            #endregion

            #region Обьекты для демонстрации работы StateChartsModule

            CreateStateChartsObject();

            #endregion

            #region Обьекты для демонстрации работы FentaniaDockingViewWindow

            // NamePerson rows created here are saved either by the helper's own commit or, if
            // DockingObject already has rows, by the final commit of this method.
            CreateDockingObject();

            #endregion

            #region Обьекты для демонстрации работы StateChartsModule

            CreateStateChartsObject();

            #endregion

            #region Обьекты для демонстрации работы Numerator

            CreateNumeratorObject();

            #endregion

            #region Обьекты для демонстрации работы Variants

            CreateViewVariantsObjects();

            #endregion

            #region Обьекты для демонстрации работы категорий

            CreateCategoriesObjects();

            #endregion

            #region Обьекты для демонстрации работы DockPanelBulkEdit

            // Besides creating ObjectFirst and ObjectThirdWithDP rows when those are empty, this
            // call rewrites up to ten existing InheritedObjectSecond rows on every run in which
            // any exist, because that step has no empty check.
            CreateObjectsForMassEdit();

            #endregion

            #region Обьекты для демонстрации работы ViewIdEditor

            CreateViewIdEditorObject();

            #endregion

            #region Обьекты для демонстрации вывода DateTime property упроценно
            
            CreatePeriodStructObjects();

            #endregion

            #region Примеры для мультивыбора на основе чекбоксов MultipleLookupByCheckBoxExample

            // Master rows are created before detail rows, and each call has its own empty check,
            // so either set can be seeded alone when only the other one is present.
            CreateMultipleLookupMasterObjects();
            CreateMultipleLookupDetailObjects();

            #endregion

            #region Обьекты для демонстрации работы QuickChoicePropertyEditor

            // Besides a thousand random-text rows this adds one container with four named choice
            // objects, each checked separately, and the helper commits at its end whether or not
            // it created anything.
            CreateObjectForQuickChoicePropertyContainer();

            #endregion

            #region Обьекты для демонстрации работы AspExplorerListEditor

            CreateAspExplorerListEditorObjects();

            #endregion

            #region Обьекты для демонстрации работы GeoPointEditor

            // Each map sample stores one coordinate value in three properties at once.
            CreateObjectsForMapsPropertyEditor();

            #endregion

            #region Обьекты для дезмонстраци работы форматировщиков

            CreateFormatterObjects();

            #endregion

            #region Обьекты для демонстрации работы XPBooleanPopupPropertyEditor

            // Like the DateTime helper, this one leaves its rows for the final CommitChanges.
            CreatePopupContainerBooleanPropertiesObjects();

            #endregion

            #region Обьекты для демонстрации работы Versioning

            // Versioning rows are detected by one fixed VersionId instead of by an empty table, so
            // other VersionObject rows do not stop this sample from being created.
            CreateVersioningObjects();

            #endregion

            #region Обьекты для Dynamic свойств

            // The dynamic properties are attached at runtime through AddProperty rather than
            // declared on the class.
            CreateDynamicPropertiesObject();

            #endregion

            #region Обьекты для демонстрации работы GuiSecurityManagement

            CreateEmployeeClass();

            #endregion

            #region Обьекты для демонстрации работы DetailViewPropertyEditor ToolTip

            CreateDetailViewPropertyEditorToolTip();

            #endregion

            #region Обьекты для демонстрации работы расчета вычисляемых полей DefaultValue

            // Two rows are created with different values for every parameter.
            CreateDefaultValueObjects();

            #endregion

            #region Обьекты для демонстрации работы TabbedDetailViewPropertyEditor

            CreateTabbedDetailObjects();

            #endregion

            #region Обьекты для демонстрации работы EnumPropertyEditor

            CreateEnumPropertyEditorObjects();

            #endregion

            #region Обьекты для демонстрации работы VerticalGridPropertyEditor

            CreateVerticalGridPropertyEditorObjects();

            #endregion

            #region Обьекты для демонстрации работы ManagedOperations

            // Any existing ManagedOperationStorage row, sample or not, stops this helper from
            // creating its sample entry.
            CreateManagedOperationObjects();

            #endregion

            #region Обьекты для демонстрации работы SpinEditors

            CreateFentaniaSpinEditorObjects();

            #endregion

            #region Обьекты для демонстрации работы Wizard

            CreateWizardObjects();

            #endregion

            #region ExpressionPropertyEditorObjects

            // The expression samples refer to ObjectThirdWithDP, CategoriesObject and
            // DynamicParametersObject only through typeof, so they do not depend on the rows
            // seeded by the earlier helpers.
            CreateExpressionPropertyEditorObject();

            #endregion

            #endregion

            #region Обьекты для демонстрации работы подгрузки данных из БД с разных платформ

            // The largest batch in this updater: 100,000 pairs of objects created and written in
            // one commit when both data-showing tables are empty.
            CreateDataLoadingObjects();

            #endregion

            #region Обьекты для демонстрации работы CardListEditors

            // Needs network access on a run that finds missing card records: every missing record
            // downloads its cover image, and a failed request throws out of this call before the
            // settings step and the final commit below are reached.
            CreateCardListEditorObjects();

            #endregion

            // The node updater is added to the Updaters collection before Update is called, so it
            // is already registered when the update pass runs; each run of this method adds
            // another instance.
            SettingsAccessor.Instance.Updaters.Add(new FCSettingsNodeUpdater());
            SettingsAccessor.Instance.Update();
            // Reads the root settings after the update pass and overwrites the KeyString value of
            // the KeysFC settings with a fixed text on every run, whatever value it held before.
            KeysFC.KeysFCSettings(SettingsAccessor.Instance.GetRootSettings()).KeyString.Value = "new value with updater";

            // Writes all changes still pending in the object space, including rows from helpers
            // that create objects without committing them, such as the DateTime and Boolean
            // property samples.
            ObjectSpace.CommitChanges(); //This line persists created object(s).
        }

        #region Методы для SafeUpdate

        /// <summary>
        /// Creates two rows whose numeric and string properties all repeat the same digits, 111 for
        /// the first and 222 for the second, so each field type shows an easily recognized value;
        /// the Double and Float fields add the same digits after the decimal point.
        /// </summary>
        private void CreateFentaniaViewLayoutGeneratorObject()
        {
            // Only an empty table triggers seeding; a single existing row is enough to skip both
            // samples.
            if (ObjectSpace.GetObjects<FentaniaViewLayoutGeneratorObject>().Count == 0)
            {
                var xvlg1 = ObjectSpace.CreateObject<FentaniaViewLayoutGeneratorObject>();
                xvlg1.Byte = 111;
                xvlg1.Decimal = 111;
                xvlg1.Double = 111.111;
                xvlg1.Float = 111.111f;
                xvlg1.Integer = 111;
                xvlg1.Long = 111111;
                xvlg1.String = "111";
                var xvlg2 = ObjectSpace.CreateObject<FentaniaViewLayoutGeneratorObject>();
                xvlg2.Byte = 222;
                xvlg2.Decimal = 222;
                xvlg2.Double = 222.222;
                xvlg2.Float = 222.222f;
                xvlg2.Integer = 222;
                xvlg2.Long = 222222;
                xvlg2.String = "222";
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Seeds two GroupPropertyEditorObject parents, each with ten string, ten integer and ten
        /// date properties plus ten object references, and a hundred GroupPropertyEditorListObject
        /// rows per parent. The block runs if either of the two types has no rows, and it then
        /// creates both types in full.
        /// </summary>
        private void CreateGroupPropertyEditorObjects()
        {
            if (ObjectSpace.GetObjects<Editors.GroupPropertyEditorListObject>().Count == 0 ||
                    ObjectSpace.GetObjects<GroupPropertyEditorObject>().Count == 0)
            {
                #region Общий создатель

                // First parent: StringPropertyN and IntPropertyN hold the number N, and
                // DateTimePropertyN is built from year 2000 + N with month N and day N.
                var gpe1 = ObjectSpace.CreateObject<GroupPropertyEditorObject>();

                gpe1.Name = "GroupPropertyEditorObject1";
                gpe1.StringProperty1 = "1";
                gpe1.StringProperty2 = "2";
                gpe1.StringProperty3 = "3";
                gpe1.StringProperty4 = "4";
                gpe1.StringProperty5 = "5";
                gpe1.StringProperty6 = "6";
                gpe1.StringProperty7 = "7";
                gpe1.StringProperty8 = "8";
                gpe1.StringProperty9 = "9";
                gpe1.StringProperty10 = "10";

                gpe1.IntProperty1 = 1;
                gpe1.IntProperty2 = 2;
                gpe1.IntProperty3 = 3;
                gpe1.IntProperty4 = 4;
                gpe1.IntProperty5 = 5;
                gpe1.IntProperty6 = 6;
                gpe1.IntProperty7 = 7;
                gpe1.IntProperty8 = 8;
                gpe1.IntProperty9 = 9;
                gpe1.IntProperty10 = 10;

                gpe1.DateTimeProperty1 = new DateTime(2001, 1, 1);
                gpe1.DateTimeProperty2 = new DateTime(2002, 2, 2);
                gpe1.DateTimeProperty3 = new DateTime(2003, 3, 3);
                gpe1.DateTimeProperty4 = new DateTime(2004, 4, 4);
                gpe1.DateTimeProperty5 = new DateTime(2005, 5, 5);
                gpe1.DateTimeProperty6 = new DateTime(2006, 6, 6);
                gpe1.DateTimeProperty7 = new DateTime(2007, 7, 7);
                gpe1.DateTimeProperty8 = new DateTime(2008, 8, 8);
                gpe1.DateTimeProperty9 = new DateTime(2009, 9, 9);
                gpe1.DateTimeProperty10 = new DateTime(2010, 10, 10);

                // Creates list objects 1 to 100 and links them to gpe1 in both directions
                // according to i, committing on every pass, which makes 100 separate commits for
                // this parent.
                for (int i = 1; i < 101; i++)
                {
                    var obj = ObjectSpace.CreateObject<GroupPropertyEditorListObject>();
                    // InvariantCulture keeps the number text independent of the machine's culture,
                    // giving names from "Obj_1" to "Obj_100" and matching StringProperty values
                    // "1" to "100".
                    obj.Name = "Obj_" + i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    obj.IntProperty = i;
                    obj.StringProperty = i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // Each list object takes the current time of its own pass, so the values can
                    // differ slightly along the loop.
                    obj.DateTimeProperty = DateTime.Now;

                    // Forward links: list object N for N from 1 to 10 becomes gpe1's
                    // ObjectPropertyN, one object per property.
                    if (i == 1) gpe1.ObjectProperty1 = obj;
                    if (i == 2) gpe1.ObjectProperty2 = obj;
                    if (i == 3) gpe1.ObjectProperty3 = obj;
                    if (i == 4) gpe1.ObjectProperty4 = obj;
                    if (i == 5) gpe1.ObjectProperty5 = obj;
                    if (i == 6) gpe1.ObjectProperty6 = obj;
                    if (i == 7) gpe1.ObjectProperty7 = obj;
                    if (i == 8) gpe1.ObjectProperty8 = obj;
                    if (i == 9) gpe1.ObjectProperty9 = obj;
                    if (i == 10) gpe1.ObjectProperty10 = obj;

                    // Back links by range: i from 11 to 19 sets ObjectProperty1, 21 to 29
                    // ObjectProperty2, up to 91 to 99 for ObjectProperty9; for example, i = 45
                    // sets obj.ObjectProperty4. The non-short-circuit & gives the same result as
                    // && here because both operands are plain comparisons.
                    if (i > 10 & i < 20) obj.ObjectProperty1 = gpe1;
                    if (i > 20 & i < 30) obj.ObjectProperty2 = gpe1;
                    if (i > 30 & i < 40) obj.ObjectProperty3 = gpe1;
                    if (i > 40 & i < 50) obj.ObjectProperty4 = gpe1;
                    if (i > 50 & i < 60) obj.ObjectProperty5 = gpe1;
                    if (i > 60 & i < 70) obj.ObjectProperty6 = gpe1;
                    if (i > 70 & i < 80) obj.ObjectProperty7 = gpe1;
                    if (i > 80 & i < 90) obj.ObjectProperty8 = gpe1;
                    if (i > 90 & i < 100) obj.ObjectProperty9 = gpe1;
                    // Multiples of ten, from 10 to 100, point their ObjectProperty10 at gpe1, so
                    // objects 1 to 9 are the only ones without a back link, and object 10 is
                    // linked both ways, as gpe1.ObjectProperty10 and through its own
                    // ObjectProperty10.
                    if (i == 10) obj.ObjectProperty10 = gpe1;
                    if (i == 20) obj.ObjectProperty10 = gpe1;
                    if (i == 30) obj.ObjectProperty10 = gpe1;
                    if (i == 40) obj.ObjectProperty10 = gpe1;
                    if (i == 50) obj.ObjectProperty10 = gpe1;
                    if (i == 60) obj.ObjectProperty10 = gpe1;
                    if (i == 70) obj.ObjectProperty10 = gpe1;
                    if (i == 80) obj.ObjectProperty10 = gpe1;
                    if (i == 90) obj.ObjectProperty10 = gpe1;
                    if (i == 100) obj.ObjectProperty10 = gpe1;


                    // The first pass writes gpe1 together with list object 1; later passes each
                    // write one new list object and any link set on it.
                    ObjectSpace.CommitChanges();

                }

                // Second parent, with values prefixed by 2: strings "21" to "210", integers 21 to
                // 210, and date years 2021 to 2029 for properties 1 to 9.
                var gpe2 = ObjectSpace.CreateObject<GroupPropertyEditorObject>();

                gpe2.Name = "GroupPropertyEditorObject2";
                gpe2.StringProperty1 = "21";
                gpe2.StringProperty2 = "22";
                gpe2.StringProperty3 = "23";
                gpe2.StringProperty4 = "24";
                gpe2.StringProperty5 = "25";
                gpe2.StringProperty6 = "26";
                gpe2.StringProperty7 = "27";
                gpe2.StringProperty8 = "28";
                gpe2.StringProperty9 = "29";
                gpe2.StringProperty10 = "210";

                gpe2.IntProperty1 = 21;
                gpe2.IntProperty2 = 22;
                gpe2.IntProperty3 = 23;
                gpe2.IntProperty4 = 24;
                gpe2.IntProperty5 = 25;
                gpe2.IntProperty6 = 26;
                gpe2.IntProperty7 = 27;
                gpe2.IntProperty8 = 28;
                gpe2.IntProperty9 = 29;
                gpe2.IntProperty10 = 210;

                gpe2.DateTimeProperty1 = new DateTime(2021, 1, 21);
                gpe2.DateTimeProperty2 = new DateTime(2022, 2, 22);
                gpe2.DateTimeProperty3 = new DateTime(2023, 3, 23);
                gpe2.DateTimeProperty4 = new DateTime(2024, 4, 24);
                gpe2.DateTimeProperty5 = new DateTime(2025, 5, 25);
                gpe2.DateTimeProperty6 = new DateTime(2026, 6, 26);
                gpe2.DateTimeProperty7 = new DateTime(2027, 7, 27);
                gpe2.DateTimeProperty8 = new DateTime(2028, 8, 28);
                gpe2.DateTimeProperty9 = new DateTime(2029, 9, 29);
                gpe2.DateTimeProperty10 = new DateTime(2010, 10, 10);

                for (int i = 1; i < 101; i++)
                {
                    var obj = ObjectSpace.CreateObject<GroupPropertyEditorListObject>();
                    // Names join "Obj_2" and i, giving "Obj_21" for i = 1 and "Obj_2100" for i =
                    // 100, while IntProperty runs from 201 to 300 and StringProperty from "21" to
                    // "2100".
                    obj.Name = "Obj_2" + i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    obj.IntProperty = i + 200;
                    obj.StringProperty = "2" + i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    obj.DateTimeProperty = DateTime.Now;

                    // Uses the same forward and back link rules as the first loop but targets only
                    // gpe2, so no list object from this loop refers to gpe1.
                    if (i == 1) gpe2.ObjectProperty1 = obj;
                    if (i == 2) gpe2.ObjectProperty2 = obj;
                    if (i == 3) gpe2.ObjectProperty3 = obj;
                    if (i == 4) gpe2.ObjectProperty4 = obj;
                    if (i == 5) gpe2.ObjectProperty5 = obj;
                    if (i == 6) gpe2.ObjectProperty6 = obj;
                    if (i == 7) gpe2.ObjectProperty7 = obj;
                    if (i == 8) gpe2.ObjectProperty8 = obj;
                    if (i == 9) gpe2.ObjectProperty9 = obj;
                    if (i == 10) gpe2.ObjectProperty10 = obj;

                    if (i > 10 & i < 20) obj.ObjectProperty1 = gpe2;
                    if (i > 20 & i < 30) obj.ObjectProperty2 = gpe2;
                    if (i > 30 & i < 40) obj.ObjectProperty3 = gpe2;
                    if (i > 40 & i < 50) obj.ObjectProperty4 = gpe2;
                    if (i > 50 & i < 60) obj.ObjectProperty5 = gpe2;
                    if (i > 60 & i < 70) obj.ObjectProperty6 = gpe2;
                    if (i > 70 & i < 80) obj.ObjectProperty7 = gpe2;
                    if (i > 80 & i < 90) obj.ObjectProperty8 = gpe2;
                    if (i > 90 & i < 100) obj.ObjectProperty9 = gpe2;
                    if (i == 10) obj.ObjectProperty10 = gpe2;
                    if (i == 20) obj.ObjectProperty10 = gpe2;
                    if (i == 30) obj.ObjectProperty10 = gpe2;
                    if (i == 40) obj.ObjectProperty10 = gpe2;
                    if (i == 50) obj.ObjectProperty10 = gpe2;
                    if (i == 60) obj.ObjectProperty10 = gpe2;
                    if (i == 70) obj.ObjectProperty10 = gpe2;
                    if (i == 80) obj.ObjectProperty10 = gpe2;
                    if (i == 90) obj.ObjectProperty10 = gpe2;
                    if (i == 100) obj.ObjectProperty10 = gpe2;

                    // As in the first loop, every pass ends with its own commit, giving another
                    // 100 commits.
                    ObjectSpace.CommitChanges();
                }

                #endregion
            }
        }

        /// <summary>
        /// Creates one row with two date values and does not commit; the row is saved by the
        /// CommitChanges at the end of SafeUpdateDatabaseAfterUpdateSchema.
        /// </summary>
        private void CreateDateTimePropertiesObjects()
        {
            if (ObjectSpace.GetObjects<DateTimeProperties>().Count == 0)
            {
                var dateProp = ObjectSpace.CreateObject<DateTimeProperties>();
                dateProp.Name = "Object 1";
                dateProp.DateTimeProperty = new DateTime(2020, 2, 2);
                dateProp.DateTimeSkipSeparatorProperty = new DateTime(2010, 1, 1);
            }
        }

        /// <summary>
        /// Creates two wizard sample rows, each with a date, an integer and a string, and commits
        /// them together.
        /// </summary>
        private void CreateWizardObjects()
        {
            if (ObjectSpace.GetObjects<WizardObject>().Count == 0)
            {
                var fentaniaWizardExampleObj1 = ObjectSpace.CreateObject<WizardObject>();
                fentaniaWizardExampleObj1.DateTime1 = new DateTime(1985, 06, 23);
                fentaniaWizardExampleObj1.Int1 = 43;
                fentaniaWizardExampleObj1.String1 = "String_1";

                var fentaniaWizardExampleObj2 = ObjectSpace.CreateObject<WizardObject>();
                fentaniaWizardExampleObj2.DateTime1 = new DateTime(2000, 04, 02);
                fentaniaWizardExampleObj2.Int1 = 3;
                fentaniaWizardExampleObj2.String1 = "String_2";

                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates one row with a value for each numeric property, including a zero Long and
        /// fractional Float and Double values, and commits it.
        /// </summary>
        private void CreateFentaniaSpinEditorObjects()
        {
            if (ObjectSpace.GetObjects<FentaniaSpinEditorsObject>().Count == 0)
            {

                var xseo = ObjectSpace.CreateObject<FentaniaSpinEditorsObject>();
                xseo.Long = 0;
                xseo.Integer = 32;
                xseo.Float = 2.5678f;
                xseo.Double = 778.874687;
                xseo.Decimal = 5;
                xseo.Byte = 3;
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates one finished operation log entry whose end time is 3 minutes 38 seconds after
        /// its start and whose Progress is set to 50, and commits it.
        /// </summary>
        private void CreateManagedOperationObjects()
        {
            if (ObjectSpace.GetObjects<ManagedOperationStorage>().Count == 0)
            {
                var opStorage = ObjectSpace.CreateObject<ManagedOperationStorage>();
                opStorage.NameProcess = "Simple";
                opStorage.StartTime = new DateTime(2013, 12, 12, 12, 34, 54);
                opStorage.EndTime = new DateTime(2013, 12, 12, 12, 38, 32);
                opStorage.Status = ManagedOperationStatus.Completed;
                opStorage.Description = "Completed";
                opStorage.UserName = "BRILATO...";
                opStorage.Progress = 50;

                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates two rows for the vertical grid sample. Both leave Image null and both point
        /// AnotherObject at obj1, so obj1 refers to itself and obj2 refers to obj1.
        /// </summary>
        private void CreateVerticalGridPropertyEditorObjects()
        {
            if (ObjectSpace.GetObjects<VerticalGridPropertyEditorObject>().Count == 0)
            {
                var obj1 = ObjectSpace.CreateObject<VerticalGridPropertyEditorObject>();
                obj1.Name = "Name_1";
                obj1.Number = 1;
                obj1.Date = new DateTime(2004, 12, 3);
                obj1.Gender = Gender.Male;
                obj1.Image = null;
                obj1.Count = 3;
                // Self-reference: obj1 can be its own AnotherObject because CreateObject has
                // already placed it in the object space before this assignment.
                obj1.AnotherObject = obj1;

                var obj2 = ObjectSpace.CreateObject<VerticalGridPropertyEditorObject>();
                obj2.Name = "Name_2";
                obj2.Number = 2;
                obj2.Date = new DateTime(1994, 2, 23);
                obj2.Gender = Gender.Male;
                obj2.Image = null;
                obj2.Count = 2;
                obj2.AnotherObject = obj1;
                ObjectSpace.CommitChanges();
            }

        }

        /// <summary>
        /// Creates two lecturer rows with the same Subject but different Day and Month values, and
        /// commits them.
        /// </summary>
        private void CreateEnumPropertyEditorObjects()
        {
            if (ObjectSpace.GetObjects<EnumPropertyEditorObject>().Count == 0)
            {
                var obj1 = ObjectSpace.CreateObject<EnumPropertyEditorObject>();
                obj1.LecturerName = "Name_1";

                obj1.Day = MyDaysOfWeek.WorkDays;
                obj1.Month = MyMonthes.Spring;
                obj1.Subject = Subject.Mathematics;

                var obj2 = ObjectSpace.CreateObject<EnumPropertyEditorObject>();
                obj2.LecturerName = "Name_2";

                obj2.Day = MyDaysOfWeek.Thursday;
                obj2.Month = MyMonthes.August;
                obj2.Subject = Subject.Mathematics;
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates one person record with name, birth date, organization, two phone numbers and an
        /// address, and commits it.
        /// </summary>
        private void CreateTabbedDetailObjects()
        {
            if (ObjectSpace.GetObjects<TabbedDetailPropertyEditorObject>().Count == 0)
            {
                var tdp = ObjectSpace.CreateObject<TabbedDetailPropertyEditorObject>();
                tdp.FirstName = "Anton";
                tdp.LastName = "Sokol";
                tdp.BirthData = new DateTime(1976, 6, 23);
                tdp.Organization = "SoftA";
                tdp.Phone = "+375290000001";
                tdp.HomePhone = "80170000002";
                tdp.Address = "Minsk, Sample street,1";
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates two rows that differ in every parameter: the Boolean flips, and the enum,
        /// integer, string and PatameterDateTime values each change. Both rows are committed
        /// together.
        /// </summary>
        private void CreateDefaultValueObjects()
        {
            if (ObjectSpace.GetObjects<UseDefaultValueObject>().Count == 0)
            {
                var uchd1 = ObjectSpace.CreateObject<UseDefaultValueObject>();
                uchd1.ParameterBool = false;
                uchd1.ParameterEnum = Week.Sunday;
                uchd1.ParameterInt = 542;
                uchd1.ParameterString = "stringTestForObject1";
                uchd1.PatameterDateTime = new DateTime(1975, 05, 23);

                var uchd2 = ObjectSpace.CreateObject<UseDefaultValueObject>();
                uchd2.ParameterBool = true;
                uchd2.ParameterEnum = Week.Tuesday;
                uchd2.ParameterInt = 18;
                uchd2.ParameterString = "stringTestForObject2";
                uchd2.PatameterDateTime = new DateTime(2012, 11, 17);
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates three employee rows that carry only a Name, and commits them.
        /// </summary>
        private void CreateEmployeeClass()
        {
            if (ObjectSpace.GetObjects<EmployeeClass>().Count == 0)
            {
                var objEmployee = ObjectSpace.CreateObject<EmployeeClass>();
                objEmployee.Name = "Petrov";

                var objEmployee2 = ObjectSpace.CreateObject<EmployeeClass>();
                objEmployee2.Name = "Ivanov";

                var objEmployee3 = ObjectSpace.CreateObject<EmployeeClass>();
                objEmployee3.Name = "Sidorov";
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates two rows that differ in name, age and the nested ToolTipProperty.Sex value but
        /// share the same Description text, and commits them.
        /// </summary>
        private void CreateDetailViewPropertyEditorToolTip()
        {
            if (ObjectSpace.GetObjects<ToolTipProperty>().Count == 0)
            {
                var toolTip1 = ObjectSpace.CreateObject<ToolTipProperty>();
                toolTip1.Name = "Oleg";
                toolTip1.LastName = "Volkov";
                toolTip1.Age = 27;
                toolTip1.Gender = ToolTipProperty.Sex.Male;
                toolTip1.Description = "Fild for description.";

                var toolTip2 = ObjectSpace.CreateObject<ToolTipProperty>();
                toolTip2.Name = "Irina";
                toolTip2.LastName = "Sokol";
                toolTip2.Age = 23;
                toolTip2.Gender = ToolTipProperty.Sex.Female;
                toolTip2.Description = "Fild for description.";
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates one object and attaches two properties at runtime: each AddProperty call returns
        /// an entry whose Value is set right away, first a Boolean true, then an Int32 25.
        /// </summary>
        private void CreateDynamicPropertiesObject()
        {
            if (ObjectSpace.GetObjects<DynamicParametersObject>().Count == 0)
            {
                var dynProperties = ObjectSpace.CreateObject<DynamicParametersObject>();
                dynProperties.Name = "Example";
                dynProperties.AddProperty("ClassBoolean", typeof(Boolean)).Value = true;
                dynProperties.AddProperty("ClassInt", typeof(Int32)).Value = 25;
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Builds a three-step version history under a fixed VersionId and adds three
        /// VersionMainObject rows that refer to those steps. The helper checks only for that
        /// VersionId, not for an empty table.
        /// </summary>
        private void CreateVersioningObjects()
        {
            // Объект описывающий версию
            var verObject1Id = new Guid("{470C965C-E782-4841-A147-D12B30F8342E}");

            // Parse binds the Guid to the ? placeholder as a parameter, so the Guid is never
            // formatted into the criteria text.
            var verObjects1 = ObjectSpace.GetObjects<VersionObject>(CriteriaOperator.Parse("VersionId=?", verObject1Id));

            if (verObjects1.Count <= 0)
            {
                // First step: the version object and its aggregated child get the version 1 names,
                // and the child is attached through AggregatedObject before anything is committed.
                var verObj1 = ObjectSpace.CreateObject<VersionObject>();
                verObj1.Name = "version 1";
                verObj1.VersionId = verObject1Id;

                var verAObj1 = ObjectSpace.CreateObject<VersionAggregatedObject>();
                verAObj1.Name = "aggregated version 1";
                verObj1.AggregatedObject = verAObj1;

                // The first step is committed before it is edited, so the database holds the
                // version 1 names when the edits for the next step begin.
                ObjectSpace.CommitChanges();

                // Renames the committed object and its aggregated child in memory, then passes the
                // object to SaveAsNewVersion together with a time one day ahead and a description;
                // the object it returns is the starting point for the third step.
                verObj1.Name = "version 2";
                verObj1.AggregatedObject.Name = "aggregated version 2";

                VersionObject versionObject2 = VersionHelper<VersionObject>.SaveAsNewVersion(verObj1, DateTime.Now.AddDays(1), "FeatureCenter sample version 2");

                ObjectSpace.CommitChanges();

                // Repeats the pattern on the object returned for version 2, this time passing a
                // time two days ahead.
                versionObject2.Name = "version 3";
                versionObject2.AggregatedObject.Name = "aggregated version 3";

                VersionObject versionObject3 = VersionHelper<VersionObject>.SaveAsNewVersion(versionObject2, DateTime.Now.AddDays(2), "FeatureCenter sample version 3");

                ObjectSpace.CommitChanges();

                // Each main object points both RefCurrentVersion and RefSpecificVersion at one of
                // the three VersionObject instances: Object 1 at verObj1, Object 2 at the object
                // returned first, Object 3 at the one returned last.
                var ver1Obj1 = ObjectSpace.CreateObject<VersionMainObject>();
                ver1Obj1.Name = "Object 1";
                ver1Obj1.RefCurrentVersion = verObj1;
                ver1Obj1.RefSpecificVersion = verObj1;

                var ver1Obj2 = ObjectSpace.CreateObject<VersionMainObject>();
                ver1Obj2.Name = "Object 2";
                ver1Obj2.RefCurrentVersion = versionObject2;
                ver1Obj2.RefSpecificVersion = versionObject2;

                var ver1Obj3 = ObjectSpace.CreateObject<VersionMainObject>();
                ver1Obj3.Name = "Object 3";
                ver1Obj3.RefCurrentVersion = versionObject3;
                ver1Obj3.RefSpecificVersion = versionObject3;

                // A last commit writes the three main objects together with their references.
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates three rows with different combinations of the three flags (true/true/false, all
        /// true, all false) and does not commit; the final CommitChanges of the updater saves them.
        /// </summary>
        private void CreatePopupContainerBooleanPropertiesObjects()
        {
            if (ObjectSpace.GetObjects<BooleanProperties>().Count == 0)
            {
                var boolObj1 = ObjectSpace.CreateObject<BooleanProperties>();

                boolObj1.Name = "Data_1";

                boolObj1.BooleanProperty = true;
                boolObj1.BooleanWithCaptions = true;
                boolObj1.BooleanWithImages = false;

                var boolObj2 = ObjectSpace.CreateObject<BooleanProperties>();

                boolObj2.Name = "Data_2";

                boolObj2.BooleanProperty = true;
                boolObj2.BooleanWithCaptions = true;
                boolObj2.BooleanWithImages = true;

                var boolObj3 = ObjectSpace.CreateObject<BooleanProperties>();

                boolObj3.Name = "Data_3";

                boolObj3.BooleanProperty = false;
                boolObj3.BooleanWithCaptions = false;
                boolObj3.BooleanWithImages = false;
            }
        }

        /// <summary>
        /// Creates one row whose Period is a PeriodStruct filled by an object initializer, with
        /// Start about forty years before End, and commits it.
        /// </summary>
        private void CreatePeriodStructObjects()
        {
            if (ObjectSpace.GetObjects<PeriodStructEditorObject>().Count == 0)
            {
                var periodStructObject = ObjectSpace.CreateObject<PeriodStructEditorObject>();
                periodStructObject.Name = "Name_1";
                periodStructObject.Period = new Fentania.Base.PeriodStruct()
                {
                    Start = new DateTime(1973, 1, 25, 3, 45, 12),
                    End = new DateTime(2013, 3, 17, 17, 3, 45)
                };
                ObjectSpace.CommitChanges();
            }
           
        }
        
        /// <summary>
        /// Creates three rows with codes "00", "01" and "02" and commits them. Their dates do not
        /// follow the code order: the "01" row has the latest date.
        /// </summary>
        private void CreatePersistensObjectsForSettings()
        {
            var guid = new Guid("{111C965C-1111-4841-A147-D12B30F81111}");
           
            if (ObjectSpace.GetObjects<PersistensObject>().Count == 0)
            {
                var persObj1 = ObjectSpace.CreateObject<PersistensObject>();
                persObj1.Name = "ПерсистентныйОбьект1";
                persObj1.Code = "00";
                persObj1.DateTime = new DateTime(1910, 10, 10);

                var persObj2 = ObjectSpace.CreateObject<PersistensObject>();
                persObj2.Name = "ПерсистентныйОбьект2";
                persObj2.Code = "01";
                persObj2.DateTime = new DateTime(2013, 1, 1);

                var persObj3 = ObjectSpace.CreateObject<PersistensObject>();
                persObj3.Name = "ПерсистентныйОбьект3";
                persObj3.Code = "02";
                persObj3.DateTime = new DateTime(1911, 11, 11);
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates two Slice1 rows and commits them, then creates three Slice2 rows that point at
        /// them, but only if Slice2 is empty. Slice2 is checked only inside the Slice1 block, so it
        /// is never seeded on a run where Slice1 already has rows.
        /// </summary>
        private void CreateSlice1Objects()
        {
            Slice1 slice1Object1;
            Slice1 slice1Object2;
									
            if (ObjectSpace.GetObjects<Slice1>().Count == 0)
            {
                slice1Object1 = ObjectSpace.CreateObject<Slice1>();
                slice1Object1.Name = "Обьект1_Слой1";

                slice1Object2 = ObjectSpace.CreateObject<Slice1>();
                slice1Object2.Name = "Обьект2_Слой1";
                
                // Committing the Slice1 rows first means the Slice2 rows created next refer to
                // objects that are already saved.
                ObjectSpace.CommitChanges();
            
                if (ObjectSpace.GetObjects<Slice2>().Count == 0)
                {
                    var slice2Object1 = ObjectSpace.CreateObject<Slice2>();
                    slice2Object1.Name = "Обьект1_Слой2";
                    // The first and third Slice2 rows share slice1Object1 as their Slice1, and the
                    // second uses slice1Object2, so one Slice1 row ends up with two Slice2 rows
                    // and the other with one.
                    slice2Object1.Slice1 = slice1Object1;

                    var slice2Object2 = ObjectSpace.CreateObject<Slice2>();
                    slice2Object2.Name = "Обьект2_Слой2";
                    slice2Object2.Slice1 = slice1Object2;

                    var slice2Object3 = ObjectSpace.CreateObject<Slice2>();
                    slice2Object3.Name = "Обьект2_Слой2";
                    slice2Object3.Slice1 = slice1Object1;
                    ObjectSpace.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Creates six nodes in three pairs named "1"/"1_1", "2"/"2_2" and "3"/"3_3", and links
        /// them through four separate parent references, so one set of nodes forms four different
        /// structures. One commit writes all nodes and links.
        /// </summary>
        private void CreateXpoiHierarchyNodeObject()
        {
            if (ObjectSpace.GetObjects<XPOIHierarchyNodeObject>().Count == 0)
            {
                var xpoiHierarchyNodeObject1_1 = ObjectSpace.CreateObject<XPOIHierarchyNodeObject>();
                xpoiHierarchyNodeObject1_1.Name = "1";

                var xpoiHierarchyNodeObject1_2 = ObjectSpace.CreateObject<XPOIHierarchyNodeObject>();
                xpoiHierarchyNodeObject1_2.Name = "1_1";

                var xpoiHierarchyNodeObject2_1 = ObjectSpace.CreateObject<XPOIHierarchyNodeObject>();
                xpoiHierarchyNodeObject2_1.Name = "2";

                var xpoiHierarchyNodeObject2_2 = ObjectSpace.CreateObject<XPOIHierarchyNodeObject>();
                xpoiHierarchyNodeObject2_2.Name = "2_2";

                var xpoiHierarchyNodeObject3_1 = ObjectSpace.CreateObject<XPOIHierarchyNodeObject>();
                xpoiHierarchyNodeObject3_1.Name = "3";

                var xpoiHierarchyNodeObject3_2 = ObjectSpace.CreateObject<XPOIHierarchyNodeObject>();
                xpoiHierarchyNodeObject3_2.Name = "3_3";

                // Parent1 places each suffixed node under its plain-named partner, for example
                // "1_1" under "1".
                xpoiHierarchyNodeObject1_2.Parent1 = xpoiHierarchyNodeObject1_1;
                xpoiHierarchyNodeObject2_2.Parent1 = xpoiHierarchyNodeObject2_1;
                xpoiHierarchyNodeObject3_2.Parent1 = xpoiHierarchyNodeObject3_1;
                
                // Parent2 reverses Parent1 inside each pair, for example "1" under "1_1", so
                // together Parent1 and Parent2 link the two nodes of a pair to each other.
                xpoiHierarchyNodeObject1_1.Parent2 = xpoiHierarchyNodeObject1_2;
                xpoiHierarchyNodeObject2_1.Parent2 = xpoiHierarchyNodeObject2_2;
                xpoiHierarchyNodeObject3_1.Parent2 = xpoiHierarchyNodeObject3_2;
                
                // Parent3 forms one chain across all six nodes: "3_3" under "3", under "2_2",
                // under "2", under "1_1", under "1"; node "1" has no Parent3.
                xpoiHierarchyNodeObject3_2.Parent3 = xpoiHierarchyNodeObject3_1;
                xpoiHierarchyNodeObject3_1.Parent3 = xpoiHierarchyNodeObject2_2;
                xpoiHierarchyNodeObject2_2.Parent3 = xpoiHierarchyNodeObject2_1;
                xpoiHierarchyNodeObject2_1.Parent3 = xpoiHierarchyNodeObject1_2;
                xpoiHierarchyNodeObject1_2.Parent3 = xpoiHierarchyNodeObject1_1;

                // Parent0 runs the chain the other way: "1_1" under "1", under "2_2", under "2",
                // under "3_3", under "3"; node "3" has no Parent0.
                xpoiHierarchyNodeObject1_2.Parent0 = xpoiHierarchyNodeObject1_1;
                xpoiHierarchyNodeObject1_1.Parent0 = xpoiHierarchyNodeObject2_2;
                xpoiHierarchyNodeObject2_2.Parent0 = xpoiHierarchyNodeObject2_1;
                xpoiHierarchyNodeObject2_1.Parent0 = xpoiHierarchyNodeObject3_2;
                xpoiHierarchyNodeObject3_2.Parent0 = xpoiHierarchyNodeObject3_1;
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Uses the same six names and the same four parent patterns for DCIHierarchyNodeObject, so
        /// both hierarchy samples build identical structures.
        /// </summary>
        private void CreateDciHierarchyNodeObject()
        {
            if (ObjectSpace.GetObjects<DCIHierarchyNodeObject>().Count == 0)
            {
                var dciHierarchyNodeObject1_1 = ObjectSpace.CreateObject<DCIHierarchyNodeObject>();
                dciHierarchyNodeObject1_1.Name = "1";

                var dciHierarchyNodeObject1_2 = ObjectSpace.CreateObject<DCIHierarchyNodeObject>();
                dciHierarchyNodeObject1_2.Name = "1_1";

                var dciHierarchyNodeObject2_1 = ObjectSpace.CreateObject<DCIHierarchyNodeObject>();
                dciHierarchyNodeObject2_1.Name = "2";

                var dciHierarchyNodeObject2_2 = ObjectSpace.CreateObject<DCIHierarchyNodeObject>();
                dciHierarchyNodeObject2_2.Name = "2_2";

                var dciHierarchyNodeObject3_1 = ObjectSpace.CreateObject<DCIHierarchyNodeObject>();
                dciHierarchyNodeObject3_1.Name = "3";

                var dciHierarchyNodeObject3_2 = ObjectSpace.CreateObject<DCIHierarchyNodeObject>();
                dciHierarchyNodeObject3_2.Name = "3_3";

                dciHierarchyNodeObject1_2.Parent1 = dciHierarchyNodeObject1_1;
                dciHierarchyNodeObject2_2.Parent1 = dciHierarchyNodeObject2_1;
                dciHierarchyNodeObject3_2.Parent1 = dciHierarchyNodeObject3_1;

                dciHierarchyNodeObject1_1.Parent2 = dciHierarchyNodeObject1_2;
                dciHierarchyNodeObject2_1.Parent2 = dciHierarchyNodeObject2_2;
                dciHierarchyNodeObject3_1.Parent2 = dciHierarchyNodeObject3_2;

                dciHierarchyNodeObject3_2.Parent3 = dciHierarchyNodeObject3_1;
                dciHierarchyNodeObject3_1.Parent3 = dciHierarchyNodeObject2_2;
                dciHierarchyNodeObject2_2.Parent3 = dciHierarchyNodeObject2_1;
                dciHierarchyNodeObject2_1.Parent3 = dciHierarchyNodeObject1_2;
                dciHierarchyNodeObject1_2.Parent3 = dciHierarchyNodeObject1_1;

                dciHierarchyNodeObject1_2.Parent0 = dciHierarchyNodeObject1_1;
                dciHierarchyNodeObject1_1.Parent0 = dciHierarchyNodeObject2_2;
                dciHierarchyNodeObject2_2.Parent0 = dciHierarchyNodeObject2_1;
                dciHierarchyNodeObject2_1.Parent0 = dciHierarchyNodeObject3_2;
                dciHierarchyNodeObject3_2.Parent0 = dciHierarchyNodeObject3_1;
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates two helper rows and three category rows. The guard passes if either type is
        /// empty and then creates both in full. The first two categories share Helper_1 and the
        /// third uses Helper_2, so one helper has two categories and the other has one.
        /// </summary>
        private void CreateCategoriesObjects()
        {
            if (ObjectSpace.GetObjects<CategoriesObjectHelper>().Count == 0 || ObjectSpace.GetObjects<CategoriesObject>().Count == 0)
            {
                #region Обьекты шаблона (необходимые для примера)

                var ho1 = ObjectSpace.CreateObject<CategoriesObjectHelper>();
                ho1.Code = "Helper_1";
                ho1.Name = "Helper_1";

                var ho2 = ObjectSpace.CreateObject<CategoriesObjectHelper>();
                ho2.Code = "Helper_2";
                ho2.Name = "Helper_2";

                #endregion
                #region Основные обьекты категорий

                var co1 = ObjectSpace.CreateObject<CategoriesObject>();
                co1.Code = "CategoriesObject_1";
                co1.Name = "CategoriesObject_1";
                co1.Helper = ho1;

                var co2 = ObjectSpace.CreateObject<CategoriesObject>();
                co2.Code = "CategoriesObject_2";
                co2.Name = "CategoriesObject_2";
                co2.Helper = ho1;

                var co3 = ObjectSpace.CreateObject<CategoriesObject>();
                co3.Code = "CategoriesObject_3";
                co3.Name = "CategoriesObject_3";
                co3.Helper = ho2;

                #endregion

                // One commit writes the helpers and the categories that refer to them.
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates two rows that differ only in Name and in Property3 (10 and 20); both take the
        /// current time for Property1.
        /// </summary>
        private void CreateViewVariantsObjects()
        {
            if (ObjectSpace.GetObjects<ViewVariantsObject>().Count == 0)
            {
                var viewVariantsObject1 = ObjectSpace.CreateObject<ViewVariantsObject>();
                viewVariantsObject1.Name = "Object 1";
                viewVariantsObject1.Property1 = DateTime.Now;
                viewVariantsObject1.Property2 = "Property";
                viewVariantsObject1.Property3 = 10;

                var viewVariantsObject2 = ObjectSpace.CreateObject<ViewVariantsObject>();
                viewVariantsObject2.Name = "Object 2";
                viewVariantsObject2.Property1 = DateTime.Now;
                viewVariantsObject2.Property2 = "Property";
                viewVariantsObject2.Property3 = 20;
                ObjectSpace.CommitChanges();
            }
        }

        private void CreateNumeratorObject()
        {
            if (ObjectSpace.GetObjects<NumeratorObject>().Count == 0)
            {
                var numObj = ObjectSpace.CreateObject<NumeratorObject>();
                // "Caption_" + 1 converts the number to text, giving "Caption_1".
                numObj.Caption = "Caption_" + 1;
                ObjectSpace.CommitChanges();
            }
        }

        private void CreateStateChartsObject()
        {
        }

        /// <summary>
        /// Creates ten NamePerson rows and, if DockingObject is also empty, ten DockingObject rows
        /// numbered 1 to 10. DockingObject is checked only when NamePerson was empty.
        /// </summary>
        private void CreateDockingObject()
        {
            if (ObjectSpace.GetObjects<NamePerson>().Count == 0)
            {
                for (var i = 1; i < 11; i++)
                {
                    var docPerson = ObjectSpace.CreateObject<NamePerson>();
                    // Names run from "Name_1" to "Name_10"; the DockingObject loop below uses the
                    // same names and stores j in Number.
                    docPerson.Name = "Name_" + i;
                }

                if (ObjectSpace.GetObjects<DockingObject>().Count == 0)
                {
                    for (var j = 1; j < 11; j++)
                    {
                        var docObject = ObjectSpace.CreateObject<DockingObject>();
                        docObject.Name = "Name_" + j;
                        docObject.Number = j;
                    }
                    // This commit writes both the DockingObject rows and the NamePerson rows
                    // created above; if DockingObject already had rows, the NamePerson rows wait
                    // for the updater's final commit.
                    ObjectSpace.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Creates one formatter sample that pairs each input value with a format string, for
        /// example a date with "dd.MM.yy" and 1.1111 with "0.0", plus inputs and indexes for the
        /// list, dictionary and enumerable formatters, and commits it.
        /// </summary>
        private void CreateFormatterObjects()
        {
            IList<FentaniaFormatterDateObject> objects = ObjectSpace.GetObjects<FentaniaFormatterDateObject>();
            if (objects.Count == 0)
            {
                var fato1 = ObjectSpace.CreateObject<FentaniaFormatterDateObject>();
                fato1.DateData = new DateTime(1992, 4, 17);
                fato1.DateFormat = "dd.MM.yy";
                fato1.CurrentData = FentaniaFormatterDateObject.Parameters.CurrentDate;
                fato1.CurrentFormat = "MMMM";
                fato1.DoubleData = 1.1111;
                fato1.DoubleFormat = "0.0";
                // ListData is emptied before the list input value and index are set, so the sample
                // starts with no entries in that collection.
                fato1.ListData.Clear();
                fato1.InputValueForList = "0.3764";
                fato1.IndexForListFormatter = 0;
                fato1.InputValueForDictionary = 5647;
                fato1.KeyForDictionaryFormatter = "0";
                fato1.IndexForEnumerableFormatter = 0;
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates ten person rows whose text fields all end in _i, such as "FirstName_3" for i =
        /// 3, and whose BirthDate is the current time. One commit writes all ten.
        /// </summary>
        private void CreateDetailViewPropertyEditorObject()
        {
            if (ObjectSpace.GetObjects<DetailViewPropertyEditorObject>().Count == 0)
            {
                for (int i = 1; i < 11; i++)
                {
                    var dpe = ObjectSpace.CreateObject<DetailViewPropertyEditorObject>();
                    dpe.BirthDate = DateTime.Now;
                    dpe.City = "Minsk_" + i;
                    dpe.Country = "Belarus_" + i;
                    dpe.FirstName = "FirstName_" + i;
                    dpe.HomePhone = "123456_" + i;
                    dpe.LastName = "LastName_" + i;
                    dpe.Name = "Name_" + i;
                    dpe.Title = "Title_" + i;
                }
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates three rows dated a year before today, at the current moment, and a year after
        /// today. DateTime.Today gives midnight while DateTime.Now keeps the time of day.
        /// </summary>
        private void CreateFilterByDateObject()
        {
            if (ObjectSpace.GetObjects<FilterByDateObject>().Count == 0)
            {
                var fbdo1 = ObjectSpace.CreateObject<FilterByDateObject>();
                fbdo1.Date = DateTime.Today.AddYears(-1);
                fbdo1.Name = "FilterByDateObject_1";

                var fbdo2 = ObjectSpace.CreateObject<FilterByDateObject>();
                fbdo2.Date = DateTime.Now;
                fbdo2.Name = "FilterByDateObject_2";

                var fbdo3 = ObjectSpace.CreateObject<FilterByDateObject>();
                fbdo3.Date = DateTime.Today.AddYears(1);
                fbdo3.Name = "FilterByDateObject_3";
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Handles three separate parts: it seeds ObjectFirst when that type is empty, rewrites
        /// existing InheritedObjectSecond rows, and seeds ObjectThirdWithDP when that type is
        /// empty. Each part has its own commit.
        /// </summary>
        private void CreateObjectsForMassEdit()
        {
            if (ObjectSpace.GetObjects<ObjectFirst>().Count == 0)
            {
                for (var i = 1; i <= 10; i++)
                {
                    var objCommon1 = ObjectSpace.CreateObject<ObjectFirst>();
                    // Odd i gives true and even i false, so rows 1, 3, 5, 7 and 9 are true; dates
                    // run from tomorrow to ten days ahead, and CommonInt runs from 101 to 110.
                    objCommon1.CommonBool = (i % 2 == 0) ? false : true;
                    objCommon1.CommonDateTime = DateTime.Today.AddDays(i);
                    objCommon1.CommonString = "String " + i;
                    objCommon1.CommonInt = 100 + i;
                }
                ObjectSpace.CommitChanges();
            }

            // Updates existing InheritedObjectSecond rows instead of creating them, so with no
            // such rows nothing happens here.
            if (ObjectSpace.GetObjects<InheritedObjectSecond>().Count > 0)
            {
                // GetObjects is called again on every pass, both for the bound and for the row, so
                // the loop stops at ten rows or at the row count, whichever is smaller.
                for (var i = 1; i <= 10 && i <= ObjectSpace.GetObjects<InheritedObjectSecond>().Count; i++)
                {
                    // GetObject maps the fetched row into this ObjectSpace before its values are
                    // changed.
                    var objCommon2 = ObjectSpace.GetObject(ObjectSpace.GetObjects<InheritedObjectSecond>()[i - 1]);
                    objCommon2.CommonBool = (i % 2 == 0) ? false : true;
                    // Values continue after those of ObjectFirst: dates 12 to 21 days ahead,
                    // strings "String 11" to "String 20" and integers 201 to 210, with
                    // ObjectSecondFloat equal to i.
                    objCommon2.CommonDateTime = DateTime.Today.AddDays(11 + i);
                    objCommon2.CommonString = "String " + (10 + i);
                    objCommon2.CommonInt = 200 + i;
                    objCommon2.ObjectSecondFloat = i;

                    // i % 3 cycles the enum: i = 1 gives Second, 2 gives Third, 3 gives First, and
                    // 4 gives Second again.
                    var third = i % 3;
                    switch (third)
                    {
                        case 0:
                            objCommon2.ObjectSecondEnum = ObjectSecondEnum.First;
                            break;
                        case 1:
                            objCommon2.ObjectSecondEnum = ObjectSecondEnum.Second;
                            break;
                        case 2:
                            objCommon2.ObjectSecondEnum = ObjectSecondEnum.Third;
                            break;
                        default:
                            objCommon2.ObjectSecondEnum = ObjectSecondEnum.First;
                            break;
                    }
                }
                ObjectSpace.CommitChanges();
            }

            // Creates 32 rows, each with class properties plus one of three sets of dynamic
            // properties.
            if (ObjectSpace.GetObjects<ObjectThirdWithDP>().Count == 0)
            {
                for (var i = 1; i <= 32; i++)
                {
                    var objDP = ObjectSpace.CreateObject<ObjectThirdWithDP>();
                    objDP.ClassBoolean = (i % 2 == 0) ? false : true;
                    // Integer division: i = 5 gives 5 + 2 = 7, and i = 32 gives 32 + 16 = 48.
                    objDP.ClassInt = i + i / 2;
                    // i % 3 picks the dynamic-property layout, and ClassString records which one:
                    // rows 3, 6, ..., 30 get case 0 (ten rows), rows 1, 4, ..., 31 case 1 (eleven)
                    // and rows 2, 5, ..., 32 case 2 (eleven).
                    var third = i % 3;
                    switch (third)
                    {
                        case 0:
                            objDP.ClassString = "Type 1 / Class propeties equal dynamic properties";
                            // Case 0 adds dynamic properties named like the class properties
                            // ClassBoolean, ClassInt and ClassString; the Boolean matches the
                            // class value, but ClassInt holds i instead of i + i / 2, and the
                            // string is "number = " plus i.
                            objDP.AddProperty("ClassBoolean", typeof(Boolean)).Value = (i % 2 == 0) ? false : true;
                            objDP.AddProperty("ClassInt", typeof(Int32)).Value = i;
                            objDP.AddProperty("ClassString", typeof(String)).Value = "number = " + i;
                            break;
                        case 1:
                            objDP.ClassString = "Type 2 / Class properties + additional dynamic properties (count - 3)";
                            // Case 1 adds three properties with new names, and its DynamicBoolean
                            // matches the class ClassBoolean (true for odd i).
                            objDP.AddProperty("DynamicString", typeof(String)).Value = "-" + i;
                            objDP.AddProperty("DynamicInt", typeof(Int32)).Value = i * 2;
                            objDP.AddProperty("DynamicBoolean", typeof(Boolean)).Value = (i % 2 == 0) ? false : true;
                            break;
                        case 2:
                            objDP.ClassString = "Type 3 / Class properties + additional dynamic properties (count - 4)";
                            // Case 2 adds four properties: a constant string, twice i, a Boolean
                            // that is true for even i and so opposite to ClassBoolean, and a date
                            // i days ahead.
                            objDP.AddProperty("DynamicString", typeof(String)).Value = "const";
                            objDP.AddProperty("DynamicInt", typeof(Int32)).Value = i * 2;
                            objDP.AddProperty("DynamicBoolean", typeof(Boolean)).Value = (i % 2 == 0);
                            objDP.AddProperty("DynamicDateTime", typeof(DateTime)).Value = DateTime.Today.AddDays(i);
                            break;
                        default:
                            objDP.AddProperty("Default", typeof(string)).Value = "Default value";
                            break;
                    }
                }
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates ten rows named "StatusObject_1" to "StatusObject_10" and commits them together.
        /// </summary>
        private void CreateStatusObject()
        {
            if (ObjectSpace.GetObjects<StatusObject>().Count == 0)
            {
                for (int i = 1; i < 11; i++)
                {
                    var so = ObjectSpace.CreateObject<StatusObject>();
                    so.Name = "StatusObject_" + i;
                }
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates 26 rows for i from 0 to 25, each with six name fields such as "Name_3_7" for
        /// field 3 of row 7, and commits them together.
        /// </summary>
        private void CreateAdvancedBandedListEditorObject()
        {
            if (ObjectSpace.GetObjects<AdvancedBandedListEditorObject>().Count == 0)
            {
                for (int i = 0; i < 26; i++)
                {
                    var advancedBandedListEditorObject = ObjectSpace.CreateObject<AdvancedBandedListEditorObject>();
                    advancedBandedListEditorObject.Name1 = "Name_1_" + i;
                    advancedBandedListEditorObject.Name2 = "Name_2_" + i;
                    advancedBandedListEditorObject.Name3 = "Name_3_" + i;
                    advancedBandedListEditorObject.Name4 = "Name_4_" + i;
                    advancedBandedListEditorObject.Name5 = "Name_5_" + i;
                    advancedBandedListEditorObject.Name6 = "Name_6_" + i;
                }
                ObjectSpace.CommitChanges();
            }
        }

        private void CreateFentaniaLookupEditorObject()
        {
        }

        /// <summary>
        /// Creates one root object if none exists and, separately, ten list objects with numbered
        /// first and last names. The commit sits inside the list block, so when list objects
        /// already exist a new root waits for the updater's final commit.
        /// </summary>
        private void CreateMultipleLookupObjects()
        {
            {
                if (ObjectSpace.GetObjects<MultipleLookupObjectRoot>().Count == 0)
                {
                    ObjectSpace.CreateObject<MultipleLookupObjectRoot>();
                }
                if (ObjectSpace.GetObjects<MultipleLookupObjects>().Count == 0)
                {
                    for (int i = 1; i < 11; i++)
                    {
                        var mpo = ObjectSpace.CreateObject<MultipleLookupObjects>();
                        mpo.FirstName = "FirstName_" + i;
                        mpo.LastName = "LastName_" + i;
                    }
                    ObjectSpace.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Count &lt; 1 is the same empty check as elsewhere. The helper creates ten rows named
        /// "Object 0" to "Object 9" whose View property holds placeholder text.
        /// </summary>
        private void CreateViewIdEditorObject()
        {
            if (ObjectSpace.GetObjects<ViewIdPropertyEditorObject>().Count < 1)
            {
                for (int i = 0; i < 10; i++)
                {

                    var viewIdPropertyEditorObject = ObjectSpace.CreateObject<ViewIdPropertyEditorObject>();
                    viewIdPropertyEditorObject.Name = "Object " + i;
                    viewIdPropertyEditorObject.View = "Select a view";
                }
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Builds a chain of four employees, each the parent of the next, plus two employees
        /// without a parent, and commits all six together.
        /// </summary>
        private void CreateAspExplorerListEditorObjects()
        {
            if (ObjectSpace.GetObjects<AspExplorerListEditorObjects>().Count == 0)
            {
                var main = ObjectSpace.CreateObject<AspExplorerListEditorObjects>();
                // The dictionary only ever holds the most recently created node, keyed by its
                // number, so the foreach below runs exactly once and assigns that node as Parent.
                var objects = new Dictionary<int, AspExplorerListEditorObjects>();
                main.FirstName = "Employee_" + 0;

                objects.Add(0, main);

                for (int j = 1; j < 4; j++)
                {
                    AspExplorerListEditorObjects child = ObjectSpace.CreateObject<AspExplorerListEditorObjects>();
                    string firstName = "Employee_" + j;
                    child.FirstName = firstName;

                    foreach (KeyValuePair<int, AspExplorerListEditorObjects> obj in objects)
                    {
                        child.Parent = obj.Value;
                    }

                    // Clearing and re-adding makes the new child the parent for the next pass:
                    // Employee_1 under Employee_0, Employee_2 under Employee_1, Employee_3 under
                    // Employee_2.
                    objects.Clear();
                    objects.Add(j, child);
                }

                // k = j + 4 names these Employee_4 and Employee_5, and neither gets a Parent, so
                // like Employee_0 they sit at the top level.
                for (int j = 0; j < 2; j++)
                {
                    var k = j + 4;
                    AspExplorerListEditorObjects child2 = ObjectSpace.CreateObject<AspExplorerListEditorObjects>();
                    string firstName = "Employee_" + k;
                    child2.FirstName = firstName;
                }
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates 50 master rows with no properties set and commits them together.
        /// </summary>
        private void CreateMultipleLookupMasterObjects()
        {
            if (ObjectSpace.GetObjects<MultipleLookupByCheckBoxMasterObject>().Count == 0)
            {
                for (int i = 0; i < 50; i++)
                {
                    ObjectSpace.CreateObject<MultipleLookupByCheckBoxMasterObject>();
                }
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates 1000 rows named "DetailObject_0" to "DetailObject_999" and commits them in one
        /// transaction.
        /// </summary>
        private void CreateMultipleLookupDetailObjects()
        {
            if (ObjectSpace.GetObjects<MultipleLookupByCheckBoxDetailObject>().Count == 0)
            {
                for (int i = 0; i < 1000; i++)
                {
                    var detailObj = ObjectSpace.CreateObject<MultipleLookupByCheckBoxDetailObject>();
                    detailObj.Name = "DetailObject_" + i;
                }
                ObjectSpace.CommitChanges();
            }
        }

        private void CreateObjectForQuickChoicePropertyContainer()
        {
            if (ObjectSpace.GetObjects<QuickChoicePropertyEditorObject>().Count == 0)
            {
                // One StringBuilder serves all 1000 names and is cleared at the end of each pass,
                // so each name starts empty.
                var sBuilder = new System.Text.StringBuilder();
                // A single Random instance is shared by all passes; without a fixed seed the names
                // differ on every seeding run.
                var random = new Random();
                //Objects
                for (int j = 0; j < 1000; j++)
                {
                    //Text property
                    for (int i = 0; i < 10; i++)
                    {
                        // 26 * NextDouble() lies in [0, 26), so after adding 65 and taking the
                        // floor the code is 65 to 90, the uppercase letters A to Z; ten of them
                        // make up each name.
                        char ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                        sBuilder.Append(ch);
                    }
                    char[] array = sBuilder.ToString().ToCharArray();
                    // Position holds the name reversed: a name "ABCDEFGHIJ" gets the Position
                    // "JIHGFEDCBA".
                    Array.Reverse(array);

                    var qcpe = ObjectSpace.CreateObject<QuickChoicePropertyEditorObject>();
                    qcpe.Name = sBuilder.ToString();
                    qcpe.Position = new string(array);
                    sBuilder.Clear();
                }
                ObjectSpace.CommitChanges();
            }
            // The container is checked on its own, so it is created even when the random rows
            // already existed.
            if (ObjectSpace.GetObjects<QuickChoicePropertyEditorObjectsContainer>().Count == 0)
            {
                var objContainer = ObjectSpace.CreateObject<QuickChoicePropertyEditorObjectsContainer>();
                // These four choice objects are added on top of the random ones, and each fills
                // one Demo property of the container.
                var qcpe1 = ObjectSpace.CreateObject<QuickChoicePropertyEditorObject>();
                qcpe1.Name = "TextFormatString";
                qcpe1.Position = "PositionText";
                objContainer.DemoTextFormatString = qcpe1;

                var qcpe2 = ObjectSpace.CreateObject<QuickChoicePropertyEditorObject>();
                qcpe2.Name = "IncrementalFilteringMode";
                qcpe2.Position = "PositionIncrementalsFilter";
                objContainer.DemoIncrementalFilteringMode = qcpe2;

                var qcpe3 = ObjectSpace.CreateObject<QuickChoicePropertyEditorObject>();
                qcpe3.Name = "DropDownRows";
                qcpe3.Position = "PositionDropDownRows";
                objContainer.DemoDropDownRows = qcpe3;

                var qcpe4 = ObjectSpace.CreateObject<QuickChoicePropertyEditorObject>();
                qcpe4.Name = "CallbackPageSize";
                qcpe4.Position = "PositionCallbackPageSize";
                objContainer.DemoCallbackPageSize = qcpe4;
            }
            // This commit runs even when neither block created anything.
            ObjectSpace.CommitChanges();
        }

        /// <summary>
        /// Creates three containers, each storing one coordinate value with a name and a
        /// description text, and commits them together.
        /// </summary>
        private void CreateObjectsForMapsPropertyEditor()
        {
            if (ObjectSpace.GetObjects<GeoPointContainer>().Count == 0)
            {
                var geo1 = ObjectSpace.CreateObject<GeoPointContainer>();
                geo1.Name = "Офис Минск";
                // The chained assignment calls the GeoPoint constructor once and stores that
                // result in Point, DemoZoomPoint and DemoMapTypeIdPoint; the m suffix makes the
                // coordinates decimal literals.
                geo1.Point = geo1.DemoZoomPoint = geo1.DemoMapTypeIdPoint = new Fentania.Base.GeoPoint(53.926292m,
                    27.597275m, "ИП Образец", "г. Минск ул. Примерная 1");
                var geo2 = ObjectSpace.CreateObject<GeoPointContainer>();
                geo2.Name = "Офис Москва 1";
                geo2.Point = geo2.DemoZoomPoint = geo2.DemoMapTypeIdPoint = new Fentania.Base.GeoPoint(55.807464m,
                    37.544846m, "ИП Образец", "г. Москва ул. Примерная 2");
                var geo3 = ObjectSpace.CreateObject<GeoPointContainer>();
                geo3.Name = "Офис Москва 2";
                geo3.Point = geo3.DemoZoomPoint = geo3.DemoMapTypeIdPoint = new Fentania.Base.GeoPoint(55.779062m,
                    37.574746m, "ИП Образец", "г. Москва ул. Примерная 3");
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates seven expression samples, each tagged with a DescriptionId, covering field
        /// comparisons, settings lookup, a custom function, a reference path, related collections,
        /// dynamic properties and parameters. One commit writes all seven.
        /// </summary>
        private void CreateExpressionPropertyEditorObject()
        {
            if (ObjectSpace.GetObjects<ExpressionObject>().Count == 0)
            {
                var expr1 = ObjectSpace.CreateObject<ExpressionObject>();
                expr1.Expression = "[ClassInt] == 1";
                // Expressions that read fields set Type to the class that owns them, for example
                // ClassInt on ObjectThirdWithDP here and Helper.Name on CategoriesObject below;
                // the function-only samples set Type to null.
                expr1.Type = typeof(ObjectThirdWithDP);
                expr1.DescriptionId = "SimpleExpression";

                var expr2 = ObjectSpace.CreateObject<ExpressionObject>();
                // The doubled backslash is a C# escape, so the stored expression holds one
                // backslash between OtherSettings and Date.
                expr2.Expression = "Setting('OtherSettings\\Date')";
                expr2.Type = null;
                expr2.DescriptionId = "SettingsExpression";

                var expr3 = ObjectSpace.CreateObject<ExpressionObject>();
                expr3.Expression = "AddNumbers(10, 20)";
                expr3.Type = null;
                expr3.DescriptionId = "CustomFunctionExpression";

                var expr4 = ObjectSpace.CreateObject<ExpressionObject>();
                expr4.Expression = "[Helper.Name]";
                expr4.Type = typeof(CategoriesObject);
                expr4.DescriptionId = "FieldsExpression";

                var expr5 = ObjectSpace.CreateObject<ExpressionObject>();
                // Uses the bracket syntax for a related collection: it filters Users to those
                // whose UserName contains the given text and counts them.
                expr5.Expression = "[Users][Contains(UserName, 'BRILATO')].Count()";
                expr5.Type = typeof(Fentania.Security.Strategy.FentaniaSecuritySystemRole);
                expr5.DescriptionId = "RelatedCollectionsPropertiesExpression";

                var expr6 = ObjectSpace.CreateObject<ExpressionObject>();
                expr6.Expression = "GetDynamicPropertyValue(this, 'ClassInt')";
                expr6.Type = typeof(DynamicParametersObject);
                expr6.DescriptionId = "DynamicPropertiesExpression";

                var expr7 = ObjectSpace.CreateObject<ExpressionObject>();
                // expr7 leaves Type unset and refers to its values through @ parameters.
                expr7.Expression = "30 + @IntValue + @FloatValue";
                expr7.DescriptionId = "ParametersExpression";
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Creates 100,000 DataShowingObject rows, each with its own DataShowingReferencedObject,
        /// and writes all of them in one commit. It runs only when both tables are empty.
        /// </summary>
        private void CreateDataLoadingObjects()
        {
            if (ObjectSpace.GetObjects<DataShowingObject>().Count == 0 &&
                    ObjectSpace.GetObjects<DataShowingReferencedObject>().Count == 0)
            {
                for (int i = 0; i < 100000; i++)
                {
                    var dso = ObjectSpace.CreateObject<DataShowingObject>();
                    var dsro = ObjectSpace.CreateObject<DataShowingReferencedObject>();

                    // Names count from 0 while Index counts from 1: i = 0 gives "RefObject_0" with
                    // Index 1, and the last pass gives Index 100000.
                    dsro.Name = String.Format("RefObject_{0}", i);
                    dsro.Index = i + 1;

                    dso.Name = String.Format("Object_{0}", i);
                    dso.Index = i + 1;
                    // Each object gets a different referenced object, so the two tables end up
                    // with the same number of rows, paired one to one.
                    dso.ReferencedObject = dsro;
                }

                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// Checks forty card records one by one by exact Title and creates only the missing ones,
        /// each with a downloaded cover and a director, so a partial set from an earlier run is
        /// completed without duplicates.
        /// </summary>
        private void CreateCardListEditorObjects()
        {
            // FindObject returns null when no row has this title, and only then is the record
            // created and its image downloaded.
            var kinop1 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Побег из Шоушенка'"));
            if (kinop1 == null)
            {
                kinop1 = ObjectSpace.CreateObject<CardListEditorObject>();
                // The title in the criteria and the one assigned to Title must match character for
                // character, or the lookup never finds the record and each run adds another copy.
                kinop1.Title = "Побег из Шоушенка";
                // The cover is downloaded synchronously while the record is created; an
                // unreachable host or an HTTP error raises an exception from GetImageFromWeb and
                // stops the update at this record.
                kinop1.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/d/de/Movie_poster_the_shawshank_redemption.jpg/250px-Movie_poster_the_shawshank_redemption.jpg");
                kinop1.Director = "Фрэнк Дарабонт";
                // Each new record is saved as soon as it is filled, and this method never calls
                // CommitChanges itself; the commit at the end of
                // SafeUpdateDatabaseAfterUpdateSchema finishes the work.
                kinop1.Save();
            }

            // Titles go inside single quotes in the criteria text, so a title that itself contains
            // a single quote would have to be written with that quote doubled.
            var kinop2 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Крёстный отец'"));
            if (kinop2 == null)
            {
                kinop2 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop2.Title = "Крёстный отец";
                kinop2.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/c/c4/Godfather_vhs.jpg/200px-Godfather_vhs.jpg");
                kinop2.Director = "Френсис Форд Коппола";
                kinop2.Save();
            }

            var kinop3 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Карты, деньги, два ствола'"));
            if (kinop3 == null)
            {
                kinop3 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop3.Title = "Карты, деньги, два ствола";
                // The shorter one-line call does the same download as the wrapped calls around it.
                kinop3.Cover = GetImageFromWeb("http://st.kinopoisk.ru/images/film_big/522.jpg");
                kinop3.Director = "Гай Ричи";
                kinop3.Save();
            }

            var kinop4 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Крёстный отец 2'"));
            if (kinop4 == null)
            {
                kinop4 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop4.Title = "Крёстный отец 2";
                kinop4.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/a/a1/Godfather_2.jpg/200px-Godfather_2.jpg");
                kinop4.Director = "Фрэнсис Форд Коппола";
                kinop4.Save();
            }

            var kinop5 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Криминальное чтиво'"));
            if (kinop5 == null)
            {
                kinop5 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop5.Title = "Криминальное чтиво";
                kinop5.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/9/93/Pulp_Fiction.jpg/250px-Pulp_Fiction.jpg");
                kinop5.Director = "Квентин Тарантино";
                kinop5.Save();
            }

            var kinop6 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Хороший, плохой, злой'"));
            if (kinop6 == null)
            {
                kinop6 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop6.Title = "Хороший, плохой, злой";
                kinop6.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/f/fd/Goodbadugly.JPG/200px-Goodbadugly.JPG");
                kinop6.Director = "Серджо Леоне";
                kinop6.Save();
            }

            var kinop7 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Тёмный рыцарь'"));
            if (kinop7 == null)
            {
                kinop7 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop7.Title = "Тёмный рыцарь";
                kinop7.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/f/f4/%D0%A2%D1%91%D0%BC%D0%BD%D1%8B%D0%B9_%D1%80%D1%8B%D1%86%D0%B0%D1%80%D1%8C_%282008%29_%D0%BF%D0%BE%D1%81%D1%82%D0%B5%D1%80.jpg/230px-%D0%A2%D1%91%D0%BC%D0%BD%D1%8B%D0%B9_%D1%80%D1%8B%D1%86%D0%B0%D1%80%D1%8C_%282008%29_%D0%BF%D0%BE%D1%81%D1%82%D0%B5%D1%80.jpg");
                kinop7.Director = "Кристофер Нолан";
                kinop7.Save();
            }

            var kinop8 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='12 разгневанных мужчин'"));
            if (kinop8 == null)
            {
                kinop8 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop8.Title = "12 разгневанных мужчин";
                kinop8.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/9/91/12_angry_men.jpg/200px-12_angry_men.jpg");
                kinop8.Director = "Сидни Люмет";
                kinop8.Save();
            }

            var kinop9 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Список Шиндлера'"));
            if (kinop9 == null)
            {
                kinop9 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop9.Title = "Список Шиндлера";
                kinop9.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/3/38/Schindler%27s_List_movie.jpg/200px-Schindler%27s_List_movie.jpg");
                kinop9.Director = "Стивен Спилберг";
                kinop9.Save();
            }

            var kinop10 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Властелин колец: Возвращение короля'"));
            if (kinop10 == null)
            {
                kinop10 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop10.Title = "Властелин колец: Возвращение короля";
                kinop10.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/5/53/The_Lord_of_the_Rings._The_Return_of_the_King_%E2%80%94_movie.jpg/250px-The_Lord_of_the_Rings._The_Return_of_the_King_%E2%80%94_movie.jpg");
                kinop10.Director = "Питер Джексон";
                kinop10.Save();
            }

            var kinop11 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Бойцовский клуб'"));
            if (kinop11 == null)
            {
                kinop11 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop11.Title = "Бойцовский клуб";
                kinop11.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/8/8a/Fight_club.jpg/250px-Fight_club.jpg");
                kinop11.Director = "Дэвид Финчер";
                kinop11.Save();
            }

            var kinop12 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Звёздные войны. Эпизод V: Империя наносит ответный удар'"));
            if (kinop12 == null)
            {
                kinop12 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop12.Title = "Звёздные войны. Эпизод V: Империя наносит ответный удар";
                kinop12.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/e/e0/Empire20strikes20back_old.jpg/200px-Empire20strikes20back_old.jpg");
                kinop12.Director = "Ирвин Кершнер";
                kinop12.Save();
            }

            var kinop13 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Властелин колец: Братство Кольца'"));
            if (kinop13 == null)
            {
                kinop13 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop13.Title = "Властелин колец: Братство Кольца";
                kinop13.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/0/08/The_Lord_of_the_Rings._The_Fellowship_of_the_Ring_%E2%80%94_movie.jpg/250px-The_Lord_of_the_Rings._The_Fellowship_of_the_Ring_%E2%80%94_movie.jpg");
                kinop13.Director = "Питер Джексон";
                kinop13.Save();
            }

            var kinop14 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Пролетая над гнездом кукушки'"));
            if (kinop14 == null)
            {
                kinop14 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop14.Title = "Пролетая над гнездом кукушки";
                kinop14.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/2/26/One_Flew_Over_the_Cuckoo%27s_Nest_poster.jpg/200px-One_Flew_Over_the_Cuckoo%27s_Nest_poster.jpg");
                kinop14.Director = "Милош Форман";
                kinop14.Save();
            }

            var kinop15 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Славные парни'"));
            if (kinop15 == null)
            {
                kinop15 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop15.Title = "Славные парни";
                kinop15.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/9/99/Goodfellas_Cover.jpg/200px-Goodfellas_Cover.jpg");
                kinop15.Director = "Мартин Скорсезе";
                kinop15.Save();
            }

            var kinop16 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Начало'"));
            if (kinop16 == null)
            {
                kinop16 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop16.Title = "Начало";
                kinop16.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/2/2d/Kinopoisk.ru-Inception-1113797.jpg/200px-Kinopoisk.ru-Inception-1113797.jpg");
                kinop16.Director = "Кристофер Нолан";
                kinop16.Save();
            }

            var kinop17 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Семь самураев'"));
            if (kinop17 == null)
            {
                kinop17 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop17.Title = "Семь самураев";
                kinop17.Cover = GetImageFromWeb("http://www.kinopoisk.ru/images/film_big/332.jpg");
                kinop17.Director = "Акира Куросава";
                kinop17.Save();
            }

            var kinop18 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Звёздные войны. Эпизод IV: Новая надежда'"));
            if (kinop18 == null)
            {
                kinop18 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop18.Title = "Звёздные войны. Эпизод IV: Новая надежда";
                kinop18.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/8/87/StarWarsMoviePoster1977.jpg/200px-StarWarsMoviePoster1977.jpg");
                kinop18.Director = "Джордж Лукас";
                kinop18.Save();
            }

            var kinop19 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Форрест Гамп'"));
            if (kinop19 == null)
            {
                kinop19 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop19.Title = "Форрест Гамп";
                kinop19.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/d/de/%D0%A4%D0%BE%D1%80%D1%80%D0%B5%D1%81%D1%82_%D0%93%D0%B0%D0%BC%D0%BF.jpg/250px-%D0%A4%D0%BE%D1%80%D1%80%D0%B5%D1%81%D1%82_%D0%93%D0%B0%D0%BC%D0%BF.jpg");
                kinop19.Director = "Роберт Земекис";
                kinop19.Save();
            }

            var kinop20 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Матрица'"));
            if (kinop20 == null)
            {
                kinop20 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop20.Title = "Матрица";
                kinop20.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/9/9d/Matrix-DVD.jpg/250px-Matrix-DVD.jpg");
                kinop20.Director = "Ларри и Эндрю Вачовски";
                kinop20.Save();
            }

            var kinop21 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Властелин колец: Две крепости'"));
            if (kinop21 == null)
            {
                kinop21 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop21.Title = "Властелин колец: Две крепости";
                kinop21.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/f/f0/The_Lord_of_the_Rings._The_Two_Towers_%E2%80%94_movie.jpg/200px-The_Lord_of_the_Rings._The_Two_Towers_%E2%80%94_movie.jpg");
                kinop21.Director = "Питер Джексон";
                kinop21.Save();
            }

            var kinop22 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Город Бога'"));
            if (kinop22 == null)
            {
                kinop22 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop22.Title = "Город Бога";
                kinop22.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/6/6f/%D0%93%D0%BE%D1%80%D0%BE%D0%B4_%D0%91%D0%BE%D0%B3%D0%B0_%D0%BE%D0%B1%D0%BB%D0%BE%D0%B6%D0%BA%D0%B0_1.jpg");
                // Director is free text and can hold more than one name, separated by a comma.
                kinop22.Director = "Катя Люнд, Фернанду Мейреллиш";
                kinop22.Save();
            }

            var kinop23 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Однажды на Диком Западе'"));
            if (kinop23 == null)
            {
                kinop23 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop23.Title = "Однажды на Диком Западе";
                kinop23.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/1/18/Once-upon-a-time-in-the-west-charles-bronson-henry-fonda.jpg/200px-Once-upon-a-time-in-the-west-charles-bronson-henry-fonda.jpg");
                kinop23.Director = "Серджо Леоне";
                kinop23.Save();
            }

            var kinop24 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Молчание ягнят'"));
            if (kinop24 == null)
            {
                kinop24 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop24.Title = "Молчание ягнят";
                kinop24.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/9/95/The_Silence_Of_The_Lambs.jpg/200px-The_Silence_Of_The_Lambs.jpg");
                kinop24.Director = "Джонатан Демми";
                kinop24.Save();
            }

            var kinop25 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Семь'"));
            if (kinop25 == null)
            {
                kinop25 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop25.Title = "Семь";
                kinop25.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/8/83/Se7en_%28poster%29.jpg/200px-Se7en_%28poster%29.jpg");
                kinop25.Director = "Дэвид Финчер";
                kinop25.Save();
            }

            var kinop26 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Касабланка'"));
            if (kinop26 == null)
            {
                kinop26 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop26.Title = "Касабланка";
                kinop26.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/9/94/Casablanca_%28poster%29.jpg/200px-Casablanca_%28poster%29.jpg");
                kinop26.Director = "Майкл Кёртис";
                kinop26.Save();
            }

            var kinop27 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Подозрительные лица'"));
            if (kinop27 == null)
            {
                kinop27 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop27.Title = "Подозрительные лица";
                kinop27.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/d/db/The_Usual_Suspects_DVD.jpg/200px-The_Usual_Suspects_DVD.jpg");
                kinop27.Director = "Брайан Сингер";
                kinop27.Save();
            }

            var kinop28 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Индиана Джонс: В поисках утраченного ковчега'"));
            if (kinop28 == null)
            {
                kinop28 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop28.Title = "Индиана Джонс: В поисках утраченного ковчега";
                kinop28.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/7/79/Indiana-jones-raiders-of-lost-ark-poster.jpg/200px-Indiana-jones-raiders-of-lost-ark-poster.jpg");
                kinop28.Director = "Стивен Спилберг";
                kinop28.Save();
            }

            var kinop29 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Окно во двор'"));
            if (kinop29 == null)
            {
                kinop29 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop29.Title = "Окно во двор";
                kinop29.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/d/d6/Rearwindowposter.jpg/200px-Rearwindowposter.jpg");
                kinop29.Director = "Альфред Хичкок";
                kinop29.Save();
            }

            var kinop30 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Эта прекрасная жизнь'"));
            if (kinop30 == null)
            {
                kinop30 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop30.Title = "Эта прекрасная жизнь";
                kinop30.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/a/af/Poster_for_IAWL.jpg/200px-Poster_for_IAWL.jpg");
                kinop30.Director = "Фрэнк Капра";
                kinop30.Save();
            }

            var kinop31 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Психо'"));
            if (kinop31 == null)
            {
                kinop31 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop31.Title = "Психо";
                kinop31.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/b/bd/Psycho_poster_%281960%29.jpg/200px-Psycho_poster_%281960%29.jpg");
                kinop31.Director = "Альфред Хичкок";
                kinop31.Save();
            }

            var kinop32 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Леон'"));
            if (kinop32 == null)
            {
                kinop32 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop32.Title = "Леон";
                kinop32.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/e/e1/L%C3%A9on_poster.JPG/200px-L%C3%A9on_poster.JPG");
                kinop32.Director = "Люк Бессон";
                kinop32.Save();
            }

            var kinop33 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Бульвар Сансет'"));
            if (kinop33 == null)
            {
                kinop33 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop33.Title = "Бульвар Сансет";
                kinop33.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/f/fb/Sunset_Blvd_poster.jpg/200px-Sunset_Blvd_poster.jpg");
                kinop33.Director = "Билли Уайлдер";
                kinop33.Save();
            }

            var kinop34 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Американская история Икс'"));
            if (kinop34 == null)
            {
                kinop34 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop34.Title = "Американская история Икс";
                kinop34.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/0/04/American-History-X.jpg/200px-American-History-X.jpg");
                kinop34.Director = "Тони Кэй";
                kinop34.Save();
            }

            var kinop35 = ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Помни'"));
            if (kinop35 == null)
            {
                kinop35 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop35.Title = "Помни";
                kinop35.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/c/c7/Memento_poster.jpg/200px-Memento_poster.jpg");
                kinop35.Director = "Кристофер Нолан";
                kinop35.Save();
            }

            var kinop36 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Терминатор 2: Судный день'"));
            if (kinop36 == null)
            {
                kinop36 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop36.Title = "Терминатор 2: Судный день";
                kinop36.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/8/85/Terminator2poster.jpg/250px-Terminator2poster.jpg");
                kinop36.Director = "Джеймс Кэмерон";
                kinop36.Save();
            }

            var kinop37 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Апокалипсис сегодня'"));
            if (kinop37 == null)
            {
                kinop37 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop37.Title = "Апокалипсис сегодня";
                kinop37.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/2/26/%D0%90%D0%BF%D0%BE%D0%BA%D0%B0%D0%BB%D0%B8%D0%BF%D1%81%D0%B8%D1%81_%D1%81%D0%B5%D0%B3%D0%BE%D0%B4%D0%BD%D1%8F.jpg");
                kinop37.Director = "Фрэнсис Форд Коппола";
                kinop37.Save();
            }

            var kinop38 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Спасти рядового Райана'"));
            if (kinop38 == null)
            {
                kinop38 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop38.Title = "Спасти рядового Райана";
                kinop38.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/1/1c/%D0%9F%D0%BE%D1%81%D1%82%D0%B5%D1%80_%D1%84%D0%B8%D0%BB%D1%8C%D0%BC%D0%B0_%D0%A1%D0%BF%D0%B0%D1%81%D1%82%D0%B8_%D1%80%D1%8F%D0%B4%D0%BE%D0%B2%D0%BE%D0%B3%D0%BE_%D0%A0%D0%B0%D0%B9%D0%B0%D0%BD%D0%B0.jpg/200px-%D0%9F%D0%BE%D1%81%D1%82%D0%B5%D1%80_%D1%84%D0%B8%D0%BB%D1%8C%D0%BC%D0%B0_%D0%A1%D0%BF%D0%B0%D1%81%D1%82%D0%B8_%D1%80%D1%8F%D0%B4%D0%BE%D0%B2%D0%BE%D0%B3%D0%BE_%D0%A0%D0%B0%D0%B9%D0%B0%D0%BD%D0%B0.jpg");
                kinop38.Director = "Стивен Спилберг";
                kinop38.Save();
            }

            var kinop39 =
                ObjectSpace.FindObject<CardListEditorObject>(CriteriaOperator.Parse("Title='Огни большого города'"));
            if (kinop39 == null)
            {
                kinop39 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop39.Title = "Огни большого города";
                // Same pattern again: the download happens only when the lookup above found no
                // record with this title.
                kinop39.Cover = GetImageFromWeb("http://upload.wikimedia.org/wikipedia/ru/e/e9/Citylights10.jpg");
                kinop39.Director = "Чарльз Чаплин";
                kinop39.Save();
            }

            var kinop40 =
                ObjectSpace.FindObject<CardListEditorObject>(
                    CriteriaOperator.Parse("Title='Доктор Стрейнджлав, или Как я перестал бояться и полюбил бомбу'"));
            if (kinop40 == null)
            {
                kinop40 = ObjectSpace.CreateObject<CardListEditorObject>();
                kinop40.Title = "Доктор Стрейнджлав, или Как я перестал бояться и полюбил бомбу";
                kinop40.Cover =
                    GetImageFromWeb(
                        "http://upload.wikimedia.org/wikipedia/ru/thumb/a/a4/DrstrangeloveCover.jpg/200px-DrstrangeloveCover.jpg");
                kinop40.Director = "Стэнли Кубрик";
                // The last record of the forty; any record already present is left untouched, even
                // if its cover or director differs from the values written here.
                kinop40.Save();
            }
        }

        /// <summary>
        /// Downloads the resource at the given URL and decodes it into a System.Drawing image, or
        /// returns null when the response has no stream.
        /// </summary>
        private Image GetImageFromWeb(String url)
        {
            // WebRequest.Create picks the request type from the URL scheme, and GetResponse blocks
            // until the server answers. It throws a WebException for failed connections and error
            // status codes, so those cases never reach the null return.
            using (var stream = WebRequest.Create(url).GetResponse().GetResponseStream())
            {
                if (stream != null)
                {
                    var memoryStream = new MemoryStream();
                    // The body is copied into memory so that the image does not depend on the
                    // network stream, which the using block disposes when the method returns.
                    stream.CopyTo(memoryStream);
                    // CopyTo leaves the position at the end of the copied data; rewinding to 0
                    // lets Image.FromStream read from the first byte.
                    memoryStream.Position = 0;
                    // The MemoryStream stays undisposed because Image.FromStream needs its source
                    // stream open for as long as the image is used. Data that is not a readable
                    // image makes FromStream throw an ArgumentException.
                    return Image.FromStream(memoryStream);
                }
            }
            // Reached only when the response stream is null, in which case the caller stores a
            // null Cover.
            return null;
        }

        #endregion
    }
}
