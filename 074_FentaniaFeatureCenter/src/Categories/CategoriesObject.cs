/*
 * Classifier item shown with the BO_Category image that may refer to a CategoriesObjectHelper
 * through Helper; its BOCategory attribute pairs the name CategoriesHelper with that type and the
 * criterion "Helper = ?".
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.Xpo;

namespace Fentania.FeatureCenter.Categories {
	[Hint(Hints.CategoriesHints, ViewType.ListView)]
	[Custom("ImageName", "BO_Category")]
	[BOCategoryAttribute("CategoriesHelper", typeof(CategoriesObjectHelper), "Helper = ?")]
	public class CategoriesObject : ClassifierItemBase{
		public CategoriesObject(Session session)
			: base(session) {
		}

		public CategoriesObjectHelper Helper
		{ 
			get; 
			set;
		}
	}
}
