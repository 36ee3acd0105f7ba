/*
 * Defines the two XPO persistent classes behind the XPO numerator storage: one row per counter and
 * one per reusable number. Both read and write every property through GetPropertyValue and
 * SetPropertyValue, keyed by the property's name, and take their primary key from XPObject.
 */
using System;
using DevExpress.Xpo;
using Fentania.BC.Numerators.DC;

namespace Fentania.BC.Numerators.Xpo
{
    /// <summary>
    /// The last value a numerator gave for a key (and class, without through numeration).
    /// </summary>
    public class XPNumeratorValue : XPObject, INumeratorValueSupport
    {
        public XPNumeratorValue(Session session) : base(session) { }

        public String NumeratorID
        {
            // The string passed is the property's own name, and the getter and setter must use the
            // same one.
            get { return GetPropertyValue<String>("NumeratorID"); }
            set { SetPropertyValue("NumeratorID", value); }
        }

        public long LastValue
        {
            get { return GetPropertyValue<long>("LastValue"); }
            set { SetPropertyValue("LastValue", value); }
        }

        public String Key
        {
            get { return GetPropertyValue<String>("Key"); }
            set { SetPropertyValue("Key", value); }
        }

        public String ClassName
        {
            get { return GetPropertyValue<String>("ClassName"); }
            set { SetPropertyValue("ClassName", value); }
        }
    }

    /// <summary>
    /// A number given up by a deleted object.
    /// </summary>
    public class XPMissingNumber : XPObject, IDCMissingNumber
    {
        public XPMissingNumber(Session session) : base(session) { }

        public String NumeratorID
        {
            get { return GetPropertyValue<String>("NumeratorID"); }
            set { SetPropertyValue("NumeratorID", value); }
        }

        public String Key
        {
            get { return GetPropertyValue<String>("Key"); }
            set { SetPropertyValue("Key", value); }
        }

        public long Index
        {
            // Index is the number's position in the numerator's sequence; the providers sort
            // missing numbers by it, smallest first.
            get { return GetPropertyValue<long>("Index"); }
            set { SetPropertyValue("Index", value); }
        }
    }
}
