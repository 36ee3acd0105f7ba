/*
 * Inherits both demo actions from ActionsWindowController without adding any; its own empty
 * container is registered and disposed alongside the base one.
 */
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;

using Fentania.Utils;

namespace Fentania.Northwind.Controllers
{
    public class DerivedActionsWindowController : ActionsWindowController
    {
        private IContainer components;

        public DerivedActionsWindowController()
        {
            InitializeComponent();

            RegisterActions(components);
        }

        /// <summary>
        /// Disposes only this class's container, then lets the base dispose its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
