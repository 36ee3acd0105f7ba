using System;
using System.Linq;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using System.Reflection;
using DevExpress.Xpo.Metadata;

namespace Fentania.Bulk.MSSql {
    /// <summary>
    /// Предназначен для Bulk-сохранений.
    /// Сохраняет DevEx XPO объекты через SqlBulkCopy 
    /// </summary>
    public class DevExSessionBulkSaver : BulkSaverBase{
        private Session m_Session;
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="ses">Session с сохраняемыми объектами</param>
        public DevExSessionBulkSaver( Session ses ) {
            // The session supplies both the pending objects and the connection string for every
            // save.
            m_Session = ses;
        }

        /// <summary>
        /// Устаревший метод сохранения
        /// </summary>
        /// <param name="ses">Объекты из этой Session будут сохранены</param>
        [Obsolete("Метод не рабочий !!!!")]
        public void Save1(Session ses) {
            DevExSessionObjDataReader objsDR = null;
            string tmpStr = string.Empty;
            SqlBulkCopy bk = null;
            try {
                foreach (Type type in m_htTypesToProces.Keys) {
                    string sqlTableName = (string)m_htTypesToProces[type];

                    #region Update and Save
                    using (var sqlCon = GetSqlConnection()) {
                        sqlCon.Open();
                        //По-сути одну и туже секцию выполняем два раза - один раз с операцией вставки, второй - update'а
                        tmpStr = string.Empty;
                        for (int i = 0; i < 2; i++) {
                            using (bk = new SqlBulkCopy(sqlCon)) {
                            bk.BulkCopyTimeout = this.BulkCopyTimeout;
                            
                            SqlCommand cmd = null;
                            if (i == 1) {
                                tmpStr = "#";
                                //Создаем временную таблицу для update'а
                                cmd = sqlCon.CreateCommand();
                                cmd.CommandTimeout = CommandTimeOut;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = string.Format("SELECT * INTO [#{0}] FROM [{0}] WHERE 1 = 0", (string)m_htTypesToProces[type]);
                                cmd.ExecuteNonQuery();
                            }
                            objsDR = new DevExSessionObjDataReader(type, ses, i == 1 ? true : false);
                            int recordsToProceccCnt = -999;
                            if (objsDR.NumberOfObjs > 0) {
                                bk.DestinationTableName = string.Format("[{0}{1}]", tmpStr, (string)m_htTypesToProces[type]);
                                bk.BulkCopyTimeout = this.BulkCopyTimeout;
                                bk.WriteToServer(objsDR);
                                recordsToProceccCnt = objsDR.RecordsAffected;

                                if (i == 1) {
                                    //Для обновления создаем строку запроса
                                    tmpStr = string.Empty;
                                    string keyPropPersistName = ses.GetClassInfo(type).KeyProperty.MappingField;
                                    foreach (string str in objsDR.HTOrdNumsFields.Values) {
                                        if (str != keyPropPersistName) {
                                            tmpStr += string.Format("[{0}] = tbl.[{0}],", str);
                                        }
                                    }
                                    tmpStr = tmpStr.TrimEnd(',');
                                    cmd.CommandText = string.Format(ObjUpdateQweryTepmlate,
                                        (string)m_htTypesToProces[type],
                                        tmpStr,
                                        keyPropPersistName);
                                    cmd.CommandTimeout = CommandTimeOut;
                                    recordsToProceccCnt = cmd.ExecuteNonQuery();
                                    Trace.WriteLine(string.Format("Объект типа \"{0}\"; записей обработано: {1}", type, recordsToProceccCnt));
                                }
                            }
                            }
                        }
                    }
                    #endregion
                }
            } finally {
                Finally();
            }
        }
        /// <summary>
        /// Получить список типов объектов которые будут сохранятся
        /// </summary>
        protected override void FillProcesingTypes(){
            // Only objects the session would save are considered; each distinct persistent type is
            // registered once with its table name.
            ObjectSet                   os                  = m_Session.GetObjectsToSave() as ObjectSet;
            XPClassInfo                 xpInfo;

            foreach( object obj in os){
                if( !m_htTypesToProces.Contains(obj.GetType()) ){
                    xpInfo = m_Session.GetClassInfo(obj.GetType());
                    // Non-persistent types have no table and are skipped.
                    if(  xpInfo.IsPersistent ){
                        m_htTypesToProces.Add( obj.GetType()
                            , xpInfo.TableName );
                    }
                }
            }
        }
        /// <summary>
        /// Получить имя ключа в DB таблице object'а типа type
        /// </summary>
        /// <param name="type">Для какого типа объекта</param>
        /// <returns></returns>
        protected override string   GetKeyPropertyName( Type type ){
            // Returns the key's database column name, which the UPDATE uses in the join.
            return m_Session.GetClassInfo(type).KeyProperty.MappingField;
        }
        /// <summary>
        /// Получить DataReader для перекачки в DB таблицу 
        /// </summary>
        /// <param name="type">Ткеущий тип объектов</param>
        /// <param name="isUpdate">Нужно вернуть только те объекты которые требуют update'а в DB</param>
        /// <returns></returns>
        protected override IObjsDataReader   GetObjsDataReader( Type type, bool isUpdate ){
            // A new reader is built for each pass, filtered to inserts or updates by isUpdate.
            return new DevExSessionObjDataReader(type, m_Session, isUpdate);
        }
        /// <summary>
        /// Получить SqlConnection из Session'а
        /// </summary>
        /// <returns></returns>
        protected override SqlConnection    GetSqlConnection(){
            // A separate connection from the session connection string, so bulk work is outside
            // any session transaction.
            return new SqlConnection(
                m_Session.DataLayer.Connection.ConnectionString);
        }

        /// <summary>
        /// Колноки в DataReader создаются по именам полей в DB таблице назначения.
        /// Здесь создаются мапинги имени колонки из DataReader'a к имени поля в таблице DB
        /// </summary>
        /// <param name="bk">SqlBulkCopy - куда создавать мапинги</param>
        /// <param name="objsDRdr">IDataReader с сохраняемыми объектами, имеет тип DevExSessionObjDataReader</param>
        protected override void           CreateWorkColMappings(SqlBulkCopy bk, IDataReader objsDRdr) { 
            string clsInfoPropName;
            string dbPersistFldName;

            for( int z = 0;z < objsDRdr.FieldCount; z++ ){
                clsInfoPropName = objsDRdr.GetName(z);
                // Reader columns carry class member names; the mapping sends each to its database
                // field name, which may differ.
                dbPersistFldName = ((DevExSessionObjDataReader)objsDRdr).GetValueInfos[z].XPMemberInfo.MappingField;
                bk.ColumnMappings.Add(clsInfoPropName, dbPersistFldName);
            }   
        }

        /// <summary>
        /// Очистка от сохраненных объектов
        /// </summary>
        protected override void               Finally(){
            Type            ssType = typeof(Session);
            // Private session fields are cleared by reflection so the session no longer treats the
            // bulk-saved objects as pending; this depends on those internal field names existing.
            FieldInfo       ssField = ssType.GetField("objectsMarkedDeleted", BindingFlags.Instance | BindingFlags.NonPublic);
            ObjectSet       objSet = ssField.GetValue(m_Session) as ObjectSet;
            // A null field value means nothing to clear.
            if (null != objSet){
                objSet.Clear();
            }
            ssField             = ssType.GetField("objectsMarkedSaved", BindingFlags.Instance | BindingFlags.NonPublic);
            objSet              = ssField.GetValue(m_Session) as ObjectSet;
            if( null != objSet ){
                objSet.Clear();
            }

            ssField             = ssType.GetField("collectionsMarkedSaved", BindingFlags.Instance | BindingFlags.NonPublic);
            ArrayList collSet   = ssField.GetValue(m_Session) as ArrayList;
            if (null != collSet){
               collSet.Clear();
            }
        }
    }
}
