/*
 * Contract for objects that carry an aggregated list of docflow notes; it is a non-persistent
 * domain component and extends INotesSupport.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.Base;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using Fentania.BC.DC;
using DevExpress.Persistent.BaseImpl;

namespace Fentania.Docflow.DC
{
    [DomainComponent, NonPersistentDc]
    public interface IDocflowNotesSupport : INotesSupport
    {
        /// <summary>
        /// The Notes attribute marks this list as the notes collection, and Aggregated makes the
        /// notes part of their owner.
        /// </summary>
        [Notes, DevExpress.ExpressApp.DC.Aggregated]
        IList<IDocflowNote> DocflowNotes { get; }
    }
}
