/*
 * Gives the application model a read-only Docflow child node.
 */
namespace Fentania.Docflow.Model {
	using DevExpress.ExpressApp.Model;

	public interface IModelFentaniaDocflow {
		IModelDocflow Docflow { get; }
	}
}
