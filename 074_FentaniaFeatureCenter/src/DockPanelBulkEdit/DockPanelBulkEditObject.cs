/*
 * Defines three persistent demo types for bulk editing in list views, each tagged with the
 * bulk-edit hint for ListView. ObjectFirst groups its fields under one category, and
 * InheritedObjectSecond extends it, so a list of the derived type carries both the inherited
 * common fields and its own group. ObjectThirdWithDP stands on a different persistent base.
 * Setters go through SetPropertyValue so XPO sees each change.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using System.ComponentModel;
using Fentania.BC.Xpo;
using DevExpress.Persistent.BaseImpl;

namespace Fentania.FeatureCenter.DockPanelBulkEdit {
    [DefaultClassOptions]
    [Hint(Hints.BulkEdit, ViewType.ListView)]
    public class ObjectFirst : BaseObject {
        /// <summary>
        /// XPO needs this Session constructor to create and load instances; the base call binds the
        /// object to that session.
        /// </summary>
        public ObjectFirst(Session session) : base(session) { }
        private string commonString;
        [Category("Общие поля")]
        public string CommonString {
            get { return commonString; }
            set { SetPropertyValue("CommonString", ref commonString, value); }
        }
        private int commonInt;
        [Category("Общие поля")]
        public int CommonInt {
            get { return commonInt; }
            set { SetPropertyValue("CommonInt", ref commonInt, value); }
        }
        private bool commonBool;
        [Category("Общие поля")]
        public bool CommonBool {
            get { return commonBool; }
            set { SetPropertyValue("CommonBool", ref commonBool, value); }
        }
        private DateTime commonDateTime;
        [Category("Общие поля")]
        public DateTime CommonDateTime {
            get { return commonDateTime; }
            set { SetPropertyValue("CommonDateTime", ref commonDateTime, value); }
        }
        /// <summary>
        /// With no setter or backing field there is nothing to assign, so bulk edit has no value to
        /// write here.
        /// </summary>
        [Category("Общие поля")]
        public string CommonReadOnlyString {
            // GetType returns the runtime type, so an InheritedObjectSecond row shows
            // "InheritedObjectSecond", not "ObjectFirst".
            get { return GetType().Name; }
        }
    }
    [Hint(Hints.BulkEdit, ViewType.ListView)]
    [DefaultClassOptions]
    public class InheritedObjectSecond : ObjectFirst {
        public InheritedObjectSecond(Session session) : base(session) { }

        /// <summary>
        /// No backing field: GetPropertyValue and SetPropertyValue keep the reference under the
        /// name "ObjectFirst", which must match the property name. Its type is the base class, so
        /// it can also point to another InheritedObjectSecond.
        /// </summary>
        [Category("Объект 2")]
        public ObjectFirst ObjectFirst {
            get { return GetPropertyValue<ObjectFirst>("ObjectFirst"); }
            set { SetPropertyValue<ObjectFirst>("ObjectFirst", value); }
        }

        private ObjectSecondEnum objectSecondEnum;
        [Category("Объект 2")]
        public ObjectSecondEnum ObjectSecondEnum
        {
            get { return objectSecondEnum; }
            set { SetPropertyValue("ObjectSecondEnum", ref objectSecondEnum, value); }
        }

        private float objectSecondFloat;
        [Category("Объект 2")]
        public float ObjectSecondFloat
        {
            get { return objectSecondFloat; }
            set { SetPropertyValue("ObjectSecondFloat", ref objectSecondFloat, value); }
        }
    }

    /// <summary>
    /// Bulk edit demo type on the Fentania persistent base instead of BaseObject; its properties
    /// carry no category.
    /// </summary>
    [Hint(Hints.BulkEdit, ViewType.ListView)]
    [DefaultClassOptions]
    public class ObjectThirdWithDP : PersistentFentaniaBaseObject
    {
        public ObjectThirdWithDP(Session session) : base(session) { }

        /// <summary>
        /// Setters pass the field by ref so that SetPropertyValue both assigns it and raises the
        /// change notification under the given name.
        /// </summary>
        private string _classString;
        public string ClassString
        {
            get { return _classString; }
            set { SetPropertyValue("ClassString", ref _classString, value); }
        }

        private int _classInt;
        public int ClassInt
        {
            get { return _classInt; }
            set { SetPropertyValue("ClassInt", ref _classInt, value); }
        }

        private bool _classBoolean;
        public bool ClassBoolean
        {
            get { return _classBoolean; }
            set { SetPropertyValue("ClassBoolean", ref _classBoolean, value); }
        }

    }
}
