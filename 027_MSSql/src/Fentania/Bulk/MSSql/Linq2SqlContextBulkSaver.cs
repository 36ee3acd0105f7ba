using System;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using System.Reflection;
using DevExpress.Xpo.Metadata;
using System.Data.Linq;
using System.Collections.ObjectModel;
using System.Data.Linq.Mapping;

namespace Fentania.Bulk.MSSql {
    /// <summary>
    /// Предназначен для Bulk-сохранений.
    /// Сохраняет через LINQ 2 SQL контекст PersistentObj'ы
    /// </summary>
    public class Linq2SqlContextBulkSaver : BulkSaverBase{
        private DataContext m_Context;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="context">Контекст с сохраняемыми объектами. Из ChangeSet'а получаются только inserts и updates.
        /// Delete'а игнорируются.</param>
        public Linq2SqlContextBulkSaver( DataContext context ) {
            m_Context = context;
        }
        protected override void FillProcesingTypes(){
            // Only inserts and updates from the change set are used; deletes are never read.
            ChangeSet                     cs  = m_Context.GetChangeSet();
            ReadOnlyCollection<object>    rc  = cs.Inserts as ReadOnlyCollection<object>;
            FillProcesingTypes(rc);

            // A type in both inserts and updates is registered once, from whichever list holds it
            // first.
            rc = cs.Updates as ReadOnlyCollection<object>;
            FillProcesingTypes(rc);
        }

        private void FillProcesingTypes( ReadOnlyCollection<object> objs){
            object[]      attrs;
            foreach (object obj in objs) {
                if (!m_htTypesToProces.Contains(obj.GetType())) {
                    attrs = obj.GetType().GetCustomAttributes(typeof(TableAttribute), false);
                    // Types without TableAttribute are skipped; the table name comes from the
                    // first attribute's Name.
                    if (attrs.Length > 0) {
                        m_htTypesToProces.Add(obj.GetType()
                            , ((TableAttribute)attrs[0]).Name ?? obj.GetType().Name);
                    }
                }
            }
        }
        /// <summary>
        /// Получить DataReader для перекачки в DB таблицу 
        /// </summary>
        /// <param name="type">Ткеущий тип объектов</param>
        /// <param name="isUpdate">Нужно вернуть только те объекты которые требуют update'а в DB</param>
        /// <returns></returns>
        protected override IObjsDataReader GetObjsDataReader(Type type, bool isUpdate) {
            return new Linq2SqlContextObjDataReader(type, m_Context, isUpdate);
        }
        /// <summary>
        /// Получить имя ключа в DB таблице object'а типа type
        /// </summary>
        /// <param name="type">Для какого типа объекта</param>
        /// <returns></returns>
        protected override string GetKeyPropertyName(Type type) {
            // Returns the first primary-key member; composite keys use only that one, and an empty
            // string means no key was found.
            MetaType  metaType = m_Context.Mapping.GetMetaType(type);
            foreach( MetaDataMember dataMemberInfo in metaType.PersistentDataMembers){
                if( dataMemberInfo.IsPrimaryKey ){
                    return dataMemberInfo.Name;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Получить SqlConnection из контекста
        /// </summary>
        /// <returns></returns>
        protected override SqlConnection GetSqlConnection() {
            // Opens a separate connection from the context's connection string rather than reusing
            // the context connection.
            return new SqlConnection(
                m_Context.Connection.ConnectionString);
        }
    }
}
