/*
 * Category classifier with a picture, listed under Classifiers, whose delete validation fails
 * while any Product references it. It also implements IDeletedNumbersSupport by keeping a
 * per-member index in the RealIndex dictionary, which numerators read and write through the two
 * explicit interface methods.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo.Metadata;
using Fentania.BC.Numerators;
using DevExpress.Persistent.Validation;

namespace Fentania.Northwind.Classifiers
{
    [CustomAttribute("GroupName", "Classifiers")]
    [DefaultClassOptions]
    [Description("Справочник 'Категории'")]
    [RuleIsReferenced("Category.Delete",
    DefaultContexts.Delete, typeof(Product), "Category",
    InvertResult = true,
    MessageTemplateMustBeReferenced = "Есть ссылки из продукции.")]
    public class Category : Fentania.BC.Xpo.ClassifierItemBase, IDeletedNumbersSupport
    {
        public Category(DevExpress.Xpo.Session session) : base(session) { }

        /// <summary>
        /// Stored through ImageValueConverter, because an Image cannot be persisted directly.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter))]
        public Image Picture
        {
            get { return GetPropertyValue<Image>("Picture"); }
            set { SetPropertyValue<Image>("Picture", value); }
        }

        [VisibleInDetailView(false)]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        public Category ThisObject
        {
            get { return this; }
        }

        /// <summary>
        /// Starts empty, so the interface methods never meet a null dictionary unless RealIndex is
        /// assigned null.
        /// </summary>
        private Dictionary<string, long> realIndex = new Dictionary<string, long>();

        [Browsable(false)]
        [ValueConverter(typeof(DictionaryToStringConverter))]
        public Dictionary<string, long> RealIndex
        {
            get
            {
                return realIndex;
            }
            set
            {
                SetPropertyValue("RealIndex", ref realIndex, value);
            }
        }

        /// <summary>
        /// Keyed by member name only, and the numerator argument is ignored. Example: with
        /// RealIndex {"Code": 5}, member "Code" gives 5 and any missing member gives 0, so 0 means
        /// that no index is recorded.
        /// </summary>
        long IDeletedNumbersSupport.GetRealIndex(NumeratorBase numerator, string member)
        {
            if (!RealIndex.ContainsKey(member))
                return 0;
            return RealIndex[member];
        }

        /// <summary>
        /// Inserts or overwrites the member's index; the numerators set it to 0 when the object is
        /// deleted and again when it is numbered anew.
        /// </summary>
        void IDeletedNumbersSupport.SetRealIndex(NumeratorBase numerator, string member, long value)
        {
            RealIndex[member] = value;
        }

    }
}
