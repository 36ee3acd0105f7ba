using DevExpress.ExpressApp.Win.Templates;
using DevExpress.XtraBars;
namespace Fentania.Win.Templates{
    public class FentaniaBarActionItemsFactoryProvider : IBarActionItemsFactoryProvider {
        #region IBarActionItemsFactoryProvider Members
        /// <summary>
        /// Hands every bar manager a FentaniaBarActionItemsFactory so the add-on's own action item
        /// types are used.
        /// </summary>
        public BarActionItemsFactory CreateBarActionItemsFactory(BarManager barManager) {
            return new FentaniaBarActionItemsFactory(barManager);
        }
        #endregion
    }
}
