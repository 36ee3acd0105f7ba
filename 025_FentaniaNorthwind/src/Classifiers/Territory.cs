    /*
     * Declares the persistent 'Territories' classifier, linked to one Region and to many
     * employees, and pre-fills new records from application settings. It also keeps a per-member
     * index map that numerators read and write through IDeletedNumbersSupport; the whole map is
     * stored in a single column by a string converter.
     */
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;

    using DevExpress.Xpo;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.Persistent.Base;
    using DevExpress.Persistent.Base.General;

    using Fentania.Editors;
    using Fentania.BC.Settings;
    using Fentania.BC.Xpo;
    using Fentania.BC.Numerators;
    using Fentania.Security;
    using Fentania.Northwind.Model;

namespace Fentania.Northwind.Classifiers
{
    /*
     * Назначение:
     * 	Модель. Справочник 'Территории'.
    */
    [Custom("GroupName", "Classifiers")]
    [DefaultClassOptions]
    [Description("Справочник \'Территории\'")]
    //--------------------------------------------------
    public class Territory : ClassifierItemBase, IDeletedNumbersSupport
    {
        /// <summary>
        /// Maps a numbered member name to its index; it starts empty, so every lookup reports 0
        /// until a numerator sets a value.
        /// </summary>
        private Dictionary<String, Int64> _realIndex = new Dictionary<String, Int64>();

        public Territory(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();

            // When no settings accessor exists, Code and Name keep whatever the base sets.
            if (SettingsAccessor.Instance == null) { return; }

            this.Code = SettingsAccessor.Instance.GetRootSettings<IModelNorthwindSettings>().Classifiers.Territory.Code.Value;
            this.Name = SettingsAccessor.Instance.GetRootSettings<IModelNorthwindSettings>().Classifiers.Territory.TerritoryName.Value;
        }

        public Region Region
        {
            get { return GetPropertyValue<Region>("Region"); }
            set { SetPropertyValue<Region>("Region", value); }
        }

        /// <summary>
        /// Many-to-many link with Employee; the link table is named after the association, so
        /// renaming the association changes the table name.
        /// </summary>
        [Association("Employees-Territories", typeof(Employee), UseAssociationNameAsIntermediateTableName = true)]
        public XPCollection<Employee> Employees
        {
            get
            {
                return GetCollection<Employee>("Employees");
            }
        }
        
        /// <summary>
        /// Hidden from the UI; the converter writes the whole dictionary as one string value.
        /// </summary>
        [Browsable(false)]
        [ValueConverter(typeof(DictionaryToStringConverter))]
        public Dictionary<String, Int64> RealIndex
        {
            get { return _realIndex; }
            set { SetPropertyValue<Dictionary<String, Int64>>("RealIndex", ref _realIndex, value); }
        }

        /// <summary>
        /// Returns 0 for a member never set: an empty map and member "Code" give 0, while a map
        /// holding "Code" = 7 gives 7.
        /// </summary>
        Int64 IDeletedNumbersSupport.GetRealIndex(NumeratorBase numerator, String member) { if (!RealIndex.ContainsKey(member)) { return 0; } return RealIndex[member]; } 
        /// <summary>
        /// Inserts or overwrites the member's index; the numerators set it to 0 when the object is
        /// deleted and again when it is numbered anew.
        /// </summary>
        void IDeletedNumbersSupport.SetRealIndex(NumeratorBase numerator, String member, Int64 value) { RealIndex[member] = value; }
    }
}
