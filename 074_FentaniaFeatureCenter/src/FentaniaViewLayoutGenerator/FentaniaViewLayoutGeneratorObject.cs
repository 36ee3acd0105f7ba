/*
 * Declares a persistent object whose XAF views are described entirely by attributes and handed to
 * a custom layout strategy. The class attributes request two detail views, two list views and two
 * lookup list views, each identified by Id and shaped by a Layout string. The per-property
 * Visible* attributes state which view kinds each property appears in. The non-persistent Objects
 * collection carries its own lookup layout.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using Fentania.BC.Xpo;
using DevExpress.ExpressApp.Model;
using Fentania.Model.NodeGenerators;

namespace Fentania.FeatureCenter.FentaniaViewLayoutGenerator {
    /// <summary>
    /// FentaniaViewLayoutStrategy is the strategy applied when these view definitions are
    /// generated.
    /// </summary>
    [ViewLayoutStrategy(typeof(FentaniaViewLayoutStrategy))]
    [CreateDetailView(Id = "FentaniaViewLayoutGeneratorObject_Code1_DetailView", Layout = "String;Integer;Double;GroupByte[Byte,Byte,Byte];GroupDecimal[Decimal,Decimal,Decimal];GroupFloat[Float,Float,Float];Objects")]
    [CreateDetailView(Id = "FentaniaViewLayoutGeneratorObject_Code2_DetailView", Layout = "String;Group[Byte,Integer];Objects")]

    [CreateListView(Id = "FentaniaViewLayoutGeneratorObject_Code1_ListView", Layout = "Byte;Decimal;Double;Float")]
    [CreateListView(Id = "FentaniaViewLayoutGeneratorObject_Code2_ListView", Layout = "Integer;Long;String")]
    
    [CreateListView(Id = "FentaniaViewLayoutGeneratorObject_Code1_LookupListView", Layout = "Integer;Long;String", ListViewType = ListViewType.LookupListView)]
    [CreateListView(Id = "FentaniaViewLayoutGeneratorObject_Code2_LookupListView", Layout = "Byte;Decimal;Double;Float", ListViewType = ListViewType.LookupListView)]

    public class FentaniaViewLayoutGeneratorObject : Fentania.FeatureCenter.MultipleLookup.ObjectBase {
        public FentaniaViewLayoutGeneratorObject(DevExpress.Xpo.Session session) : base(session) { }

        int _integer;
        /// <summary>
        /// Integer is flagged for lookup list views and detail views but not for plain list views.
        /// </summary>
        [VisibleInLookupListView(true)]
        [VisibleInDetailView(true)]
        public int Integer
        {
            get { return _integer; }
            set { SetPropertyValue<int>("Integer", ref _integer, value); }
        }

        long _long;
        [VisibleInDetailView(true)]
        public long Long
        {
            get { return _long; }
            set { SetPropertyValue<long>("Long", ref _long, value); }
        }

        string _string;
        /// <summary>
        /// String is the only property flagged for all view kinds.
        /// </summary>
        [VisibleInAllView(true)]
        public string String
        {
            get { return _string; }
            set { SetPropertyValue<string>("String", ref _string, value); }
        }

        byte _byte;
        [VisibleInListView(true)]        
        [VisibleInLookupListView(true)]
        public byte Byte
        {
            get { return _byte; }
            set { SetPropertyValue<byte>("Byte", ref _byte, value); }
        }

        decimal _decimal;
        [VisibleInListView(true)]       
        public decimal Decimal
        {
            get { return _decimal; }
            set { SetPropertyValue<decimal>("Decimal", ref _decimal, value); }
        }

        double _double;
        [VisibleInListView(true)]
        [VisibleInLookupListView(true)]
        public double Double
        {
            get { return _double; }
            set { SetPropertyValue<double>("Double", ref _double, value); }
        }

        float _float;
        [VisibleInDetailView(true)]
        public float Float
        {
            get { return _float; }
            set { SetPropertyValue<float>("Float", ref _float, value); }
        }

        /// <summary>
        /// Objects is not stored. Its CreateListView attribute gives it a lookup layout showing
        /// only String and Byte.
        /// </summary>
        [VisibleInDetailView(true)]
        [NonPersistent]
        [CreateListView(Layout = "String;Byte", ListViewType = ListViewType.LookupListView)]
        public XPCollection<FentaniaViewLayoutGeneratorObject> Objects
        {
            get
            {
                // Every read creates a new XPCollection of all objects of this type in the current
                // Session, so items are not cached between reads.
                return new XPCollection<FentaniaViewLayoutGeneratorObject>(Session);
            }
        }
    }
}
