/*
 * Builds a three-level tree of slices for settings values. A default root slice has one child per
 * Slice01 object, each of those has one child per Slice012 that references it, and Slice012 slices
 * are leaves. Each child is obtained from GetChildSlice and cast to the slice type expected at
 * that level. The constructor installs the root and lists the two value slice types.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Fentania.BC.Settings.Test.BusinessObjects;
using DevExpress.Data.Filtering;

namespace Fentania.BC.Settings.Test
{
    public class SettingsTestAccessor : SettingsAccessor
    {
        public class TestSettingsDefaultValueSlice : SettingDefaultValueSlice<TestSettingsValueSlice1Slice>
        {

            public override IEnumerable<TestSettingsValueSlice1Slice> GetChildrenFromNextSlice()
            {
                // Loads every Slice01 in the object space, and ToList runs the casts once here
                // rather than on each enumeration. With the seeded data this gives 30 children.
                var list = ObjectSpace.GetObjects<Slice01>();
                return list.Select(
                    slice1 => (TestSettingsValueSlice1Slice)GetChildSlice(slice1)
                    ).ToList();
            }
        }

        public class TestSettingsValueSlice1Slice : SettingValueSlice<Slice01, 
            TestSettingsDefaultValueSlice, 
            TestSettingsValueSlice2Slice>
        {
            public override string Name
            {
                get
                {
                    return SliceObject.Name;
                }
            }

            public override IEnumerable<TestSettingsValueSlice2Slice> GetChildrenFromNextSlice()
            {                
                // The positional parameter binds this slice's own Slice01, so only the Slice012
                // objects that point to it are returned; the seeded data has 30 per parent.
                var crit = CriteriaOperator.Parse("Slice01 = ?", this.SliceObject);
                var list = ObjectSpace.GetObjects<Slice012>(crit);
                return list.Select(
                    user => (TestSettingsValueSlice2Slice)GetChildSlice(user)
                    ).ToList();
            }
        }

        public class TestSettingsValueSlice2Slice : SettingValueSlice<Slice012, 
            TestSettingsValueSlice1Slice>
        {
            /// <summary>
            /// Returns a new empty list on each read, so no slice is ever nested below this level.
            /// </summary>
            public override List<SettingsValueSlice> ChildrenSlices
            {
                get
                {
                    return new List<SettingsValueSlice>();
                }
            }
        }

        public SettingsTestAccessor(XafApplication application) : base(application) {
            this.RootSlice = new TestSettingsDefaultValueSlice();
            // The types are listed in tree order, first level then second; the root type is not in
            // the list.
            this.SliceTypes = new[] { typeof(TestSettingsValueSlice1Slice), typeof(TestSettingsValueSlice2Slice) };
        }
    }
}
