/*
 * Base for classifiers such as Region, with XPO deferred deletion turned off so deletes remove
 * rows immediately.
 */
using DevExpress.Xpo;

namespace Fentania.Northwind.Classifiers
{
    [DeferredDeletion(false)]
    public class BaseClassifiers : Fentania.BC.Xpo.ClassifierItemBase
    {
        public BaseClassifiers(DevExpress.Xpo.Session session)
            : base(session)
        {

        }
    }
}
