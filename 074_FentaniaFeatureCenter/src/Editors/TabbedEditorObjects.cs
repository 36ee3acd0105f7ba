/*
 * Two plain enums, Subject and Gender, with implicit values starting at zero.
 */
using DevExpress.ExpressApp.DC;

namespace Fentania.FeatureCenter.Editors {
	public enum Subject {
		Biology, Chemistry, Mathematics
	}

	public enum Gender {
		Male, Female
	}
}
