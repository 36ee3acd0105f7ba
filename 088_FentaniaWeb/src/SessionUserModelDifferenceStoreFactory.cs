/*
 * Makes the factory create a SessionUserModelDifferenceStore built from the code passed in the
 * customization arguments.
 */
using DevExpress.ExpressApp;

namespace Fentania.Web
{
	public class SessionUserModelDifferenceStoreFactory : ModelDifferenceStoreFactory
	{
		protected override ModelDifferenceStore CreateStoreCore(CustomizeModelDifferenceStoreParamsEventArgs parms)
		{
			return new SessionUserModelDifferenceStore(parms.Code);
		}
	}
}
