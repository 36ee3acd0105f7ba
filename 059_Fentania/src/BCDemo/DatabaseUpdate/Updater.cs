/*
 * Seeds demo reference data when XAF runs the database update after a schema update.
 * UpdateDatabaseAfterUpdateSchema calls AddDemoMatterGrade and then AddCurrency. Each looks items
 * up by Code, creates only the missing ones and commits its own changes, so existing records keep
 * their stored values.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Fentania.BC;
using Fentania.BC.CD;
using Fentania.BCDemo.BusinessObjects;
using Fentania.BCDemo.BusinessObjects.CD;

namespace Fentania.BCDemo.DatabaseUpdate
{
    /// <summary>
    /// Класс обновления базы данных.
    /// </summary>
    public class Updater : ModuleUpdater
    {
        #region Ctor
        public Updater( IObjectSpace objectSpace, Version currentDBVersion ) :
            base( objectSpace, currentDBVersion )
        {
        }
        #endregion

        #region ModuleUpdater

        /// <summary>
        /// Обновление объектов базы данных после обновления схемы БД.
        /// </summary>
        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
            AddDemoMatterGrade();
            AddCurrency();
        }
        #endregion





        #region Demo Matter

        private void AddMatterGrade()
        {
        }

        private void AddDemoMatterGrade()
        {
            // Codes link the rows: ParentCode adds an item to that parent's MatterGrades, and
            // ParentCode2 adds it to that item's MatterGrades2. Traced through the data, d11 and
            // d12 go into d1.MatterGrades, d1 goes into d12.MatterGrades2, and d12 goes into
            // d11.MatterGrades2.
            var matterGrades = new[]
                {
                     new {Name = "Демо марка 1",ShortName = "Demo1",Code = "d1",ParentCode = (string)null,ParentCode2 = "d12"}            
                    ,new {Name = "Демо марка 2",ShortName = "Demo2",Code = "d11",ParentCode = "d1",ParentCode2 = (string)null}
                    ,new {Name = "Демо марка 3",ShortName = "Demo3",Code = "d12",ParentCode = "d1",ParentCode2 = "d11"}
                };

            // The first pass only creates missing items. Links wait for the second pass because d1
            // refers to d12, which comes later in the array.
            foreach( var matterGradeValues in matterGrades )
            {
                var matterGrade = ObjectSpace.FindClassifierItem<DemoMatterGrade>( matterGradeValues.Code, false );
                if( matterGrade == null )
                {
                    matterGrade          = ObjectSpace.CreateObject<DemoMatterGrade>();
                    matterGrade.Code     = matterGradeValues.Code;
                    matterGrade.Name      = matterGradeValues.Name;
                    matterGrade.ShortName = matterGradeValues.ShortName;
                }
            }
            // The second pass runs for every row, whether it was created just now or already
            // existed. A null ParentCode or ParentCode2 goes to the lookup unchanged, and a link
            // is added only when the lookup returns an item.
            foreach( var matterGradeValues in matterGrades )
            {
                var matterGrade = ObjectSpace.FindClassifierItem<DemoMatterGrade>( matterGradeValues.Code, true );
                if( matterGrade != null )
                {
                    var parentMatterGrade = ObjectSpace.FindClassifierItem<DemoMatterGrade>( matterGradeValues.ParentCode, true );
                    if( parentMatterGrade != null )
                    {
                        parentMatterGrade.MatterGrades.Add(matterGrade);
                    }
                    var parentMatterGrade2 = ObjectSpace.FindClassifierItem<DemoMatterGrade>( matterGradeValues.ParentCode2, true );
                    if( parentMatterGrade2 != null )
                    {
                        parentMatterGrade2.MatterGrades2.Add( matterGrade );
                    }
                }
            }
            // One commit saves both the new items and their links.
            ObjectSpace.CommitChanges();
        }
        #endregion
        
        #region Currency

        private void AddCurrency()
        {
            var currenciesValues = new[]
                {
                    new { Name = "Доллар США", Code = "USD", ShortName = "$",    FaceValue = 1, Precision = 2},
                    new { Name = "Российский рубль", Code = "RUR", ShortName = "руб.", FaceValue = 1, Precision = 2},
                    new { Name = "Белорусский рубль", Code = "BRB", ShortName = "бел.руб.", FaceValue = 1, Precision = 2}
                };

            // An existing currency with the same Code is left untouched, so an edited name or
            // precision is not reset.
            foreach( var currencyValues in currenciesValues )
            {
                var currency = ObjectSpace.FindClassifierItem<Currency>( currencyValues.Code, false );
                if( currency == null )
                {
                    currency               = ObjectSpace.CreateObject<Currency>();
                    currency.Code          = currencyValues.Code;
                    currency.Name          = currencyValues.Name;
                    currency.ShortName     = currencyValues.ShortName;
                    currency.FaceValue     = currencyValues.FaceValue;
                    currency.Precision     = currencyValues.Precision;
                }
            }
            ObjectSpace.CommitChanges();
        }
        #endregion

    }
}
