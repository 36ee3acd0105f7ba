/*
 * Domain logic for VersionMainObject stores only the id of the current version. Reading
 * RefCurrentVersion looks the version up through VersionHelper by RefLatestVersionId. Assigning it
 * writes the version's VersionId, or null when the reference is cleared.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Validation;
using Fentania.DC;
using Fentania.BC.Versioning;

namespace Fentania.FeatureCenter.Versioning
{
    [DomainLogic(typeof(VersionMainObject))]
    public class VersionMainObjectLogic : DomainLogicBase<VersionMainObject>
    {
        public VersionMainObjectLogic(VersionMainObject instance)
            : base(instance)
        {
        }

        public VersionObject RefCurrentVersion
        {
            get { return VersionHelper<VersionObject>.GetCurrentVersion(ObjectSpace, Instance.RefLatestVersionId); }
            set { Instance.RefLatestVersionId = value == null ? (Guid?)null : value.VersionId; }
        }
    }
}
