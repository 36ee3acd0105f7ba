/*
 * Lists the kinds of change a stored version can record.
 */
namespace Fentania.BC.Versioning {
    public enum VersionChangeType {
        Add,
        Edit,
        Delete
    }
}
