/*
 * Seeds the database after a schema update with one TestClass1 record flagged deleted, so there is
 * a record for the restore view.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Wizard_Ticket.Module.BusinessObjects;
using System;
namespace Wizard_Ticket.Module.DatabaseUpdate
{
    public class Updater : ModuleUpdater 
    {

        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : 
            base(objectSpace, currentDBVersion)
        {
        }
        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();

            // Any existing TestClass1 stops the seeding, so it runs only on an empty table.
            if(ObjectSpace.GetObjects<TestClass1>().Count != 0)
            { return; }
                TestClass1 testClass1 = ObjectSpace.CreateObject<TestClass1>();
            testClass1.Code ="CodeObject1";
            testClass1.NamePerson = "Name1";
            testClass1.Number = 12;
            testClass1.IsDeleted = true;
            ObjectSpace.CommitChanges();
        }

    }
}
