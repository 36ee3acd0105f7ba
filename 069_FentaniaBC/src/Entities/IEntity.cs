using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;

namespace Fentania.BC.Entities {
    /// <summary>
    /// Base Domain Component Interface. 
    /// It usage is optionaly for describing hard typed Entity Object.
    /// </summary>
    [DomainComponent()]
    [DeferredDeletion(false)]
    public interface IEntity {

        #region Dynamic Properties collection for "draft" instanse only
        /// <summary>
        /// Text holder for dynamic properties of a draft instance; hidden and kept out of the
        /// generated persistent schema.
        /// </summary>
        [DynamicPropertiesProperty]
        [Browsable(false)]
        [NonPersistentDc]
        [FieldSize(-1)]
        [VisibleInLookupListView(false)]
        string DynamicPropertiesContainer { get; set; }
        #endregion
    }
}
