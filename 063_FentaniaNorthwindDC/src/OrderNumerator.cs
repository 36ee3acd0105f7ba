/*
 * Numerator for orders; the module links it to Order.Number.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using Fentania.BC.Numerators;
using DevExpress.Xpo.Metadata;
using Fentania.BC.DC;

namespace  Fentania.Northwind.DC
{
	public class OrderNumerator : CustomNumerator
    {
        /// <summary>
        /// The manager defaults to null; the module passes null explicitly.
        /// </summary>
        public OrderNumerator(NumeratorManager manager = null)
            : base (manager)
        {
            this.Template = "{0:<INDEX>,000000}";
        }
    }
}
