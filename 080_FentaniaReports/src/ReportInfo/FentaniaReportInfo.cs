/*
 * Non-persistent navigation object describing one report from the application model. Name and
 * description are read from the model entry. Templates and Parameters are built on first read as
 * XPO collections of persistent interface data, both filtered by the same report-details
 * criterion. They are exposed as lists of the interface types through a morpher. Each item added
 * to either collection gets this report's id. The Session can be replaced, and the new session is
 * passed on to any collection already created.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo;
using Fentania.Reports.Model;
using Session = DevExpress.Xpo.Session;


namespace Fentania.Reports.ReportInfo
{
    [NavigationItem("Reports")]
    [ImageName("BO_Report")]
    [NonPersistent]
    [XafDisplayName("Fentania Report")]
    public class FentaniaReportInfo
    {
        /// <summary>
        /// This criterion is computed once from the model id in the constructor. Both collections
        /// share it, so each shows only rows belonging to this report.
        /// </summary>
        private readonly CriteriaOperator _reportDetailsCriteria;
        private PersistentInterfaceMorpher<FentaniaReportTemplateBase> _templates;
        private PersistentInterfaceMorpher<FentaniaReportParametersBase> _parameters;
        private Session _session;
        /// <summary>
        /// This field and the one below stay null until Templates or Parameters is first read. The
        /// Session setter skips them until then.
        /// </summary>
        private XPCollection<IPersistentInterfaceData<FentaniaReportParametersBase>> _parametersCollection;
        private XPCollection<IPersistentInterfaceData<FentaniaReportTemplateBase>> _templatesCollection;

        public FentaniaReportInfo(Session session, IModelFentaniaReport modelFentaniaReport)
        {
            Guard.ArgumentNotNull(session, "session");
            Guard.ArgumentNotNull(modelFentaniaReport, "modelFentaniaReport");

            _session = session;
            Model = modelFentaniaReport;
            _reportDetailsCriteria = TypeFentaniaReport.GetReportDetailsCriteria(Model.Id);
        }

        public string Name
        {
            get { return Model.Caption; }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return Model.Description; }
        }


        [Browsable(false)]
        public IModelFentaniaReport Model { get; private set; }

        [Browsable(false)]
        public Session Session
        {
            get { return _session; }
            set
            {
                // Assigning the same session again does nothing. A new session is handed to any
                // collection created so far, and collections created later read the current
                // Session.
                if (_session == value)
                {
                    return;
                }
                _session = value;

                if (_templatesCollection != null)
                {
                    _templatesCollection.Session = _session;

                }
                if (_parametersCollection != null)
                {
                    _parametersCollection.Session = _session;

                }
            }
        }

        public IList<FentaniaReportTemplateBase> Templates
        {
            get
            {
                if (_templates == null)
                {
                    // The collection is built with the current Session and the shared criterion.
                    // It and its morpher are then reused for the life of this object.
                    _templatesCollection = new XPCollection<IPersistentInterfaceData<FentaniaReportTemplateBase>>(Session, _reportDetailsCriteria);
                    _templatesCollection.ListChanged += (sender, args) =>
                    {
                        // Only additions are handled. Removals, moves and resets leave ReportId
                        // untouched.
                        if (args.ListChangedType != ListChangedType.ItemAdded)
                        {
                            return;
                        }
                        var collection = (XPCollection<IPersistentInterfaceData<FentaniaReportTemplateBase>>)sender;
                        // NewIndex gives the position of the added item. Its ReportId is set to
                        // this report's model id so the new row matches the filter.
                        var data = collection[args.NewIndex];
                        data.Instance.ReportId = Model.Id;
                    };
                    // The morpher presents the interface-data collection as a list of template
                    // objects. Callers add and read templates through it.
                    _templates = new PersistentInterfaceMorpher<FentaniaReportTemplateBase>(_templatesCollection);
                }
                return _templates;
            }
        }

        public IList<FentaniaReportParametersBase> Parameters
        {
            get
            {
                if (_parameters == null)
                {
                    // Built the same way as the templates collection, with the same criterion and
                    // the same session.
                    _parametersCollection = new XPCollection<IPersistentInterfaceData<FentaniaReportParametersBase>>(Session, _reportDetailsCriteria);
                    _parametersCollection.ListChanged += (sender, args) =>
                    {
                        if (args.ListChangedType != ListChangedType.ItemAdded)
                        {
                            return;
                        }
                        var collection = (XPCollection<IPersistentInterfaceData<FentaniaReportParametersBase>>)sender;
                        var data = collection[args.NewIndex];
                        // New parameter sets receive this report's id so they belong to it once
                        // saved.
                        data.Instance.ReportId = Model.Id;
                    };
                    _parameters = new PersistentInterfaceMorpher<FentaniaReportParametersBase>(_parametersCollection);
                }
                return _parameters;
            }
        }
    }
}
