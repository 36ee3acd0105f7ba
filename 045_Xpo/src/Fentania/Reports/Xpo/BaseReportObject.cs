/*
 * Abstract XPO base class that gives each object a Guid key and audit data. AfterConstruction runs
 * only for newly created objects and stamps the creation date and user. OnSaving assigns the key
 * on the first save of a new object and stamps the modification date and user on every save. The
 * Receive overloads load an object by a key given as a string. ToString shows the value of the
 * property named by the class's DefaultProperty attribute, and SetNonPersistentValue raises change
 * events for values kept in plain fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Validation;
using DevExpress.Data.Filtering;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

namespace Fentania.Reports.Xpo
{
    /// <summary>
    /// Базовый класс объектов органайзера.
    /// </summary>
    [NonPersistent, Custom("IsClonable", "true")]
    public abstract class BaseReportObject : XPCustomObject
    {
        /// <summary>
        /// Посредник инициализации атрибута DefaultPropertyAttribute.
        /// </summary>
        DevExpress.Xpo.Metadata.XPMemberInfo _defaultPropertyMemberInfo;

        /// <summary>
        /// Внешний Id для синхронизации данных с другими базами
        /// </summary>
        string _externalId;

        /// <summary>
        /// Флаг инициализации посредника атрибута DefaultPropertyAttribute.
        /// </summary>
        bool _isDefaultPropertyAttributeInit;

        /// <summary>
        /// Уникальный ключ.
        /// </summary>
        [Persistent("Oid"), Key(true), Browsable(false), MemberDesignTimeVisibility(false)]
        private Guid _oid;

        /// <summary>
        /// Дата последней модификации объекта.
        /// </summary>
        [Persistent("DateLastModified")]
        private DateTime _dateLastModified;

        /// <summary>
        /// Дата создания объекта.
        /// </summary>
        [Persistent("DateCreated")]
        private DateTime _dateCreated;

        /// <summary>
        /// Пользователь совершивший последние изменения.
        /// </summary>
        [Persistent("ChangeUser")]
        private String _changedUser;

        /// <summary>
        /// Пользователь совершивший последние изменения.
        /// </summary>
        [Persistent("Editor")]
        private String _editorUser;

        /// <summary>
        /// Holds the creating user's name. It is written once in InstanceCreated and after that
        /// only read through CreatedUser.
        /// </summary>
        [Persistent("CreatedUser")]
        private String _crearedUser;

        /// <summary>
        /// Holds the creating user's id as text. It is filled only when a current user id exists at
        /// creation, and EditorUser starts with the same value.
        /// </summary>
        [Persistent("Creator")]
        private String _creator;
        
        #region constructors
        /// <summary>
        /// Конструктор базового объекта отчета.
        /// </summary>
        /// <param name="session">Сессия, которая владеет этим сервисом.</param>
        protected BaseReportObject(Session session)
            : base(session)
        {
            // Empty marks a key that is not yet assigned. OnSaving generates a key only while it
            // is still empty, and the Oid setter accepts a value only in this state.
            this._oid = Guid.Empty;
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Runs after base.AfterConstruction so the creation stamps are set once per new
            // object; objects loaded from the database keep their stored values.
            InstanceCreated();
        }
        #endregion
        
        #region override
        /// <summary>
        /// Обработка созранения.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();

            // Проверка того, что был создан новый объект, затем
            // задаем ему уникальный ID
            if (Session.IsNewObject(this) && _oid == Guid.Empty)
            {
                // A key set beforehand through Oid is kept, because a new one is generated only
                // for an empty key.
                _oid = DevExpress.Xpo.XpoDefault.NewGuid();
            }

            // Runs on every save, the first included, so a new object's modification stamps are
            // set together with its creation stamps.
            ApplyChanged();
        }

        /// <summary>
        /// Used for values held in ordinary fields rather than XPO storage. The field is changed
        /// and a PropertyChanged event is raised only when ValuesEqual reports a difference.
        /// </summary>
        protected void SetNonPersistentValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (!ValuesEqual(newValue, propertyValueHolder))
            {
                // The event arguments are built before the assignment so they carry the old value.
                // The field is updated before the event is raised, so handlers that read it
                // already see the new value.
                ObjectChangeEventArgs args = new ObjectChangeEventArgs(Session, this, ObjectChangeReason.PropertyChanged, propertyName, propertyValueHolder, newValue);
                propertyValueHolder = newValue;
                RaiseChangeEvent(args);
            }
        }

        public override string ToString()
        {
            // The member lookup runs once per instance. The flag is set even when the class has no
            // DefaultProperty attribute, so that case is not looked up again.
            if (!_isDefaultPropertyAttributeInit)
            {
                System.ComponentModel.DefaultPropertyAttribute attr = ClassInfo.FindAttributeInfo(typeof(System.ComponentModel.DefaultPropertyAttribute)) as System.ComponentModel.DefaultPropertyAttribute;
                if (attr != null)
                {
                    _defaultPropertyMemberInfo = this.ClassInfo.GetMember(attr.Name);
                }
                _isDefaultPropertyAttributeInit = true;
            }
            if (_defaultPropertyMemberInfo != null)
            {
                // For example, with DefaultProperty("Name") and Name "Q1" this returns "Q1"; a
                // null value falls back to base.ToString.
                object obj = _defaultPropertyMemberInfo.GetValue(this);
                if (obj != null)
                {
                    return obj.ToString();
                }
            }
            return base.ToString();
        }
        #endregion
        
        private void ApplyChanged()
        {
            // Stamps local time and the current user name. The editor id is replaced only when a
            // current user id exists; otherwise the previous editor stays.
            this._dateLastModified = DateTime.Now;
            this._changedUser = SecuritySystem.CurrentUserName;

            if (SecuritySystem.CurrentUserId != null)
            {
                var ss = SecuritySystem.CurrentUserId.ToString();
                this._editorUser = ss;
            }
        }

        private static bool ValuesEqual(object oldValue, object newValue)
        {
            // The same reference, including both values null, counts as equal. Two boxed value
            // types or two strings compare by value. Any other pair compares by reference only, so
            // two distinct objects with equal content count as a change.
            return Object.ReferenceEquals(oldValue, newValue)
                || (oldValue is ValueType && newValue is ValueType && Object.Equals(oldValue, newValue))
                || (oldValue is String && newValue is String && Object.Equals(oldValue, newValue));
        }

        public static T Receive<T>(Session session, String id)
            where T : BaseReportObject
        {
            // A null session is rejected, while a null or empty id returns null. Any other id must
            // be in Guid format, or the Guid constructor throws FormatException.
            if (session == null)
                throw new ArgumentNullException("session", "Не указана сессия работы с данными");

            if (String.IsNullOrEmpty(id))
                return null;

            return session.GetObjectByKey<T>(new Guid(id));
        }

        public static T Receive<T>(IObjectSpace objectSpace, String id)
            where T : BaseReportObject
        {
            // Same rules as the session overload: the string is parsed to a Guid and passed to the
            // object space as the key.
            if (objectSpace == null)
                throw new ArgumentNullException("objectSpace", "Не указано ObjectSpace для работы с данными");

            if (String.IsNullOrEmpty(id))
                return null;

            var criteria = new Guid(id);

            return objectSpace.GetObjectByKey<T>(criteria);
        }

        private void InstanceCreated()
        {
            // The changed user starts equal to the creator, so it is filled before the first save.
            // The creator and editor ids are set only when a current user id exists.
            this._dateCreated = DateTime.Now;
            this._crearedUser = SecuritySystem.CurrentUserName;
            this._changedUser = SecuritySystem.CurrentUserName;

            if (SecuritySystem.CurrentUserId != null)
            {
                var ss = SecuritySystem.CurrentUserId.ToString();
                this._creator = ss;
                this._editorUser = ss;
            }
        }

        #region PersistentAliases

        /// <summary>
        /// Дата последней модификации объекта.
        /// </summary>
        [PersistentAlias("датаПоследнейМодификации"), NonCloneable, DisplayName("Дата изменения"), VisibleInLookupListView(false), VisibleInDetailView(false), VisibleInListView(false)]
        public DateTime DateLastModified
        {
            // Read-only. The value is set only by ApplyChanged, and NonCloneable keeps it out of
            // copies.
            get
            {
                return _dateLastModified;
            }
        }

        /// <summary>
        /// DateCreated.
        /// </summary>
        [PersistentAlias("датаСоздания"), NonCloneable, DisplayName("Дата создания"), VisibleInLookupListView(false), VisibleInDetailView(false), VisibleInListView(false)]
        public DateTime DateCreated
        {
            get
            {
                return this._dateCreated;
            }
        }

        [Size(150), CustomAttribute("AllowEdit", "false"), Browsable(false), VisibleInLookupListView(false), VisibleInListView(false)]
        public string ExternalId
        {
            get
            {
                return _externalId;
            }
            set
            {
                // Values longer than the 150 characters allowed by Size are cut, so a
                // 200-character id stores its first 150. Null and shorter values are stored as
                // given.
                if (value != null && value.Length > 150)
                    SetPropertyValue("ExternalId", ref _externalId, value.Substring(0, 150));
                else
                    SetPropertyValue("ExternalId", ref _externalId, value);
            }
        }

        /// <summary>
        /// Пользователь, создавший запись.
        /// </summary>
        [PersistentAlias("созданПользователем"), NonCloneable, DisplayName("Создан пользователем"), VisibleInLookupListView(false), VisibleInDetailView(false), VisibleInListView(false)]
        public string CreatedUser
        {
            get { return _crearedUser; }
        }
        /// <summary>
        /// Пользователь, изменивший запись.
        /// </summary>
        [PersistentAlias("измененПользователем"), NonCloneable, DisplayName("Автор изменения"), VisibleInLookupListView(false), VisibleInDetailView(false), VisibleInListView(false)]
        public string ChangedUser
        {
            // Set by both InstanceCreated and ApplyChanged, so it holds the name of the user who
            // last saved the object.
            get { return _changedUser; }
        }
        /// <summary>
        /// Пользователь, изменивший запись.
        /// </summary>
        [PersistentAlias("редактор"), NonCloneable, DisplayName("Редактор"), VisibleInLookupListView(false), VisibleInDetailView(false), VisibleInListView(false)]
        public string EditorUser
        {
            // Holds the id text of the last saving user, or the creator's id until a save happens
            // with a current user id.
            get { return _editorUser; }
        }

        /// <summary>
        /// Создатель
        /// </summary>
        [PersistentAlias("Создатель"), NonCloneable, VisibleInLookupListView(false), VisibleInDetailView(false), VisibleInListView(false)]
        public string Creator
        {
            get { return _creator; }
        }


        /// <summary>
        /// Идентификатор.
        /// </summary>
        [PersistentAlias("oid"), NonCloneable, Browsable(false)]
        public Guid Oid
        {
            get { return _oid; }
            set
            {
                // Once the key is not empty, any assignment throws, so the key can be set at most
                // once, before OnSaving would generate one. Assigning Guid.Empty leaves it
                // unassigned.
                if (_oid != Guid.Empty)
                    throw new System.FieldAccessException("Попытка изменить уникальный ключ");
                else
                    _oid = value;
            }
        }
        #endregion
    }
}
