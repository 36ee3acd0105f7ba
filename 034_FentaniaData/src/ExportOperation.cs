/*
 * Exports persistent XAF objects into tables of a data source, following the mapping schema in
 * Settings. Execute checks that DataSource, Settings and Settings.Schema are set, raises Started,
 * validates the schema, then opens an object space and the data source. For each type map it loads
 * the objects matching the map's filter and builds one row per object from the member maps,
 * raising ObjectExporting and ObjectExported around each object. The data source is closed in a
 * finally block, but Finished is raised only when the whole run completes without an exception.
 */
using System;
using DevExpress.ExpressApp.DC;
 
namespace Fentania.Data
{
    public class ExportOperation : IOperation
    {
        #region Public Construct / Public Properties

        /// <summary>
        /// The application is needed to create the object space that Execute reads from.
        /// </summary>
        public ExportOperation(DevExpress.ExpressApp.XafApplication application)
        {
            Application = application;
        }

        public DevExpress.ExpressApp.XafApplication Application { get; set; }

        public ISettings Settings { get; set; }

        public IDataSource DataSource { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Call this only after DataSource and Settings are assigned, or it throws before any event
        /// is raised.
        /// </summary>
        public virtual void Execute()
        {
            if (DataSource == null)
                throw new InvalidOperationException("Для выполнения операции экспорта должен быть задан источник данных в свойстве DataSource.");
            if (Settings == null)
                throw new InvalidOperationException("Для выполнения операции импорта должны быть заданы настройки в свойстве Settings.");
            if (Settings.Schema == null)
                throw new InvalidOperationException("Для выполнения операции импорта в настройках Settings должна быть задана схема маппирования Schema.");

            // Started fires before schema validation, so a schema that fails Validate still gets
            // Started but never Finished.
            OnOperationStarted();

            Settings.Schema.Validate();

            using (var objectSpace = Application.CreateObjectSpace())
            {
                DataSource.Open();
                try
                {
                var schema = Settings.Schema;

                foreach (var typeMap in schema.TypeMapping)
                {
                    // Type maps whose full type name is not registered in XAF are skipped without
                    // error.
                    var typeInfo = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(typeMap.TypeFullName);
                    if (typeInfo is null)
                        continue;

                    // The filter is parsed again for each type map and restricts which objects of
                    // that type are exported.
                    var filterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(typeMap.FilterExpression);
                    var table = DataSource.GetTable(typeMap.TableName);

                    var objects = objectSpace.GetObjects(typeInfo.Type, filterCriteria);

                    foreach (var pObject in objects)
                    {
                        OnObjectExporting();

                        // The row is filled first and added to the table only after every member
                        // map has been handled.
                        var row = table.NewRow();

                        foreach (var memberMap in typeMap.MemberMapping)
                        {
                            var memberInfo = typeInfo.FindMember(memberMap.MemberName);
                            // A member name the type does not have leaves that column unset rather
                            // than failing.
                            if (memberInfo is null)
                                continue;

                            var value = memberInfo.GetValue(pObject);
                            // Null values are not written, so the column keeps whatever value the
                            // new row starts with.
                            if (value is null)
                                continue;

                            // A reference to another persistent object is written as that object's
                            // key from the object space, not as the object itself.
                            if (IsAssociation(memberInfo))
                            {
                                var key = objectSpace.GetKeyValue(value);
                                if (key is null)
                                    continue;
                                row.SetValue(memberMap.ColumnName, key);
                                continue;
                            }

                            // List members such as associated collections are never exported.
                            if (IsCollection(memberInfo))
                                continue;

                            var newValue = memberInfo.GetValue(pObject);
                            // Any other value is written to the mapped column as read from the
                            // object.
                            row.SetValue(memberMap.ColumnName, newValue);

                        }

                        table.AddRow(row);

                        OnObjectExported();
                    }
                }

                }
                finally
                {
                    // Close is reached whether or not every row was added; an exception still
                    // skips Finished.
                    DataSource.Close();
                }
            }

            OnOperationFinished();
        }

        #endregion

        #region Events

        public event EventHandler<EventArgs> Started;

        protected virtual void OnOperationStarted()
        {
            // Copying the delegate to a local keeps a concurrent unsubscribe from leaving a null
            // between the check and the call.
            var handler = Started;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> Finished;

        protected virtual void OnOperationFinished()
        {
            var handler = Finished;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> ObjectExporting;

        protected virtual void OnObjectExporting()
        {
            var handler = ObjectExporting;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> ObjectExported;

        protected virtual void OnObjectExported()
        {
            var handler = ObjectExported;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion

        #region Private Methods

        private bool IsCollection(IMemberInfo memberInfo)
        {
            return memberInfo.IsList;
        }

        private bool IsAssociation(IMemberInfo memberInfo)
        {
            // Membership counts as an association when the member's own type is persistent.
            return memberInfo.MemberTypeInfo.IsPersistent;
        }

        #endregion
    }
}
