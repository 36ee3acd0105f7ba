/*
 * Declares the root docflow node of the application model, a BC folder with child nodes for
 * documents, participants and the schema repository.
 */
using Fentania.BC.Model;
using DevExpress.ExpressApp.Model;
using System.ComponentModel;
using DevExpress.Persistent.Base;

namespace Fentania.Docflow.Model {

	#region Interface IModelDocflow
	/// <summary>
	/// Docflow Model node
	/// </summary>
	[ImageName("Model_Docflow")]
	[Description("Main docflow node")]
	public interface IModelDocflow : IModelBCFolder {
		IModelDocflowDocuments Documents { get; }

		IModelDocflowParticipants Participants { get; }

		IModelDocflowSchemaRepository SchemasRepository { get; }
	}
	#endregion
}
