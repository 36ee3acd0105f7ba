/*
 * Defines a persistent object with six numeric properties, one each of byte, decimal, double,
 * float, int and long. Each setter goes through XPO's SetPropertyValue, which stores the value in
 * the backing field and raises a change notification under the given property name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.Editors {
    [DefaultClassOptions]
    [Hint(Hints.FentaniaSpinEditorsObject, ViewType.ListView)]
    public class FentaniaSpinEditorsObject : BaseObject {
        public FentaniaSpinEditorsObject(Session session) : base(session) { }

        byte _byte;
        /// <summary>
        /// A byte holds only 0 to 255, the narrowest range of the six types here.
        /// </summary>
        public byte Byte
        {
            get { return _byte; }
            set { SetPropertyValue<byte>("Byte", ref _byte, value); }
        }

        decimal _decimal;
        public decimal Decimal
        {
            get { return _decimal; }
            set { SetPropertyValue<decimal>("Decimal", ref _decimal, value); }
        }

        double _double;
        public double Double
        {
            get { return _double; }
            set { SetPropertyValue<double>("Double", ref _double, value); }
        }

        float _float;
        public float Float
        {
            get { return _float; }
            set { SetPropertyValue<float>("Float", ref _float, value); }
        }

        int _integer;
        public int Integer
        {
            get { return _integer; }
            set { SetPropertyValue<int>("Integer", ref _integer, value); }
        }

        long _long;
        public long Long
        {
            get { return _long; }
            set { SetPropertyValue<long>("Long", ref _long, value); }
        }
    }
}
