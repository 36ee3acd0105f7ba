/*
 * Lists three import modes: insert and update, insert only, or update only.
 */
namespace Fentania.Data
{
	public enum ImportMode
	{
		InsertAndUpdate, InsertOnly, UpdateOnly
	}
}
