using System;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace Fentania.Bulk.MSSql {
    /// <summary>
    /// Предок для bulk-сохранилок
    /// </summary>
    public abstract class BulkSaverBase{
        #region Protected fields
        /// <summary>
        /// Хэш таблица типов объектов, которые будут сохранятся.
        /// </summary>
        protected Hashtable m_htTypesToProces = new Hashtable();
        #endregion
        #region Public  fields
        /// <summary>
        /// Таймаут для BuckCopy операций 
        /// В секундах
        /// </summary>
        public int              BulkCopyTimeout = 6000;
        /// <summary>
        /// Таймаут для по умолчанию для комманд 
        /// В секундах
        /// </summary>
        public int              CommandTimeOut = 6000;
        /// <summary>
        /// Шаблон запроса обновления таблицы из временной таблицы по ключевому полю
        /// </summary>
        public static readonly  string ObjUpdateQweryTepmlate = @"UPDATE [{0}] SET {1} FROM #{0} as tbl WHERE [{0}].{2} = tbl.{2}";
        /// <summary>
        /// Порядок сохранения типов
        /// </summary>
        public Type[]           TypeSaveOrder;
        #endregion

        #region Protected methods

        /// <summary>
        /// Заполнить m_htTypesToProces объектами, которые будут сохранятся
        /// </summary>
        protected abstract void              FillProcesingTypes();
        /// <summary>
        /// SqlConnection для массого сохранения 
        /// </summary>
        /// <returns></returns>
        protected abstract SqlConnection     GetSqlConnection();
        /// <summary>
        /// Имя поля, по которому вычисляется ключ для объекта типа type
        /// </summary>
        /// <param name="type">Тип объекта, для которогополучить имя ключевого поля</param>
        /// <returns></returns>
        protected abstract string            GetKeyPropertyName(Type type);
        /// <summary>
        /// IDataReader для объектов типа type. 
        /// Будут пользователем оставлены только те объекты для вставки/обновления
        /// в зависимрости от isUpdate.
        /// </summary>
        /// <param name="type">Тип объектов</param>
        /// <param name="isUpdate">true - для обновления/false для вставки</param>
        /// <returns></returns>
        protected abstract IObjsDataReader   GetObjsDataReader( Type type, bool isUpdate );
        #endregion

        #region Virtual protected methods
        /// <summary>
        /// Вызывается во finaly Save
        /// </summary>
        protected virtual void               Finally(){
        }
        /// <summary>
        /// Колноки в DataReader создаются по именам полей в таблице назначения
        /// Вызывается для маппинга имен колонок из IDataReader в таблицу назначения
        /// </summary>
        /// <param name="bk">SqlBulkCopy - куда создавать мапинги</param>
        /// <param name="objsDRdr">IDataReader с сохраняемыми объектами</param>
        protected virtual void               CreateWorkColMappings( SqlBulkCopy bk, IDataReader objsDRdr){ 
            // Identity mapping: reader column names are assumed to equal destination column names,
            // so an unmatched name fails inside WriteToServer.
            string redFldName;
            for (int z = 0; z < objsDRdr.FieldCount; z++) {
                redFldName = objsDRdr.GetName(z);
                bk.ColumnMappings.Add(redFldName, redFldName);
            }
        }
        #endregion


        /// <summary>
        /// Сохраняет объекты
        /// </summary>
        public virtual void Save() { 
            // These locals are reused across types and both passes; each pass resets the ones it
            // depends on before use.
            IObjsDataReader     objsDR               = null;
            string              tempTableNamePrefix  = string.Empty;
            SqlBulkCopy         bk                   = null;
            string              keyPropPersistName   = string.Empty;
            string              redFldName           = string.Empty;
            string              keyPropClsPersistName= string.Empty;
            SqlCommand          cmd                  = null;
            
            Trace.WriteLine("Начато сохранение данных пачками." );
            try{
                #region Select types for save
                Trace.WriteLine("\tВыборка типов объектов для сохранения.");
                FillProcesingTypes();
                #endregion
                int              recordsToProceccCnt;

                foreach (Type type in m_htTypesToProces.Keys) {
                    Trace.WriteLine( string.Format("\tОбработка объектов типа \"{0}\"",type));
                    // The "dbo." schema prefix is stripped so the name can be wrapped in brackets
                    // and prefixed with "#" for the temp table; "dbo.Order" becomes "Order" and
                    // "#Order".
                    string sqlTableName = ((string)m_htTypesToProces[type]).Replace("dbo.", string.Empty);

                    #region Update and Save
                    // A fresh connection per type keeps the temp table scoped to it; the #table
                    // vanishes when the connection closes, so a second type can create its own
                    // without a name clash.
                    using (var sqlCon = GetSqlConnection()) {
                        sqlCon.Open();
                        //По-сути одну и туже секцию выполняем два раза - один раз с операцией вставки, второй - update'а
                        tempTableNamePrefix = string.Empty;
                        // Pass 0 inserts new objects straight into the real table; pass 1 loads
                        // changed objects into a temp table and applies them with one UPDATE.
                        for (int i = 0; i < 2; i++) {
                            if (bk != null) ((IDisposable)bk).Dispose();
                            bk = new SqlBulkCopy(sqlCon);
                            bk.BulkCopyTimeout = this.BulkCopyTimeout;

                            if (cmd != null) cmd.Dispose();
                            cmd = null;
                            if (i == 1) {
                                // From here on the bulk copy targets the session temp table
                                // instead of the real table.
                                tempTableNamePrefix = "#";
                                //Создаем временную таблицу для update'а
                                cmd = sqlCon.CreateCommand();
                                cmd.CommandTimeout = CommandTimeOut;
                                cmd.CommandType = CommandType.Text;
                                // WHERE 1 = 0 copies only the column layout, producing an empty
                                // table with the same columns to bulk-copy into.
                                cmd.CommandText = string.Format("SELECT * INTO [#{0}] FROM [{0}] WHERE 1 = 0", sqlTableName);
                                cmd.ExecuteNonQuery();
                            }
                            objsDR = GetObjsDataReader(type, i == 1 ? true : false);
                            // -999 is only a trace marker meaning nothing was processed; it is
                            // overwritten whenever objects exist.
                            recordsToProceccCnt = -999;
                            // With no objects the pass is skipped entirely, so an empty temp table
                            // is never used for an UPDATE.
                            if (objsDR.NumberOfObjs > 0) {
                                Trace.WriteLine(string.Format("\tНачинается {0}.", i == 0 ? "вставка" : "обновление"));

                                bk.DestinationTableName = string.Format("[{0}{1}]", tempTableNamePrefix, sqlTableName);
                                CreateWorkColMappings(bk, objsDR);
                                bk.BulkCopyTimeout = this.BulkCopyTimeout;
                                bk.WriteToServer(objsDR);
                                recordsToProceccCnt = objsDR.RecordsAffected;
                                 
                                if (i == 1) {
                                    //Для обновления создаем строку запроса
                                    redFldName = string.Empty;
                                    keyPropClsPersistName = string.Empty;
                                    // The key column is excluded from the SET list and used only
                                    // in the join, so key values are never rewritten.
                                    keyPropPersistName = GetKeyPropertyName(type);
                                    for (int z = 0; z < objsDR.FieldCount; z++) {
                                        keyPropClsPersistName = bk.ColumnMappings[z].DestinationColumn;
                                        if (keyPropClsPersistName != keyPropPersistName) {
                                            redFldName += string.Format("[{0}] = tbl.[{0}],", keyPropClsPersistName);
                                        }
                                    }
                                    // Drops the trailing comma; if the reader has only the key
                                    // column the SET list becomes empty and the generated UPDATE
                                    // is invalid SQL.
                                    redFldName = redFldName.TrimEnd(',');
                                    cmd.CommandText = string.Format(ObjUpdateQweryTepmlate, 
                                        sqlTableName,
                                        redFldName, 
                                        keyPropPersistName);
                                    cmd.CommandTimeout = CommandTimeOut;
                                    // Replaces the bulk-copy count with the number of rows the
                                    // UPDATE actually matched, which can be lower if some keys are
                                    // missing from the real table.
                                    recordsToProceccCnt = cmd.ExecuteNonQuery();
                                }
                                Trace.WriteLine(string.Format("\tОбъект типа \"{0}\"; записей {1}: {2}",
                                    type,
                                    i == 0 ? "вставлено" : "обновлено",
                                    recordsToProceccCnt));
                            }
                        }
                    }
                    #endregion
                }
                Trace.WriteLine("Сохранение данных завершено успешно.");
            } catch (Exception ex){
                string s = ex.ToString();
                Trace.WriteLine("Сохранение данных завершено с ошибками.");
                // Rethrow keeps the original stack trace; the caller still sees the failure after
                // the trace line.
                throw;
            } finally {
                // Runs on success and failure alike, so subclasses clear their pending-change
                // state even when saving fails part way.
                if (bk != null) ((IDisposable)bk).Dispose();
                if (cmd != null) cmd.Dispose();
                Finally();
            }
        }
    }
}
