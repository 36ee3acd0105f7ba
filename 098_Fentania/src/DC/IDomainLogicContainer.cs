/*
 * Collects logic objects registered on an instance and lists them as Logics.
 */
using System;
using DevExpress.ExpressApp.DC;
using System.Collections.Generic;

namespace Fentania.DC
{
    public interface IDomainLogicContainer
    {
        void RegisterDomainLogic(object logic);
        IEnumerable<Object> Logics { get; }
    }
}
