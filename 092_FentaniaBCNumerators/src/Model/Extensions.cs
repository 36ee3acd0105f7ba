using System;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

using Fentania.Model;
using Fentania.BC.Model;
using Fentania.BC.Numerators.Model;

namespace Fentania.BC.Numerators.Model
{
    public static class Extensions
    {
        /// <summary>
        /// Расширяет IModelApplication экземпляром IModelBCNumerators.
        /// </summary>
        [Obsolete(@"Use Numerators()", true)]
        public static IModelBCNumerators FentaniaBCNumerators(this IModelApplication application)
        {
            // This cast assumes the BC node also implements IModelBCNumerators, which the
            // interface extender registered by the module provides.
            return (IModelBCNumerators)application.Fentania().BC();
        }

        /// <summary>
        /// Расширяет IModelFentaniaBC экземпляром IModelBCNumerators.
        /// </summary>
        public static IModelBCNumerators Numerators(this IModelFentaniaBC bc)
        {
            // The cast succeeds only after ExtendModelInterfaces has added IModelBCNumerators to
            // IModelFentaniaBC.
            return (IModelBCNumerators)bc;
        }
    }
}
