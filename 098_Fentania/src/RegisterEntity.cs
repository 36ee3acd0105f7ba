/*
 * Creating an instance registers TEntity with XafTypesInfo.Instance. The object keeps no state, so
 * this side effect is its only purpose.
 */
using System;
using DevExpress.ExpressApp;
using Fentania.DC;

namespace Fentania {
    public class RegisterEntity<TEntity> where TEntity : class {
        public RegisterEntity(string ns = null, Type baseType = null, string entityName = null) {
            XafTypesInfo.Instance.RegisterEntity(typeof(TEntity), ns, baseType, entityName);
        }
    }
}
