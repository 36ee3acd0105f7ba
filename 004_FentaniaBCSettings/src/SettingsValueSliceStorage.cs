/*
 * Persisted XPO record that holds one settings layer as text under a string key. GetStorage
 * returns the first record whose Key equals the given key, or creates one with that key in the
 * object space without committing it, so the caller decides when to save. OnSaving stamps
 * ModifyDate with local time on each save.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Settings {
    public class SettingsValueSliceStorage : XPObject {

        public SettingsValueSliceStorage(Session session) : base(session) { }

        /// <summary>
        /// данные для слоя
        /// </summary>
        [Delayed, Size(SizeAttribute.Unlimited)]
        public string Values {
            // Delayed, so XPO loads this text from the database only when the property is first
            // read; its size is unlimited.
            get { return GetPropertyValue<string>("Values"); }
            set { SetPropertyValue<string>("Values", value); }
        }
        /// <summary>
        /// ключ объекта хранилища
        /// </summary>
        [Indexed, Size(400)]
        public string Key {
            // Indexed for the lookup in GetStorage; the stored key is limited to 400 characters.
            get { return GetPropertyValue<string>("Key"); }
            set { SetPropertyValue<string>("Key", value); }
        }
        /// <summary>
        /// получает, а в случае отсутствия создает объект настроек, принадлежащих объекту
        /// </summary>
        /// <param name="objectSpace">объектное пространство</param>
        /// <param name="keyObject">ключевой объект</param>
        /// <returns>хранилище данных</returns>
        public static SettingsValueSliceStorage GetStorage(IObjectSpace objectSpace, string keyObject) {
            if (objectSpace == null) {
                throw new ArgumentNullException("objectSpace");
            }
            // If several records share a key, First returns one of them, with no order given by
            // the criteria.
            var storage = objectSpace.GetObjects<SettingsValueSliceStorage>(CriteriaOperator.Parse("Key == ?", keyObject));
            if (storage.Any()) {
                return storage.First();
            }
            var newStorage = objectSpace.CreateObject<SettingsValueSliceStorage>();
            newStorage.Key = keyObject;
            // The new record lives only in this object space until the caller commits it.
            return newStorage;
        }

        /// <summary>
        /// поле с датой модификации информации в хранилище
        /// </summary>
        [Indexed]
        public DateTime ModifyDate {
            get { return GetPropertyValue<DateTime>("ModifyDate"); }
            set { SetPropertyValue<DateTime>("ModifyDate", value); }
        }

        protected override void OnSaving() {
            base.OnSaving();
            ModifyDate = DateTime.Now;
        }
    }
}
