/*
 * Declares a non-persistent object with one Name string, so XPO maps it to no table and it lives
 * only in memory.
 */
namespace Fentania.BC.Model.Win {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.Xpo;

    using System.Drawing.Design;
    using DevExpress.ExpressApp.Filtering;
    using Fentania.BC.Model.Win.Editors;
    using DevExpress.ExpressApp.Model;

    [NonPersistent]
    public class NewItemWizardObject {
		public string Name { get; set; } 
	}
}
