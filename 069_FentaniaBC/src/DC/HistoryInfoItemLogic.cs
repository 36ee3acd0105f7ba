/*
 * Stamps a HistoryInfo with the current user name and local time at three points: construction
 * fills HistoryCreate, each save replaces HistoryModify, and deletion fills HistoryDelete.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.DC;

namespace Fentania.BC.DC {
    [DomainLogic(typeof(HistoryInfo))]
    public class HistoryInfoItemLogic : DomainLogicBase<HistoryInfo> {

        public HistoryInfoItemLogic(HistoryInfo instance) : base(instance) { }

        public void AfterConstruction() {
            Instance.HistoryCreate = new ActionInfo() { Executor = SecuritySystem.CurrentUserName, Date = DateTime.Now };
        }
        public void OnSaving() {
            // Runs on every save and overwrites the previous value, so only the latest save is
            // kept.
            Instance.HistoryModify = new ActionInfo() { Executor = SecuritySystem.CurrentUserName, Date = DateTime.Now };
        }
        public void OnDeleting() {
            Instance.HistoryDelete = new ActionInfo() { Executor = SecuritySystem.CurrentUserName, Date = DateTime.Now };
        }
    }
}
