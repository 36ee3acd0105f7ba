/*
 * Renders the items of a list as cards laid out in rows, with an optional pager below them. The
 * constructor stores the model, key member, data and template helper, then builds the pager, whose
 * page size is columns times rows. Refresh runs on Init. It clears the children, works out the
 * half-open index window for the current page, and fills row panels with one template-based card
 * per item. A client callback delivers an item id string to ProcessAction, which finds the
 * matching item by its Guid Oid and raises OnItemClick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Layout;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp;
using Fentania.Editors.Web.Model;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Web.ASPxPager;

namespace Fentania.Editors.Web {
    public class ASPxCardListEditorControl : Panel, INamingContainer,IXafCallbackHandler {
        private IList _dataSource;
        /// <summary>
        /// _startIndex and _endIndex form a half-open window [start, end) of DataSource indexes
        /// rendered on the current page; BindPager recomputes them before every fill.
        /// </summary>
        private int _startIndex;
        private int _endIndex;
        private IMemberInfo _keyMember;
        private TemplateResolverHelper _helper;

        /// <summary>
        /// CardListViewModel and DataSource must be assigned before CreatePager, which reads the
        /// model's layout and the item count; a null dataSource makes the DataSource setter throw.
        /// </summary>
        public ASPxCardListEditorControl(IModelCardListEditor model, IMemberInfo keyMember, IList dataSource,TemplateResolverHelper helper) {
            CardListViewModel = model;
            _keyMember = keyMember;
            DataSource = dataSource;
            _helper = helper;
            CreatePager();
        }

        public IList DataSource {
            get {
                return _dataSource;
            }
            set {
                _dataSource = value;
                // Resets the window end to the full list; BindPager narrows it again on the next
                // Refresh.
                _endIndex = _dataSource.Count;
            }
        }
        public DevExpress.Web.ASPxPager.ASPxPager Pager { get; private set; }
        public IObjectSpace ObjectSpace { get; set; }
        public event EventHandler<CardListEditorClickEventArgs> OnItemClick;
        public IModelCardListEditor CardListViewModel { get; set; }
        /// <summary>
        /// The parameter is an item id string; an id that matches no item is ignored without
        /// raising the event.
        /// </summary>
        public void ProcessAction(string parameter) {
            object clickedItem = FindItemByID(parameter);
            if(clickedItem == null) {
                return;
            }
            RaiseItemClick(clickedItem);
        }
        /// <summary>
        /// Rebuilds every card from scratch. ItemCount is updated even when the pager is hidden, so
        /// the page count stays correct if UsePager is switched on later.
        /// </summary>
        public void Refresh() {
            this.Controls.Clear();
            FillCards();
            Pager.ItemCount = DataSource.Count;
            if(!CardListViewModel.UsePager) {
                return;
            }
            this.Controls.Add(Pager);
        }

        /// <summary>
        /// Building the children during Init adds the view-state-enabled pager early in the page
        /// life cycle.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            Refresh();
        }
        private void RaiseItemClick(object item) {
            if(OnItemClick == null)
                return;
            CardListEditorClickEventArgs args = new CardListEditorClickEventArgs() {
                ItemClicked = item,
            };
            OnItemClick(this, args);
        }
        /// <summary>
        /// Linear scan that returns the first item whose Oid, in the Guid's default hyphenated
        /// string form, equals ID. Items that are neither BaseObject nor DCBaseObject never match.
        /// </summary>
        private object FindItemByID(string ID) {
            if(DataSource == null) {
                return null;
            }
            foreach(object item in DataSource) {
                if(item is BaseObject) {
                    Guid id = (item as BaseObject).Oid;
                    if(id.ToString() == ID) {
                        return item;
                    }
                }
                if(item is DCBaseObject) {
                    if((item as DCBaseObject).Oid.ToString() == ID) {
                        return item;
                    }
                }
            }
            return null;
        }

        private void CreatePager() {
            DevExpress.Web.ASPxPager.ASPxPager pager = new DevExpress.Web.ASPxPager.ASPxPager();
            pager.ID = "ASPxPager";
            pager.ItemCount = DataSource.Count;
            pager.EnableViewState = true;
            Pager = pager;
            Pager.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            // Invalid column or row counts are written back into the model itself. For example, 4
            // columns and 0 rows becomes 4 columns and 3 rows, giving 12 cards per page, which is
            // stored both in the pager and in the model's PageSize. The cast throws if the model
            // is not an IModelListViewWeb.
            if(CardListViewModel.CardsColumns < 1) {
                CardListViewModel.CardsColumns = 3;
            }
            if(CardListViewModel.CardsRows < 1) {
                CardListViewModel.CardsRows = 3;
            }
            int pageSize = CardListViewModel.CardsColumns * CardListViewModel.CardsRows;
            if(pageSize > 0)
                ((IModelListViewWeb)CardListViewModel).PageSize = Pager.ItemsPerPage = pageSize;

        }
        private void BindPager() {
            // Example: page 2 with 9 per page starts at 18; with 25 items the end is min(27, 25) =
            // 25.
            _startIndex = Pager.PageIndex * Pager.ItemsPerPage;
            if(CardListViewModel.UsePager) {
                _endIndex = _startIndex + Pager.ItemsPerPage < this.DataSource.Count ? _startIndex + Pager.ItemsPerPage : this.DataSource.Count;
            } else {
                _endIndex = this.DataSource.Count;
            }
            // A page index of -1 overrides paging and shows the whole list.
            if(Pager.PageIndex != -1)
                return;
            _startIndex = 0;
            _endIndex = this.DataSource.Count;

        }
        /// <summary>
        /// A new row panel is started once the current one holds CardsColumns cards, and the last
        /// row is added even when it is partial or empty. For example, 7 items in 3 columns give
        /// rows of 3, 3 and 1. A lone item gets Position.Last, because the last check overwrites
        /// First.
        /// </summary>
        private void FillCards() {
            BindPager();
            System.Web.UI.WebControls.Panel rowPanel = new System.Web.UI.WebControls.Panel();
            rowPanel.CssClass = "rowPanel";
            Position objectPositionOnPage;
            int columnsCount = 0;
            for(int i = _startIndex; i < _endIndex; i++) {
                objectPositionOnPage = Position.Middle;
                if(i == _startIndex) {
                    objectPositionOnPage = Position.First;
                }
                if(i == _endIndex - 1) {
                    objectPositionOnPage = Position.Last;
                }
                if(columnsCount == CardListViewModel.CardsColumns) {
                    Controls.Add(rowPanel);
                    rowPanel = new System.Web.UI.WebControls.Panel();
                    rowPanel.CssClass = "rowPanel";
                    columnsCount = 0;
                }
                rowPanel.Controls.Add(GetCard(i, objectPositionOnPage));
                columnsCount++;
            }
            Controls.Add(rowPanel);
        }
        private System.Web.UI.Control GetCard(int index, Position positionOnPage) {
            CustomPanel panel = new CustomPanel() { CssClass = "cardPanel" };
            // Each card takes an equal share of the row, rounded to 3 decimals; for example, 3
            // columns give 33.333%.
            panel.Width = System.Web.UI.WebControls.Unit.Percentage(Math.Round(100.0 / CardListViewModel.CardsColumns, 3));
            // A fresh template instance is created for every card; if the helper has no template
            // path, it yields null and rendering stops with guidance.
            Control control = _helper.CreateCardListEditorTemplateCore();
            if(control == null)
                throw new Exception("Path to template is not specified!\r\nSpecify the path in model in the appropriate form.\r\nHere (using ObjectFormatter): Options > CustomTemplates > CardListEditor > Resolver(CardListEditor) > TemplatePath (e.g.: «{0:Model.Id}/Default.ascx»).\r\nOr here (using direct path): Views > YourProject > YourObject_ListView > CardTemplatePath (e.g. «~\\Templates\\CardTemplate.ascx»)");
            ((ICardTemplate)control).SetupCurrentObject(this,DataSource[index], index, DataSource.Count, positionOnPage, _keyMember);
            panel.Controls.Add(control);
            return panel;
        }
    }
}
