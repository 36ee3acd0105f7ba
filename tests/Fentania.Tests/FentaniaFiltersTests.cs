/*
 * Checks the filters module: it registers the PeriodStruct property editor, offers a type's
 * DateTime members as candidates for a period filter, and applies a chosen period to a list view.
 * The controller becomes active only once PeriodFilterProperty is set on the class model.
 * Accepting its popup adds a criterion to the list and stores the period in the model options.
 * Shipment has a plain DateTime member and a nullable one, and only the plain one is expected
 * among the candidates.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Actions;
using Fentania.Base;
using Fentania.Filters;
using Fentania.Filters.Model;
using Xunit;

namespace Fentania.Tests {
    public class Shipment : BaseObject {
        public Shipment(Session session) : base(session) { }
        public DateTime Sent { get; set; }
        public DateTime? Delivered { get; set; }
    }

    public class FentaniaFiltersTests {
        static WinApplication SetUp() {
            var module = new FentaniaFiltersModule();
            module.AdditionalExportedTypes.Add(typeof(Shipment));
            var application = new WinApplication();
            application.Modules.Add(module);
            application.Setup("Filters", "Data Source=" + Path.Combine(Path.GetTempPath(), "fentania-filters.xml"));
            return application;
        }

        [Fact]
        public void SetupRegistersThePeriodEditorAndTheModelOffersDateMembersToFilterOn() {
            var model = SetUp().Model;
            var registration = ((IModelSources)model).EditorDescriptors.PropertyEditorRegistrations.Single(r => r.Alias == "PeriodStructPropertyEditor");
            Assert.Equal(typeof(PeriodStruct), registration.ElementType);
            Assert.True(registration.IsDefaultEditor);

            var modelClass = (IModelClassFilters)model.BOModel.GetClass(typeof(Shipment));
            // Delivered is DateTime? and is left out; only Sent is offered, both on the class and
            // on its list view.
            Assert.Equal(new[] { "Sent" }, modelClass.DateTimeMembers.Select(m => m.Name));
            var listView = (IModelListViewLanvafenFilters)model.Views["Shipment_ListView"];
            Assert.Equal(new[] { "Sent" }, listView.DateTimeMembers.Select(m => m.Name));
            Assert.Null(listView.PeriodFilterProperty);
            modelClass.PeriodFilterProperty = modelClass.DateTimeMembers.Single();
            // The list view has no value of its own, so the one set on the class shows through as
            // the very same object.
            Assert.Same(modelClass.PeriodFilterProperty, listView.PeriodFilterProperty);
            // Before any period is accepted, the stored start date is null.
            Assert.Null(((IModelOptionsFilters)model.Options).ActivePeriod.StartDate);
        }

        [Fact]
        public void PeriodFilterFiltersTheListAndSavesThePeriodIntoOptions() {
            var application = SetUp();
            var frame = application.CreateFrame(TemplateContext.View);
            frame.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Shipment), true));
            var controller = frame.GetController<PeriodFilterController>();
            // A view created before the class model has a date member leaves the controller
            // inactive.
            Assert.False(controller.Active, "no date member is chosen");

            var modelClass = (IModelClassFilters)application.Model.BOModel.GetClass(typeof(Shipment));
            modelClass.PeriodFilterProperty = modelClass.DateTimeMembers.Single();
            // A new view is created after the model change so the controller re-evaluates its
            // activation for it.
            var view = application.CreateListView(application.CreateObjectSpace(), typeof(Shipment), true);
            frame.SetView(view);
            var action = (PopupContainerShowAction)controller.Actions["PeriodFilterAction"];
            Assert.True(controller.Active && action.Active);
            Assert.Equal("Period filter", action.Caption);

            // The popup's current object is a PeriodEditObject; setting its Period and running the
            // accept action stands in for the user's choice.
            var popup = action.GetPopupWindowParams();
            var period = new PeriodStruct(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            ((PeriodEditObject)popup.View.CurrentObject).Period = period;
            popup.DialogController.AcceptAction.DoExecute();

            var saved = ((IModelOptionsFilters)application.Model.Options).ActivePeriod;
            Assert.Equal(period.Start, saved.StartDate);
            Assert.Equal(period.End, saved.EndDate);
            // The criterion is stored under the key "PeriodFilter" and must match, as text, the
            // one PeriodStruct builds for the member "Sent".
            Assert.Equal(period.GetCriteriaOperator("Sent").ToString(), view.CollectionSource.Criteria["PeriodFilter"].ToString());
        }
    }
}
