/*
 * Seeds the database after a schema update with 30 Slice01 objects and then 30 Slice012 objects
 * under each, 900 in all. Each step is skipped when its table already holds rows, so running the
 * update again does not duplicate data.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using System.Globalization;
using Fentania.BC.Settings.Test.BusinessObjects;

namespace Fentania.BC.Settings.Test
{
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : 
            base(objectSpace, currentDBVersion) { }
        
        const int countObjects = 30;
        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
            CreateSliceObjects();
        }

        private void CreateSliceObjects()
        {
            // Returning here also skips the Slice012 step, so children are created only in a run
            // that also creates the Slice01 objects.
            if (ObjectSpace.GetObjects<Slice01>().Count != 0)
                return;
            var listSlice = new List<Slice01>();
            for (int i = 1; i <= countObjects; i++ )
            {
                var o = ObjectSpace.CreateObject<Slice01>();
                o.Name = "Slice01_" + i.ToString(CultureInfo.InvariantCulture);
                // Commits each object separately, 30 commits in all. A failure midway leaves the
                // earlier objects saved, and the next run then skips seeding altogether.
                ObjectSpace.CommitChanges();
                listSlice.Add(o);
            }
            // Reached only after fresh Slice01 objects exist. If Slice012 rows already exist, the
            // new parents get no children.
            if (ObjectSpace.GetObjects<Slice012>().Count != 0)
                return;
            for (int i = 0; i < listSlice.Count; i++)
            {
                var s = listSlice[i];
                for (int j = 1; j <= countObjects; j++)
                {
                    var o = ObjectSpace.CreateObject<Slice012>();
                    // For example, i = 1 and j = 30 give the name "Slice012_2_30", the 30th child
                    // of the second parent.
                    o.Name = "Slice012_" + 
                             (i+1).ToString(CultureInfo.InvariantCulture) +
                             "_" +
                             j.ToString(CultureInfo.InvariantCulture);
                    o.Slice01 = s;
                }
                // One commit per parent saves its 30 children together.
                ObjectSpace.CommitChanges();
            }

        }

        
    }
}
