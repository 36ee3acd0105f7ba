/*
 * Stores one selected object of an XPObjectSet as a row linked to that set. Only one of the three
 * indexed key columns is meaningful for a given set, chosen by the set's KeyPropertyTypeName.
 * Deletion removes rows physically.
 */
using System;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Utils;
namespace Fentania {
    [DeferredDeletion(false)]
    public class XPObjectSetItem : BaseObject {
        /// <summary>
        /// Derived from the property expressions through MemberHelper, so these hold "IntKey",
        /// "GuidKey" and "StringKey". XPObjectSet uses them as property names when building delete
        /// criteria.
        /// </summary>
        public static readonly string IntKeyPropertyName = MemberHelper.MemberName<XPObjectSetItem>(a => a.IntKey);
        public static readonly string GuidKeyPropertyName = MemberHelper.MemberName<XPObjectSetItem>(a => a.GuidKey);
        public static readonly string StringKeyPropertyName = MemberHelper.MemberName<XPObjectSetItem>(a => a.StringKey);
        public XPObjectSetItem(Session session) : base(session) { }
        public XPObjectSet XPObjectSet {
            get { return GetPropertyValue<XPObjectSet>("XPObjectSet"); }
            set { SetPropertyValue<XPObjectSet>("XPObjectSet", value); }
        }
        [Indexed]
        public int IntKey {
            get { return GetPropertyValue<int>("IntKey"); }
            set { SetPropertyValue<int>("IntKey", value); }
        }
        [Indexed]
        public Guid GuidKey {
            get { return GetPropertyValue<Guid>("GuidKey"); }
            set { SetPropertyValue<Guid>("GuidKey", value); }
        }
        [Indexed]
        public string StringKey {
            get { return GetPropertyValue<string>("StringKey"); }
            set { SetPropertyValue<string>("StringKey", value); }
        }
    }
}
