/*
 * Supplies the domain logic for IVersionSupport, where each version is its own record. All
 * versions of one object share a VersionId, and VersionActualFrom and VersionActualTo bound the
 * period in which each was current. Saving, lookup and history calls delegate to VersionHelper.
 * This class stamps version data on new objects, links a new version to its predecessor, and
 * deletes by marking the current version rather than removing it.
 */
using System;
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

using Fentania.BC.DC;
using Fentania.DC;

namespace Fentania.BC.Versioning {

	[DomainLogic(typeof(IVersionSupport))]
	public class IVersionSupport_Logic : DomainLogicBase<IVersionSupport> {

		public IVersionSupport_Logic(IVersionSupport instance) : base(instance) { }

		public IVersionSupport SaveAsNewVersion(DateTime? createTime, string comment = null) {
			return VersionHelper<IVersionSupport>.SaveAsNewVersion(Instance, createTime, comment);
		}

		public IVersionSupport GetLatestVersion() {
			return VersionHelper<IVersionSupport>.GetLatestVersion(Instance);
		}


		public IVersionSupport GetSpecificVersion(DateTime date) {
			return VersionHelper<IVersionSupport>.GetSpecificVersion(ObjectSpace, Instance.VersionId, date);
		}

		public IList<IVersionSupport> GetHistory() {
			return VersionHelper<IVersionSupport>.GetHistory(Instance);
		}


		/// <summary>
		/// Only a version with no VersionActualTo is marked, and its period is closed at the given
		/// date. Called on an older version, it forwards to the latest version found.
		/// </summary>
		public void Delete(DateTime? date = null, string comment = null) {
			if(!Instance.VersionActualTo.HasValue) {
				if(Instance.VersionChange != VersionChangeType.Delete) {
					Instance.VersionIsArchive = true;
					Instance.VersionIsDeleted = true;
					Instance.VersionActualTo = VersionHelper<IVersionSupport>.GetActualToDate(date, Instance.VersionActualFrom);
					Instance.VersionChange = VersionChangeType.Delete;
					Instance.VersionUser = SecuritySystem.CurrentUserName;
					Instance.VersionComment = comment;
				}
			} else {
				IVersionSupport latest = Instance.GetLatestVersion();
				if(latest != null)
					latest.Delete(date, comment);
			}
		}

		/// <summary>
		/// Instance is the new clone and prev is the version it replaces. The clone takes prev's
		/// VersionId and starts at the switch-over date, while prev is archived with
		/// VersionActualTo set to that same moment, so the two periods meet with no gap. prev is
		/// reloaded first so the changes apply to its current state in this object space.
		/// </summary>
		public void InitNewVersionData(IVersionSupport prev, DateTime? date = null, string comment = null) {
			prev = (IVersionSupport)ObjectSpace.ReloadObject(prev);
			Instance.VersionActualFrom = VersionHelper<IVersionSupport>.GetActualToDate(date, prev.VersionActualFrom);
			Instance.VersionChange = VersionChangeType.Edit;
			Instance.VersionId = prev.VersionId;
			Instance.VersionUser = SecuritySystem.CurrentUserName;
			Instance.VersionComment = comment;

			prev.VersionIsArchive = true;
			prev.VersionActualTo = Instance.VersionActualFrom;
		}

		/// <summary>
		/// A fresh VersionId starts a new version chain, and the object counts as current from its
		/// creation time.
		/// </summary>
		public void AfterConstruction() {
			Instance.VersionId = Guid.NewGuid();
			Instance.VersionActualFrom = DateTime.Now;
			Instance.VersionIsArchive = false;
			Instance.VersionIsDeleted = false;
			Instance.VersionUser = SecuritySystem.CurrentUserName;
		}

		public bool IsNotNew() {
			return !ObjectSpace.IsNewObject(Instance);
		}
	}
}
