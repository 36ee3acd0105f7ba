/*
 * Registers this module with XAF. It supplies no database updaters, and Setup registers both
 * report parameter interfaces as entities so they can be created as objects.
 */
using System;
using System.Collections.Generic;
using Fentania.Northwind.DC.Excel.Employees;
using Fentania.Northwind.DC.Excel.Order;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.DC;

namespace Fentania.Northwind.DC.Excel
{
    public sealed class ExcelModule : ModuleBase
    {
        private System.ComponentModel.IContainer components;

        public ExcelModule()
        {
            InitializeComponent();
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // The empty set means this module runs no database update steps, whatever
            // versionFromDB is.
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // The literal name equals typeof(ITestExcelParameter).Name, so both registrations are
            // keyed the same way.
            XafTypesInfo.Instance.RegisterEntity("ITestExcelParameter", typeof(ITestExcelParameter));
            XafTypesInfo.Instance.RegisterEntity(typeof(IEmployeeExcelParameter).Name, typeof(IEmployeeExcelParameter));
        }
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped
            // unless something else sets it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
        }
    }
}
