/*
 * Holds a replaceable singleton that turns a view shortcut into a URL, stored in a ValueManager
 * slot keyed "Instance". On first access Instance creates a base object, whose BuildUrl throws
 * until SetInstance installs a subclass that overrides BuildUrlCore.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
namespace Fentania {
	public class FentaniaUrlManager {
		static IValueManager<FentaniaUrlManager> _valueManger;
		static IValueManager<FentaniaUrlManager> ValueManagerInstance {
			get {
				return _valueManger ?? (_valueManger = ValueManager.GetValueManager<FentaniaUrlManager>("Instance"));
			}
		}
		public XafApplication Application {
			get { return FentaniaModule.Application; }
		}
		public static FentaniaUrlManager Instance {
			get {
				return ValueManagerInstance.Value ?? (ValueManagerInstance.Value = new FentaniaUrlManager());
			}
		}
		protected FentaniaUrlManager() { }
		public static void SetInstance(FentaniaUrlManager urlManager) {
			ValueManagerInstance.Value = urlManager;
		}
		public string BuildUrl(ViewShortcut shortcut) {
			return BuildUrlCore(shortcut);
		}
		/// <summary>
		/// Subclasses override this; BuildUrl only delegates here.
		/// </summary>
		protected virtual string BuildUrlCore(ViewShortcut shortcut) {
			throw new NotImplementedException("Add the platform-specific Fentania module (Fentania.Web or Fentania.Win) to the Application.");
		}
	}
}
