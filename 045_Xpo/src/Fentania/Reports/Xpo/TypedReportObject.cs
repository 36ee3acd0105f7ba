/*
 * Abstract persistent base for a kind of typed report. Derived classes supply a parameters object
 * and a data source list, and InitializeDataSourceCollection refills that list by passing the
 * current parameters object to InitializeDataSourceCollectionCore. The templates for the kind are
 * the TypedReportData records whose DataTypeName equals the derived class's full name. Instances
 * refuse deletion.
 */
using System;
using System.ComponentModel;


using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using Fentania.Reports.Xaf;

namespace Fentania.Reports.Xpo
{
    [VisibleInReports()]
    [System.ComponentModel.DisplayName("Вид отчета")]
    public abstract class TypedReportObject : BaseObject
    {
        [System.ComponentModel.DisplayName("Шаблоны")]
        public XPCollection<TypedReportData> ReportDataCollection
        {
            get
            {
                // A new collection is built on every read and filtered by the runtime type, for
                // example Ns.SalesReport rather than the abstract base name.
                BinaryOperator bOp = new BinaryOperator("DataTypeName", this.GetType().FullName);
                return new XPCollection<TypedReportData>(Session, bOp);
            }
        }

        protected override void OnDeleting()
        {
            // Any deletion attempt throws, so an instance stays once it is created.
            throw new Exception("Cannot be deleted");
        }

        protected override void OnSaved()
        {
            if (Session.IsNewObject(this))
                base.OnSaved();
        }

        [Browsable(false)]
        public abstract IBindingList ParametersObjectList { get; }

        [Browsable(false), VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        public abstract object ParametersObject { get; set; }

        [Browsable(false)]
        public abstract IBindingList DataSourceCollection { get; }

        protected TypedReportObject(Session session) : base(session) { }

        [VisibleInDetailView(false)]
        [System.ComponentModel.DisplayName("Наименование")]
        public string Name
        {
            // Not stored: the caption is computed from the class on each read, and the property
            // has no setter.
            get { return DevExpress.ExpressApp.Utils.CaptionHelper.GetClassCaption(this.ClassInfo.FullName); }
        }

        #region abstract

        protected abstract IBindingList InitializeDataSourceCollectionCore(object parametersObject);

        #endregion

        #region DataSource

        /// <summary>
        /// Инициализация коллекции объектов.
        /// </summary>
        public void InitializeDataSourceCollection()
        {
            if (DataSourceCollection != null)
            {
                // The existing list is cleared and refilled item by item rather than replaced, so
                // anything bound to it keeps the same list. A null result from the core method
                // leaves it empty.
                DataSourceCollection.Clear();
                var bindingList = InitializeDataSourceCollectionCore(ParametersObject);
                if ((bindingList != null) && (DataSourceCollection != null))
                    foreach (var item in bindingList)
                    {
                        DataSourceCollection.Add(item);
                    }
            }
        }
        #endregion
    }
}
