/*
 * Adds an EnableARMs switch to the application model, listed under Appearance and true by default.
 */
namespace Fentania.Northwind.DC.Model {
    using System.ComponentModel;

    using DevExpress.ExpressApp.Model;

    public interface IModelNorthwind {
		#region Appearance
		[Category("Appearance"), DefaultValue(true)]
		#region EnableARMs
		bool EnableARMs { get; set; }
		#endregion
		#endregion
    }
}
