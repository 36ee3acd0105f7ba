/*
 * A persisted XPO record of one managed operation run. It holds start, update and end times, step
 * and percentage progress, status, message, description, an optional log link, and the user and
 * host. Records form a tree: ParentProcess and ChildProcess are the two ends of one association.
 * The same links are exposed through ITreeNode so tree editors can show sub-processes.
 * GetRootStorage climbs the parent chain to the top record. New instances start as Created with
 * runtime status Executing.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.Persistent.Base.General;
using System.ComponentModel;
using DevExpress.Xpo.DB;
using DevExpress.ExpressApp.Xpo;
using Fentania.Utils;
using Fentania.Base;
using DevExpress.Persistent.Base;
using Fentania.Model.NodeGenerators;

namespace Fentania.ManagedOperations {
    /// <summary>
    /// With deferred deletion off, deleting a record removes its row instead of marking it as
    /// deleted. The three CreateDetailView attributes declare extra detail views under those ids,
    /// besides the default one.
    /// </summary>
    [DeferredDeletion(false)]
    [ImageName("ManagedOperation")]
    [CreateDetailView(Id = "ManagedOperationStorage_DetailView_Process"), CreateDetailView(Id = "ManagedOperationStorage_DetailView_Marquee"), CreateDetailView(Id = "ManagedOperationStorage_DetailView_SubProcess")]
    public class ManagedOperationStorage : BaseObject, ITreeNode {
        public ManagedOperationStorage(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database. Loaded records therefore keep their stored Status and RuntimeStatus.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
            Status = ManagedOperationStatus.Created;
            RuntimeStatus = ManagedOperationRuntimeStatus.Executing;
        }
        /// <summary>
        /// "{0:G}" shows the general date and long time pattern of the current culture.
        /// </summary>
        [CustomAttribute("DisplayFormat", "{0:G}")]
        public DateTime UpdateTime {
            get { return GetPropertyValue<DateTime>("UpdateTime"); }
            set { SetPropertyValue<DateTime>("UpdateTime", value); }
        }
        [CustomAttribute("DisplayFormat", "{0:G}")]
        public DateTime StartTime {
            get { return GetPropertyValue<DateTime>("StartTime"); }
            set { SetPropertyValue<DateTime>("StartTime", value); }
        }
        [CustomAttribute("DisplayFormat", "{0:G}")]
        public DateTime EndTime {
            get { return GetPropertyValue<DateTime>("EndTime"); }
            set { SetPropertyValue<DateTime>("EndTime", value); }
        }
        [MemberDesignTimeVisibility(false)]
        public int CurrentStep {
            get { return GetPropertyValue<int>("CurrentStep"); }
            set { SetPropertyValue<int>("CurrentStep", value); }
        }
        [MemberDesignTimeVisibility(false)]
        public int TotalStep {
            get { return GetPropertyValue<int>("TotalStep"); }
            set { SetPropertyValue<int>("TotalStep", value); }
        }
        /// <summary>
        /// The name column is limited to 1000 characters, while Message and Description use
        /// Size(-1), which maps to an unlimited-length column.
        /// </summary>
        [CustomAttribute("RowCount", "0"), Size(1000)]
        public string NameProcess {
            get { return GetPropertyValue<string>("NameProcess"); }
            set { SetPropertyValue<string>("NameProcess", value); }
        }
        [MemberDesignTimeVisibility(false)]
        public Guid GuidProcess {
            get { return GetPropertyValue<Guid>("GuidProcess"); }
            set { SetPropertyValue<Guid>("GuidProcess", value); }
        }
        /// <summary>
        /// Progress is shown with a percent sign, but the setter does not clamp it; a value of 150
        /// is stored and displayed as "150%".
        /// </summary>
        [CustomAttribute("DisplayFormat", "{0}%")]
        public int Progress {
            get { return GetPropertyValue<int>("Progress"); }
            set { SetPropertyValue<int>("Progress", value); }
        }
        public ManagedOperationStatus Status {
            get { return GetPropertyValue<ManagedOperationStatus>("Status"); }
            // The stored status is read first and written only when it differs. Assigning the
            // current status again leaves the object untouched.
            set {
                ManagedOperationStatus oldValue = GetPropertyValue<ManagedOperationStatus>("Status");
                if (oldValue != value) {
                    SetPropertyValue<ManagedOperationStatus>("Status", value);
                }
            }
        }
        [Browsable(false)]
        public ManagedOperationRuntimeStatus? RuntimeStatus {
            get { return GetPropertyValue<ManagedOperationRuntimeStatus?>("RuntimeStatus"); }
            set { SetPropertyValue<ManagedOperationRuntimeStatus?>("RuntimeStatus", value); }
        }
        [CustomAttribute("RowCount", "0"), Size(-1)]
        public string Message {
            get { return GetPropertyValue<string>("Message"); }
            set { SetPropertyValue<string>("Message", value); }
        }
        [MemberDesignTimeVisibility(false)]
        public Boolean IsSaveLog {
            get { return GetPropertyValue<bool>("IsSaveLog"); }
            set { SetPropertyValue<Boolean>("IsSaveLog", value); }
        }
        [CustomAttribute("RowCount", "3"), Size(-1)]
        public string Description {
            get { return GetPropertyValue<string>("Description"); }
            set { SetPropertyValue<string>("Description", value); }
        }
        public LogStorage LogStorage {
            get { return GetPropertyValue<LogStorage>("LogStorage"); }
            set { SetPropertyValue<LogStorage>("LogStorage", value); }
        }
        /// <summary>
        /// ParentProcess and ChildProcess share one unnamed association. ParentProperty and
        /// ChildrenProperty mark them as the tree's parent and children links. Aggregated makes
        /// children part of the parent, so they are deleted with it.
        /// </summary>
        [Association, ParentProperty, MemberDesignTimeVisibility(false)]
        public ManagedOperationStorage ParentProcess {
            get { return GetPropertyValue<ManagedOperationStorage>("ParentProcess"); }

            set { SetPropertyValue<ManagedOperationStorage>("ParentProcess", value); }
        }
        [ChildrenProperty, Association, Aggregated]
        public XPCollection<ManagedOperationStorage> ChildProcess {
            get { return GetCollection<ManagedOperationStorage>("ChildProcess"); }
        }
        /// <summary>
        /// The explicit ITreeNode members map the tree contract onto the persistent properties:
        /// Children to ChildProcess, Name to NameProcess and Parent to ParentProcess.
        /// </summary>
        IBindingList ITreeNode.Children {
            get { return this.ChildProcess; }
        }
        string ITreeNode.Name {
            get { return this.NameProcess; }
        }
        ITreeNode ITreeNode.Parent {
            get { return this.ParentProcess; }
        }
        public string UserName {
            get { return GetPropertyValue<string>("UserName"); }
            set { SetPropertyValue<String>("UserName", value); }
        }
        public String HostName {
            get { return GetPropertyValue<string>("HostName"); }
            set { SetPropertyValue<String>("HostName", value); }
        }
        /// <summary>
        /// The nullable Index is captioned "#"; null means no position has been assigned.
        /// </summary>
        [DisplayName("#")]
        public int? Index {
            get { return GetPropertyValue<int?>("Index"); }
            set { SetPropertyValue<int?>("Index", value); }
        }
        /// <summary>
        /// Follows ParentProcess links until one is null. For sub-process C under B under root A,
        /// it returns A; called on a root record, it returns that record itself.
        /// </summary>
        public ManagedOperationStorage GetRootStorage() {
            ManagedOperationStorage res = this;
            while (res.ParentProcess != null) {
                res = res.ParentProcess;
            }
            return res;
        }
    }
}
