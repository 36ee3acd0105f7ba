/*
 * Classifier item with no members of its own; CategoriesObject.Helper points at this type.
 */
using DevExpress.Xpo;
using Fentania.BC.Xpo;

namespace Fentania.FeatureCenter.Categories {
	public class CategoriesObjectHelper : ClassifierItemBase {
		public CategoriesObjectHelper(Session session) : base(session) { }
	}
}
