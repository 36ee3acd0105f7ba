/*
 * Adds a Docflow accessor to the Fentania model node.
 */
namespace Fentania.Docflow.Model
{
    public static class Extensions
    {
        public static IModelDocflow Docflow(this Fentania.Model.IModelFentania fentania)
        {
            // The direct cast throws when the node does not implement IModelFentaniaDocflow.
            return ((IModelFentaniaDocflow)(fentania)).Docflow;
        }
    }
}
