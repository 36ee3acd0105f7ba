/*
 * Links a master view to a details view. While the relation is active, each change of the master's
 * current object, selection or committed data recomputes a criterion from the master object and
 * applies it to the details. A details ListView gets the criterion as a keyed collection-source
 * filter. A details DetailView is moved to the master object itself or to the first object
 * matching the criterion. Dispose deactivates the relation, detaches it from its controller and
 * drops both views.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;

namespace Fentania
{
    [System.Diagnostics.DebuggerDisplay("{MasterView}, {DetailsView}, {RelationCriteria}")]
    public class ViewsRelation : IDisposableExt
    {

        private ViewsRelationsController _controller;

        public bool UseCurrentObject { get; private set; }

        public View MasterView { get; private set; }
        public View DetailsView { get; private set; }
        public string RelationCriteria { get; private set; }
        /// <summary>
        /// Changes of its combined result call OnActivated or OnDeactivated through
        /// Active_ResultValueChanged. Setting the "Disposing" key to false is how disposal switches
        /// the relation off.
        /// </summary>
        public BoolList Active { get; private set; }

        public ViewsRelation(View master, View details, string relationCriteria, bool useCurrentObject = false)
        {
            UseCurrentObject = useCurrentObject;
            if (master == null) throw new ArgumentNullException("master");
            if (details == null) throw new ArgumentNullException("details");
            MasterView = master;
            DetailsView = details;
            RelationCriteria = relationCriteria;
            Active = new BoolList(false);
            Active.ResultValueChanged += Active_ResultValueChanged;
        }

        public event EventHandler<System.ComponentModel.HandledEventArgs> ContextChanging;
        protected void OnContextChanging(HandledEventArgs e)
        {
            if (ContextChanging != null)
                ContextChanging(this, e);
        }

        public event EventHandler<EventArgs> ContextChanged;
        protected void OnContextChanged(EventArgs e)
        {
            if (ContextChanged != null)
                ContextChanged(this, e);
        }

        internal void SetController(ViewsRelationsController controller)
        {
            _controller = controller;
        }

        protected virtual void OnActivated()
        {
            // Both views' Disposing events share one handler, so disposing either view deactivates
            // the relation.
            MasterView.Disposing += MasterView_Disposing;
            DetailsView.Disposing += MasterView_Disposing;
            MasterView.CurrentObjectChanged += MasterView_CurrentObjectChanged;
            MasterView.ObjectSpace.Committed += ObjectSpace_Committed;
            MasterView.ObjectSpace.ObjectReloaded += ObjectSpaceOnObjectReloaded;
            var listView = MasterView as ListView;
            if (listView != null)
                listView.SelectionChanged += listView_SelectionChanged;
            // Commits in the details space refresh the details first and then reload the master's
            // object space.
            DetailsView.ObjectSpace.Committed += DetailsView_ObjectSpace_Committed;
            ViewRefresh();
        }

        private void MasterView_Disposing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Active["Disposing"] = false;
        }

        protected virtual void OnDeactivated()
        {
            MasterView.Disposing -= MasterView_Disposing;
            DetailsView.Disposing -= MasterView_Disposing;
            if (MasterView != null)
            {
                MasterView.CurrentObjectChanged -= MasterView_CurrentObjectChanged;
                if (MasterView.ObjectSpace != null)
                {
                    MasterView.ObjectSpace.Committed -= ObjectSpace_Committed;
                    MasterView.ObjectSpace.ObjectReloaded -= ObjectSpaceOnObjectReloaded;
                }
                var listView = MasterView as ListView;
                if (listView != null)
                    listView.SelectionChanged -= listView_SelectionChanged;
            }
            if (DetailsView != null)
            {
                if (DetailsView.ObjectSpace != null)
                    DetailsView.ObjectSpace.Committed -= DetailsView_ObjectSpace_Committed;
                // Removes this relation's filter, so the details list is no longer restricted by
                // the deactivated master.
                var detailsListView = DetailsView as ListView;
                if (detailsListView != null)
                    detailsListView.CollectionSource.Criteria.Remove(CriteriaKey);
            }
            ViewRefresh();
        }
        private void Active_ResultValueChanged(object sender, BoolValueChangedEventArgs e)
        {
            if (e.NewValue)
                OnActivated();
            else
                OnDeactivated();
        }

        private void DetailsView_ObjectSpace_Committed(object sender, EventArgs e)
        {
            ViewRefresh();
            // Refreshing the master space lets master rows show values saved through the details.
            // The check skips this once the master or its space is gone.
            if (MasterView == null || MasterView.ObjectSpace == null || MasterView.ObjectSpace.IsDisposed)
                return;
            MasterView.ObjectSpace.Refresh();
        }

        private void listView_SelectionChanged(object sender, EventArgs e)
        {
            ViewRefresh();
        }

        private void ObjectSpace_Committed(object sender, EventArgs e)
        {
            ViewRefresh();
        }

        private void MasterView_CurrentObjectChanged(object sender, EventArgs e)
        {
            ViewRefresh();
        }

        /// <summary>
        /// One key per master view id: master "Order_ListView" gives "Relation: Order_ListView".
        /// Relations from different masters can therefore filter the same details list without
        /// overwriting each other.
        /// </summary>
        private string CriteriaKey
        {
            get { return String.Format("Relation: {0}", MasterView.Id); }
        }

        protected virtual void ViewRefresh()
        {
            if (IsDisposed) return;
            ViewRefreshCore();
        }

        protected virtual void ViewRefreshCore()
        {
            DevExpress.Data.Filtering.CriteriaOperator criteriaOperator;
            Object masterObject;
            Object detailObject;
            // Any exception while reading or parsing falls back to the "False" criterion, which
            // matches no objects, as a null master object also does.
            try
            {
                masterObject = MasterView.CurrentObject;
                // detailObject is the master object as loaded in the details object space.
                // ObjectFormatter.Format first fills the criterion text from the master's
                // properties, and detailObject is then passed as the value for up to three
                // positional parameters. For example, "[Customer] = ?" selects details whose
                // Customer is the master object.
                detailObject = DetailsView.ObjectSpace.GetObject(masterObject);
                criteriaOperator = (masterObject == null)
                                       ? DevExpress.Data.Filtering.CriteriaOperator.Parse("False")
                                       : DevExpress.Data.Filtering.CriteriaOperator.TryParse(
                                           DevExpress.Persistent.Base.ObjectFormatter.Format(RelationCriteria, masterObject),
                                           detailObject, detailObject, detailObject);
            }
            catch
            {
                criteriaOperator = DevExpress.Data.Filtering.CriteriaOperator.Parse("False");
            }

            // Subscribers to ContextChanging can set Handled to skip the built-in filtering.
            // ContextChanged is raised either way.
            var e = new HandledEventArgs();
            OnContextChanging(e);
            if (e.Handled == false)
            {
                var detailsListView = DetailsView as ListView;
                if (detailsListView != null)
                {
                    // Criteria changes are wrapped in BeginUpdateCriteria and EndUpdateCriteria,
                    // so they apply as one update.
                    detailsListView.CollectionSource.BeginUpdateCriteria();
                    var criteriaKey = CriteriaKey;
                    // An inactive relation or a null criterion removes the key instead, leaving
                    // the list unfiltered by this master.
                    if ((bool) Active && ReferenceEquals(criteriaOperator, null) == false)
                    {
                        detailsListView.CollectionSource.Criteria[criteriaKey] = criteriaOperator;
                    }
                    else
                    {
                        detailsListView.CollectionSource.Criteria.Remove(criteriaKey);
                    }
                    detailsListView.CollectionSource.EndUpdateCriteria();
                }
                var detailsDetailView = DetailsView as DetailView;
                if (detailsDetailView != null)
                {
                    var refreshView = false;
                    // With UseCurrentObject, the details show the master object fetched into their
                    // own space. When that object is already current, refreshView makes the view
                    // call Refresh.
                    if (UseCurrentObject)
                    {
                        var detailsObject = detailsDetailView.ObjectSpace.GetObject(MasterView.CurrentObject);
                        refreshView = detailsDetailView.CurrentObject == detailsObject;
                        if ((bool) Active)
                        {
                            detailsDetailView.CurrentObject = detailsObject;
                        }
                    }
                    else if ((bool) Active && ReferenceEquals(criteriaOperator, null) == false)
                    {
                        // Otherwise, the first object matching the criterion becomes current.
                        // Refresh runs when the current object has no match left, or when the
                        // first match is already current. With no match, the current object is
                        // kept.
                        var objects = detailsDetailView.ObjectSpace.GetObjects(detailsDetailView.ObjectTypeInfo.Type, criteriaOperator);
                        refreshView = ((detailsDetailView.CurrentObject != null) && (objects.Count == 0)) || ((objects.Count > 0) && (objects[0] == detailsDetailView.CurrentObject));
                        if (objects.Count > 0)
                            detailsDetailView.CurrentObject = objects[0];
                    }
                    if (refreshView)
                        detailsDetailView.Refresh();
                }
            }
            OnContextChanged(new EventArgs());
        }

        private void ObjectSpaceOnObjectReloaded(object sender, ObjectManipulatingEventArgs objectManipulatingEventArgs)
        {
            // A reload in the master space refreshes the details DetailView's object space; a
            // details ListView is not touched here.
            var detailsDetailView = DetailsView as DetailView;
            if (detailsDetailView != null && detailsDetailView.ObjectSpace != null)
            {
                detailsDetailView.ObjectSpace.Refresh();
            }
        }

        public virtual void Dispose()
        {
            // IsDisposed is set first, so any OnDeactivated raised by the next line finds
            // ViewRefresh returning at once. Active is flipped before the views are cleared
            // because OnDeactivated still reads them.
            if (IsDisposed) return;
            IsDisposed = true;
            Active["Disposing"] = false;
            if (_controller != null)
                _controller.Relations.Remove(this);
            MasterView = null;
            DetailsView = null;
            Active.ResultValueChanged -= Active_ResultValueChanged;
        }

        public bool IsDisposed { get; private set; }
    }
}
