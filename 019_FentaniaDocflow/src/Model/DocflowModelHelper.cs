/*
 * Finds the root of the application model and walks up model trees to docflow nodes. The static
 * UseProjectInstance flag chooses between the project instance's model and the running
 * application's model.
 */
namespace Fentania.Docflow.Model {
    using Fentania.BC.Model;
    using DevExpress.ExpressApp.Model;

    public static class DocflowModelHelper {
        public static bool UseProjectInstance = false;

        public static IModelApplication GetRootNode(IProjectInstanceProvider projectInstanceProvider) {
            // The project model is used only if the flag is set and the provider has a project
            // instance. Otherwise the application model is used, so a missing instance falls back
            // without error.
            if (UseProjectInstance && projectInstanceProvider.ProjectInstance != null) {
                return (IModelApplication)projectInstanceProvider.ProjectInstance.Model.Root;
            }
            return (IModelApplication)FentaniaModule.Application.Model.Root;
        }

        public static IModelApplication GetRootNode() {
            // Unlike the overload above, this one does not check Project.Instance for null when
            // the flag is set.
            if (UseProjectInstance) {
                return (IModelApplication)Fentania.BC.Project.Instance.Model.Root;
            }
            return (IModelApplication)FentaniaModule.Application.Model.Root;
        }

        /// <summary>
        /// The node itself is checked first, then each parent in turn. Null is returned if no
        /// IModelDocflowDocument is found before the root.
        /// </summary>
        public static IModelDocflowDocument GetDocflowDocument(this IModelNode currentNode) {
            while (!(currentNode is IModelDocflowDocument)) {
                currentNode = currentNode.Parent;
                if (currentNode == null) {
                    break;
                }
            }

            return currentNode as IModelDocflowDocument;
        }

        /// <summary>
        /// Works the same way as GetDocflowDocument, but stops at the nearest IModelDocflowSchema.
        /// </summary>
        public static IModelDocflowSchema GetDocflowDocumnetSchema(this IModelNode currentNode) {
            while (!(currentNode is IModelDocflowSchema)) {
                currentNode = currentNode.Parent;
                if (currentNode == null) {
                    break;
                }
            }

            return currentNode as IModelDocflowSchema;
        }
    }
}
