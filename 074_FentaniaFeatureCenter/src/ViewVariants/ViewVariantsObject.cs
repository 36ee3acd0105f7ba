/*
 * Defines a persistent XPO class with three properties of different kinds, a date, a string and a
 * float, shown under the View Variants navigation group. Each property keeps its value in a
 * private field and writes through SetPropertyValue, so the session is told about changes.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Validation;
using DevExpress.Xpo.Metadata;
using DevExpress.Persistent.Validation;
using Fentania.FeatureCenter.BaseObjects;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;

namespace Fentania.FeatureCenter.ViewVariants {
    [ImageName("Navigation_Item_View")]
    [NavigationItem("View Variants")]
    public class ViewVariantsObject : NamedBaseObject
    {
        /// <summary>
        /// The session is passed to the base constructor so the object belongs to that session for
        /// loading and saving.
        /// </summary>
        public ViewVariantsObject(Session session) : base(session) { }

        #region Property1
        private System.DateTime property1;
        public System.DateTime Property1
        {
            get 
            { 
                return property1; 
            } 
            set
            {
                // SetPropertyValue assigns the field and raises change notification when the value
                // differs; the name string must match the property name, so renaming the property
                // means updating the string too.
                SetPropertyValue("Property1", ref property1, value);
            }
        }
        #endregion

        #region Property2
        private string property2;
        public string Property2 {
            get {
                return property2;
            }
            set {
                // Property2 and Property3 use the generic overload, with the same field update and
                // notification rule as the untyped call in Property1.
                SetPropertyValue<string>("Property2", ref property2, value);
            }
        }
        #endregion

        #region Property3
        private float property3;
        public float Property3 {
            get {
                return property3;
            }
            set {
                SetPropertyValue<float>("Property3", ref property3, value);
            }
        }
        #endregion
    }
}
