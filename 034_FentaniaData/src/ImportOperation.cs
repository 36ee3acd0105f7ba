/*
 * Loads rows from an IDataSource into XAF objects according to the mapping schema in Settings, and
 * reports progress through events and the LogCollect counters. Execute checks DataSource, Settings
 * and Settings.Schema, opens the source, may switch the thread culture from parameters and builds
 * a KeyManager. It then walks every type map and every row of that map's table, asks CreateObject
 * for an object per row, keeps the object only if it fits the map's filter, and commits in batches
 * when a threshold is set. A subscriber of ObjectCreating can skip a row through Cancel, which is
 * carried over in IsBreaked. The private helpers convert or look up keys through KeyManager and
 * group referencing objects per association key in two dictionaries; DataSource and Settings must
 * be assigned before Execute is called.
 */
namespace Fentania.Data {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using System.ComponentModel;
    using DevExpress.Xpo.DB.Exceptions;
    using System.Threading;
    using System.Globalization;
    using DevExpress.ExpressApp.DC;
    using System.Reflection;
	
	
	/// <summary>
    /// Операция выполняющая импорт.
    /// </summary>
    public partial class ImportOperation : IOperation
    {
        /// <summary>
        /// Инициализирует экземпляр класса ImportOperation.
        /// </summary>
        /// <param name="application">The application.</param>
        public ImportOperation(XafApplication application)
        {
            // Execute creates every object space and KeyManager from Application, so a null is
            // rejected here instead of failing in the middle of an import.
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }
            this.Application = application;
        }
		
		
        /// <summary>
        /// Приложение.
        /// </summary>
        public XafApplication Application { get; set; }

        /// <summary>
        /// Настройки выполнения операции.
        /// </summary>
        public ISettings Settings { get; set; }

        /// <summary>
        /// Источник данных.
        /// </summary>
        public IDataSource DataSource { get; set; }
		


        /// <summary>
        /// Менеджер ключей.
        /// </summary>
        public KeyManager KeyManager { get; set; }
		
		
        //event import logging
        /// <summary>
        /// Происходит когда была произведена запись в лог импорта/протоколирования
        /// </summary>
        public event EventHandler<ObjectLoggingEventArgs> Logging;
        /// <summary>
        /// Вызывает событие Logging
        /// </summary>
        protected virtual void OnLogging(String strLog)
        {
            // Copying the delegate to a local before the null test keeps a subscriber that
            // detaches between the test and the call from causing a NullReferenceException; the
            // other raisers below use the same pattern.
            EventHandler<ObjectLoggingEventArgs> handler = Logging;

            // The arguments are built even when nobody listens; only StrInfo is filled, and the
            // inherited Row, NameTable and Cancel keep their defaults.
            var args = new ObjectLoggingEventArgs()
                {
                    StrInfo = strLog
                };

            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Происходит когда начинается операция.
        /// </summary>
        public event EventHandler<EventArgs> Started;

        /// <summary>
        /// Вызывает событие операции Started.
        /// </summary>
        protected virtual void OnOperationStarted()
        {
            EventHandler<EventArgs> handler = Started;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Происходит когда операция завершена.
        /// </summary>
        public event EventHandler<EventArgs> Finished;

        /// <summary>
        /// Вызывает событие операции Finished
        /// </summary>
        protected virtual void OnOperationFinished()
        {
            EventHandler<EventArgs> handler = Finished;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Происходит выполянется операция загрузки данных
        /// </summary>
        public event EventHandler<ObjectCreatingEventArgs> ObjectCreating;
        /// <summary>
        /// Прерывает операцию загрузки данных
        /// </summary>
        protected bool IsBreaked{get; set;}

        /// <summary>
        /// Вызывает событие ObjectCreating.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <example>строка сформированная коннектором.</example>
        protected virtual void OnObjectCreating(IRow row,string nameTable)
        {
            EventHandler<ObjectCreatingEventArgs> handler = ObjectCreating;

            if (handler != null)
            {
                var args = new ObjectCreatingEventArgs()
                {
                    Row = row,
                    NameTable = nameTable,
                    Cancel=false
                };
                handler(this, args);
                // The subscriber's Cancel is copied into IsBreaked, which Execute tests right
                // after this call and resets to false; with no subscriber IsBreaked is not touched
                // and stays false.
                IsBreaked = args.Cancel;
            }
        }

        /// <summary>
        /// Происходит выполянется операция загрузки данных из столбца с ссылочным типом объекта
        /// </summary>
        public event EventHandler<ObjectCreatingEventArgs> ReferenceObjectCreating;

        /// <summary>
        /// Вызывает событие ReferenceObjectCreating.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <example>строка сформированная коннектором.</example>
        protected virtual void OnReferenceObjectCreating(IRow row)
        {
            EventHandler<ObjectCreatingEventArgs> handler = ReferenceObjectCreating;

            if (handler != null)
            {
                // Only Row is filled here and Cancel is never read back, so a subscriber of
                // ReferenceObjectCreating cannot skip anything.
                var args = new ObjectCreatingEventArgs()
                {
                    Row = row
                };

                handler(this, args);
            }
        }


        /// <summary>
        /// Происходит когда объект был создан.
        /// </summary>
        public event EventHandler<ObjectCreatedEventArgs> ObjectCreated;

        /// <summary>
        /// Вызывает событие ObjectCreated.
        /// </summary>
        /// <param name="typeInfo">The type info.</param>
        /// <param name="newObject">The new object.</param>
        /// <param name="row">The row.</param>
        /// <example>XafTypesInfo.Instance.FindTypeInfo(typeMap.TypeFullName)</example>
        /// <example>objectSpace.CreateObject(typeInfo.Type)</example>
        /// <example>строка сформированная коннектором.</example>
        protected virtual void OnObjectCreated(ITypeInfo typeInfo, object newObject, IRow row)
        {
            EventHandler<ObjectCreatedEventArgs> handler = ObjectCreated;

            if (handler != null)
            {
                var args = new ObjectCreatedEventArgs()
                {
                    TypeInfo = typeInfo,
                    NewObject = newObject,
                    Row = row
                };

                handler(this, args);
            }
        }
        /// <summary>
        /// Происходит когда объект со ссылочным типом был создан.
        /// </summary>
        public event EventHandler<ObjectCreatedEventArgs> ReferenceObjectCreated;

        /// <summary>
        /// Вызывает событие ReferenceObjectCreated.
        /// </summary>
        /// <param name="typeInfo">The type info.</param>
        /// <param name="newObject">The new object.</param>
        /// <param name="row">The row.</param>
        /// <example>XafTypesInfo.Instance.FindTypeInfo(typeMap.TypeFullName)</example>
        /// <example>objectSpace.CreateObject(typeInfo.Type)</example>
        /// <example>строка сформированная коннектором.</example>
        protected virtual void OnReferenceObjectCreated(ITypeInfo typeInfo, object newObject, IRow row)
        {
            EventHandler<ObjectCreatedEventArgs> handler = ReferenceObjectCreated;

            if (handler != null)
            {
                var args = new ObjectCreatedEventArgs()
                {
                    TypeInfo = typeInfo,
                    NewObject = newObject,
                    Row = row
                };

                handler(this, args);
            }
        }

        /// <summary>
        /// Выполянет операцию.
        /// </summary>
        public void Execute()
        {
            // All three checks run before Started is raised, so a misconfigured call throws
            // without raising either Started or Finished.
            if (this.DataSource == null)
            {
                throw new InvalidOperationException("Для выполнения операции импорта должен быть задан источник данных в свойстве DataSource.");
            }

            if (this.Settings == null)
            {
                throw new InvalidOperationException("Для выполнения операции импорта должны быть заданы настройки в свойстве Settings.");
            }

            if (this.Settings.Schema == null)
            {
                throw new InvalidOperationException("Для выполнения операции импорта в настройках Settings должна быть задана схема маппирования Schema.");
            }

            // Schema validation and DataSource.Open run before the try block below, so an
            // exception from them is not covered by its finally and leaves the culture untouched.
            this.OnOperationStarted();
            // A fresh logger per run means the creating and created counters describe only this
            // Execute.
            LogCollect = new LoggerImportOperation();
            OnLogging("Start debug");
            // This object space collects every object created from the rows until a commit; when a
            // threshold is set it is disposed and replaced after each batch.
            IObjectSpace objectSpace = this.Application.CreateObjectSpace();
            // The source is given the schema before Open, so it can open with that mapping.
            this.DataSource.Schema = this.Settings.Schema;
            OnLogging("Schema.Validate");
            this.Settings.Schema.Validate();
            OnLogging("DataSource.Open");
            this.DataSource.Open();

            // If the parameter is missing or not an integer, keyssave stays KeysSaveDefault and
            // is handed to KeyManager as the mode value.
            int keyssave = KeyManager.KeysSaveDefault;
            
            if (Settings.Parameters.Keys.Contains("keyssave"))
            {
                // When the key is present but its value is not an integer, int.TryParse writes 0
                // into keyssave, replacing KeysSaveDefault.
                int.TryParse(Settings.Parameters["keyssave"].ToString(),out keyssave);
            }

            var schema = this.Settings.Schema;
            //culture for decimal separator and date pattern
            var oldCultura = Thread.CurrentThread.CurrentCulture;
            try
            {
            CultureInfo cultura;
            // Either parameter alone enables the custom culture; the one that is missing keeps the
            // invariant culture's value.
            if (this.Settings.Parameters.ContainsKey("DatePattern") ||
                this.Settings.Parameters.ContainsKey("DecimalSeparator"))
            {
                // A CultureInfo built through its constructor is writable, unlike the shared
                // invariant instance, so its separator and date pattern can be changed below.
                cultura = new CultureInfo("");
                string decimalSeparator = Settings.Parameters.ContainsKey("DecimalSeparator") ? Settings.Parameters["DecimalSeparator"].ToString() : cultura.NumberFormat.NumberDecimalSeparator;
                string datePattern = Settings.Parameters.ContainsKey("DatePattern") ? Settings.Parameters["DatePattern"].ToString() : cultura.DateTimeFormat.ShortDatePattern;
                OnLogging(string.Format("CultureInfo DecimalSeparator({0}) DatePattern({1})", 
                    decimalSeparator, 
                    datePattern));
                // The currency and number separators are set to the same value so that both kinds
                // of number text are read alike; with "," for example, a conversion that uses the
                // current culture reads "1,5" as one and a half.
                cultura.NumberFormat.CurrencyDecimalSeparator =
                    decimalSeparator;
                cultura.NumberFormat.NumberDecimalSeparator =
                    decimalSeparator;
                cultura.DateTimeFormat.ShortDatePattern = datePattern;
                // Only the current thread is switched; work that runs on other threads keeps its
                // own culture.
                Thread.CurrentThread.CurrentCulture = cultura;
            }

            // The KeyManager is created with the mode parsed from keyssave, and the import loop
            // reads its ModeSaveLoad to choose how keys are loaded and renewed.
            this.KeyManager = new KeyManager(this.Application,keyssave);

            // Only in modes 2 and 3 are keys loaded up front, once for each type map whose type
            // XafTypesInfo knows, including maps with a blank TableName that the import loop later
            // skips.
            if (this.KeyManager.ModeSaveLoad == 2
                ||this.KeyManager.ModeSaveLoad == 3)
            {
                foreach (ITypeMap typeM in schema.TypeMapping)
                {
                    ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(typeM.TypeFullName);
                    if (typeInfo != null)
                    {
                        OnLogging("KeyManager.Load");
                        this.KeyManager.Load(typeInfo.Type);
                        OnLogging("KeyManager.Loaded");
                    }
                }
            }

            int threshold = 0;
            // A missing, non-numeric or non-positive threshold leaves batching off, so every
            // object waits for the single commit after all tables are read.
            if (Settings.Parameters.Keys.Contains("threshold"))
            {
                int.TryParse(Settings.Parameters["threshold"].ToString(), out threshold);
            }

            foreach (ITypeMap typeMap in schema.TypeMapping)
            {
                // A type map with a blank table name has no source table, so it produces no
                // objects.
                if (typeMap.TableName.Trim() == "")
                {
                    continue;
                }

                // A type that XafTypesInfo does not know is skipped silently, without a log entry.
                ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(typeMap.TypeFullName);
                if (typeInfo != null)
                {
                    OnLogging(string.Format("typeMap.TableName {0} typeMap.TypeFullName {1}",typeMap.TableName,typeMap.TypeFullName));

                    // The filter is parsed once per type map and then tested against every object
                    // made from that table.
                    CriteriaOperator filterExpression = CriteriaOperator.Parse(typeMap.FilterExpression);

                    OnLogging("DataSource.GetTable");
                    ITable table = this.DataSource.GetTable(typeMap.TableName);
                    OnLogging("DataSource.GetedTable");
                    // The batch counter restarts for each type map; with a threshold of 100 and
                    // 250 kept or deleted rows, commits happen after rows 100 and 200, and the
                    // last 50 wait for the final commit.
                    int countTreshold=0;
                    // main
                    foreach(IRow row in table.Rows)
                    {
                        try
                        {
                            // The row is offered to ObjectCreating subscribers before any object
                            // exists, so a cancelled row creates nothing and does not count toward
                            // the threshold.
                            OnObjectCreating(row,typeMap.TableName);
                            if(this.IsBreaked)
                            {
                                // Resetting the flag keeps one cancelled row from also skipping
                                // the rows after it.
                                IsBreaked=false;
                                continue;
                            }

                            // Creating is counted before CreateObject, so it includes rows that
                            // give null or fail the filter; ten rows with two nulls and three
                            // filtered out give Creating 10 and Created 5.
                            LogCollect.SetStatistic(typeMap.TypeFullName, LoggerImportOperation.conCreating);
                            object newObject = CreateObject(row, typeInfo, typeMap, objectSpace);
                            // A row for which no object is made raises no event and does not
                            // advance the batch counter.
                            if (newObject == null)
                            {
                                continue;
                            }

                            // The result is nullable; a null, meaning the fit could not be
                            // decided, is treated like false and the object is deleted.
                            bool? fitForCriteria = objectSpace.IsObjectFitForCriteria(newObject, filterExpression);
                            if (fitForCriteria.HasValue && fitForCriteria.Value)
                            {

                                // ObjectCreated is raised and Created counted only for objects
                                // that pass the filter.
                                this.OnObjectCreated(typeInfo, newObject, row);
                                LogCollect.SetStatistic(typeMap.TypeFullName, LoggerImportOperation.conCreated);
                            }
                            else
                            {
                                // Deleting the object in this object space keeps it out of the
                                // next commit; no event is raised for it.
                                objectSpace.Delete(newObject);
                            }
                            // Deleted objects still advance the counter, so a batch is measured in
                            // processed rows, not in stored objects.
                            if(threshold>0)
                            {
                                countTreshold=countTreshold+1;
                                if(countTreshold % threshold==0)
                                {
                                    OnLogging("threshold KeyManager.Save");
                                    // Keys are saved before the commit, and both happen before the
                                    // object space is disposed, so nothing of the batch is lost
                                    // with it.
                                    this.KeyManager.Save();
                                    OnLogging("threshold KeyManager.Saved");
                                    objectSpace.CommitChanges();
                                    OnLogging("threshold CommitedChanges");
                                    objectSpace.Dispose();
                                    OnLogging("threshold Dispose");
                                    // In modes 0 and 1 the KeyManager is disposed and rebuilt per
                                    // batch, while in modes 2 and 3 the same instance, with its
                                    // preloaded keys, lives through the whole run.
                                    if(this.KeyManager.ModeSaveLoad == 0
                                        ||this.KeyManager.ModeSaveLoad == 1)
                                    {
                                        this.KeyManager.Dispose();
                                    }
                                    // Rows after a batch go into a new object space; objects from
                                    // earlier batches belong to the disposed one and are already
                                    // committed.
                                    objectSpace=this.Application.CreateObjectSpace();
                                    if(this.KeyManager.ModeSaveLoad == 0
                                        ||this.KeyManager.ModeSaveLoad == 1)
                                    {
                                        this.KeyManager = new KeyManager(this.Application,keyssave);
                                    }
                                }
                            }
                        }
                        
                        catch(ConstraintViolationException)
                        {
                            // A failed row rolls back everything uncommitted in the object space
                            // since the last batch, not only this row, so the exception then ends
                            // the whole Execute, as other exception types do.
                            objectSpace.Rollback();
                            // The console line is written only when the protocol parameter is 2 or
                            // higher.
                            if (NeedProtocolInfo())
                            {
                                Console.WriteLine("Дублирование---");
                            }
                            throw;
                        }
                        catch (LockingException)
                        {
                            // LockingException is handled like the duplicate case: rollback of
                            // everything since the last commit, optional console line, rethrow.
                            objectSpace.Rollback();
                            if (NeedProtocolInfo())
                            {
                                Console.WriteLine("Блокированная запись---");
                            }
                            throw;
                        }
                        catch (UserFriendlyException)
                        {
                            // UserFriendlyException gets the same rollback, optional console line
                            // and rethrow; any other exception type leaves the loop without a
                            // rollback.
                            objectSpace.Rollback();
                            if (NeedProtocolInfo())
                            {
                                Console.WriteLine("Блокированная запись---");
                            }
                            throw;
                        }
                    }
                }
            }

            // The final save and commit take everything since the last batch, and the same three
            // exception types are rolled back and rethrown here.
            try
            {
                OnLogging("KeyManager.Save");
                this.KeyManager.Save();
                OnLogging("KeyManager.Saved");
                objectSpace.CommitChanges();
                OnLogging("CommitedChanges");
            }
            catch (ConstraintViolationException)
            {
                objectSpace.Rollback();
                if (NeedProtocolInfo())
                {
                    Console.WriteLine("Дублирование---");
                }
                throw;
            }
            catch (LockingException)
            {
                objectSpace.Rollback();
                if (NeedProtocolInfo())
                {
                    Console.WriteLine("Блокированная запись---");
                }
                throw;
            }
            catch (UserFriendlyException)
            {
                objectSpace.Rollback();
                if (NeedProtocolInfo())
                {
                    Console.WriteLine("Блокированная запись---");
                }
                throw;
            }

            }
            finally
            {
            // Close and the culture restore run also when an exception ends the import; Finished
            // is raised only after an import that completed.
            this.DataSource.Close();
            // The same test that installed the custom culture decides the restore, so the thread
            // culture is put back exactly when it was replaced.
            if (this.Settings.Parameters.ContainsKey("DatePattern") ||
                this.Settings.Parameters.ContainsKey("DecimalSeparator"))
                Thread.CurrentThread.CurrentCulture = oldCultura;
            }
            this.OnOperationFinished();

        }

        ///<summary>
        /// Флаг необходимости ввывода дополнительной информации о протоколе загрузки.
        ///</summary>
        ///<returns></returns>
        private bool NeedProtocolInfo()
        {
            // The parameter is read again on every call; only an integer of 2 or more gives true,
            // while "1", a missing key or non-numeric text give false.
            var typePrtl = 0;
            if (Settings.Parameters.Keys.Contains("protocol")
                && (int.TryParse(Settings.Parameters["protocol"].ToString(), out typePrtl))
                && typePrtl > 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Собпавший ключевое поле.
        /// </summary>
        /// <param name="typeMap">The type map.</param>
        /// <returns></returns>
        private Object[] GetListNameParams(ITypeMap typeMap)
        {
            // KeyMemberName may hold several member names separated by semicolons; "Code; Year"
            // gives the trimmed pair Code and Year, while "Id" or an empty name gives null, since
            // a single name is not a composite key.
            var namesPar = typeMap.KeyMemberName.Split(new char[] { ';' });
            var test1 = namesPar.Select(x => x.Trim()).ToArray();
            if (test1.Count()<=1)
            {
                return null;
            }
            return test1;
        }
        /// <summary>
        /// Registers the new object's target key with KeyManager under the source key value
        /// rowValue and returns that target key; for a composite key the registered and returned
        /// value is a condition text, for a single key it is the key member's value.
        /// </summary>
        private object SetKeyOidToExtKeys(string rowValue, ITypeInfo typeInfo, ITypeMap typeMap, object newObject, IRow row)
        {
            string vhere = "";
            var namesPar = typeMap.KeyMemberName.Split(new char[] { ';' });
            var test = namesPar.Select(x => x.Trim()).ToList();
            if(test.Count>1)
            {
			                //составной ключ
                int index = 0;
                foreach(var parValue in test)
                {    
                    IMemberInfo oldKeyMember = typeInfo.FindMember(parValue);
                    if(!string.IsNullOrEmpty(vhere))
                    {
                        vhere = vhere + " and ";
                    }
                    // Each part has the form Name='value', joined with " and "; Code "A1" and Year
                    // 7 give Code='A1' and Year='7', and a null member value gives Name=''.
                    vhere = vhere + (oldKeyMember.GetValue(newObject)==null
                                            ?string.Format("{0}=''", parValue)
                                            :string.Format("{0}='{1}'", parValue, oldKeyMember.GetValue(newObject).ToString()));
                    index++;
                }	
                    this.KeyManager.SetTargetKeyValue(typeInfo.Type, typeMap.KeyColumnType, typeMap.KeyColumnName, rowValue, typeMap.KeyMemberType, typeMap.KeyMemberName, vhere);
                    return vhere; 
            }
            if(test.Count==1)
            {		
                //первичный ключ	  
                object newKeyMemberValue = typeInfo.KeyMember.GetValue(newObject);
                // The type is compared by its name text "System.Guid"; an empty Guid is replaced
                // with a new one on the object first, so the key registered with KeyManager
                // matches the key the object is stored with.
                if (typeMap.KeyMemberType == typeof(System.Guid).ToString() && newKeyMemberValue.Equals(Guid.Empty))
                {
                    newKeyMemberValue = Guid.NewGuid();
                    typeInfo.KeyMember.SetValue(newObject, newKeyMemberValue);
                }
                this.KeyManager.SetTargetKeyValue(typeInfo.Type, typeMap.KeyColumnType, typeMap.KeyColumnName, rowValue, typeMap.KeyMemberType, typeMap.KeyMemberName, newKeyMemberValue.ToString());
                return newKeyMemberValue;
            }
            return null;
        }

        /// <summary>
        /// Member maps are applied in schema order on the same object, so an expression can see a
        /// value that an earlier expression wrote; members that are not found or are read-only are
        /// skipped.
        /// </summary>
        private void EvaluateExpressions(ITypeInfo typeInfo, ITypeMap typeMap, IObjectSpace objectSpace, object newObject)
        {
            foreach (IMemberMap memberMap in typeMap.MemberMapping)
            {
                IMemberInfo memberInfo = typeInfo.FindMember(memberMap.MemberName);
                if ((memberInfo != null) && !memberInfo.IsReadOnly)
                {
                    if (!string.IsNullOrEmpty(memberMap.MemberExpression))
                    {
                        CriteriaOperator criterion = CriteriaOperator.Parse(memberMap.MemberExpression);
                        // The expression is evaluated against the new object itself, so it can
                        // combine values already set on it.
                        object value = objectSpace.GetExpressionEvaluator(typeInfo.Type, criterion).Evaluate(newObject);
                        memberInfo.SetValue(newObject, value);
                    }
                }
            }
        }

        /// <summary>
        /// Для связи с потерянными объектами.
        /// </summary>
        /// <param name="associationKey">Ключ ассоциации.</param>
        /// <param name="memberInfo">Информация о свойстве потерянного объекта.</param>
        /// <param name="refObject">Потерянный объект.</param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        private void AddLostObjects(object associationKey, IMemberInfo memberInfo, object refObject)
        {
            // Groups the referencing objects under the key they refer to, each with the member it
            // refers through; a second call for the same object and key replaces the member, and
            // the type stored for the key is the one from the most recent call.
            if (associationKey == null)
            {
                throw new ArgumentNullException("associationKey");
            }

            if (memberInfo == null)
            {
                throw new ArgumentNullException("memberInfo");
            }

            if (refObject == null)
            {
                throw new ArgumentNullException("refObject");
            }

            if (!lostObjects.ContainsKey(associationKey))
            {
                lostObjects[associationKey] = new Dictionary<object, IMemberInfo>();
            }
            Dictionary<object, IMemberInfo> refAndMember = lostObjects[associationKey];
            lostObjectsTypes[associationKey] = memberInfo.MemberTypeInfo;
            refAndMember[refObject] = memberInfo;
        }

        /// <summary>
        /// Получает ключ.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="typeMap">The type map.</param>
        /// <returns>The key.</returns>
        /// <exception cref=" System.ArgumentNullException">
        /// </exception>
        private object GetKey(IRow row, ITypeMap typeMap)
        {
            // Gives null when any of the four key fields of the map is null, so such a map has no
            // key.
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            if (typeMap == null)
            {
                throw new ArgumentNullException("typeMap");
            }

            string columnType = typeMap.KeyColumnType;
            string columnName = typeMap.KeyColumnName;
            string memberType = typeMap.KeyMemberType;
            string memberName = typeMap.KeyMemberName;

            if (columnType == null || columnName == null || memberType == null
                || memberName == null)
            {
                return null;
            }

            object oid = null;

            string rowValue = (string)row.GetValue(typeMap.KeyColumnName);

            // When column and member agree in both type and name the source text is the key itself
            // and is only converted, for example "42" with type System.Int32 gives the number 42;
            // otherwise KeyManager maps the source value to the stored target key.
            if (columnType == memberType && columnName == memberName)
            {
                TypeConverter converter = TypeDescriptor.GetConverter(Type.GetType(memberType));
                oid = converter.ConvertFrom(rowValue);
            }
            else
            {
                oid = this.KeyManager.GetTargetKeyValue(XafTypesInfo.Instance.FindTypeInfo(typeMap.TypeFullName).Type,
                                                        columnType, columnName, rowValue, memberType);
            }

            return oid;
        }

        /// <summary>
        /// Получает ассоциированный объект.
        /// </summary>
        /// <param name="typeInfo">The type info.</param>
        /// <param name="associationKey">The association key.</param>
        /// <param name="objectSpace">The object space.</param>
        /// <returns>including.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        private object GetAssociationObject(ITypeInfo typeInfo, object associationKey,
                                            IObjectSpace objectSpace)
        {
            if (typeInfo == null)
            {
                throw new ArgumentNullException("typeInfo");
            }

            if (associationKey == null)
            {
                throw new ArgumentNullException("associationKey");
            }

            if (objectSpace == null)
            {
                throw new ArgumentNullException("objectSpace");
            }

            // The key member is compared with a parameter instead of text built into the criteria,
            // and the final true makes FindObject also search objects created but not yet
            // committed in this object space; the result is null when nothing matches.
            object associated = objectSpace.FindObject(typeInfo.Type,
                                          CriteriaOperator.Parse(string.Format("{0} = ?", typeInfo.KeyMember.Name), associationKey), true);
            return associated;
        }

        /// <summary>
        /// Найти имя колонки формата ключ.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="type">The type.</param>
        /// <returns>The name of key type column.</returns>
        private string FindKeyColumnTypeName(ISchema schema, Type type)
        {
            // The first type map for the type wins; when no map matches, an empty string is
            // returned instead of null, and the key column name lookup below works the same way.
            foreach (ITypeMap typeMap in schema.TypeMapping)
            {
                if (typeMap.TypeFullName.Equals(type.FullName))
                {
                    return typeMap.KeyColumnType;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Найти имя колонки ключа.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="type">The type.</param>
        /// <returns>The key column name.</returns>
        private string FindKeyColumnName(ISchema schema, Type type)
        {
            foreach (ITypeMap typeMap in schema.TypeMapping)
            {
                if (typeMap.TypeFullName.Equals(type.FullName))
                {
                    return typeMap.KeyColumnName;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// For lost objects.
        /// </summary>
        private readonly Dictionary<object, Dictionary<object, IMemberInfo>> lostObjects = new Dictionary<object, Dictionary<object, IMemberInfo>>();
        /// <summary>
        /// Keyed like lostObjects, it holds the type info of the member last recorded for each
        /// association key.
        /// </summary>
        private readonly Dictionary<object, ITypeInfo> lostObjectsTypes = new Dictionary<object, ITypeInfo>();
        /// <summary>
        /// Логгирование загрузки
        /// </summary>
        public LoggerImportOperation LogCollect { get; private set; }
    }
}
