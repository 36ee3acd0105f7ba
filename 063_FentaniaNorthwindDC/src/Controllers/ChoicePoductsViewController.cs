/*
 * View controller that lets the user pick Products in a popup. For each pick it adds one
 * OrderDetails line to the Order that is the master of a nested OrderDetails list view.
 * InitializeComponent sets the popup action and the lookup and target types, and Choice receives
 * the popup's selection.
 */
namespace Fentania.Northwind.DC.Controllers
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using Fentania.Northwind.DC.Classifiers;
    using Fentania.Northwind.DC.Documents;

    public class ChoicePoductsViewController : MultipleLookupViewController
    {
        private System.ComponentModel.IContainer components;
        private PopupWindowShowAction fillOrderDetailsFromProductsAction;

        public ChoicePoductsViewController()
        {
            this.InitializeComponent();
            base.RegisterActions(this.components);
        }
        #region hook_Choice

        protected override void Choice(PopupWindowShowActionExecuteEventArgs args)
        {
            // Only a property collection, a list nested under a master object, has an Order to add
            // lines to; anything else is ignored.
            PropertyCollectionSource source = base.View.CollectionSource as PropertyCollectionSource;
            if (null == source)
            {
                return;
            }
            Order mainObject = source.MasterObject as Order;
            if (null == mainObject)
            {
                return;
            }
            foreach (Product p in  args.PopupWindow.View.SelectedObjects)
            {
                OrderDetails d = base.ObjectSpace.CreateObject<OrderDetails>();
                d.Product = p;
                // Each new line starts with the product's unit price at the time of choosing.
                d.UnitPrice = p.UnitPrice;
                mainObject.OrderDetails.Add(d);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fillOrderDetailsFromProductsAction = new PopupWindowShowAction(this.components);
            this.fillOrderDetailsFromProductsAction.AcceptButtonCaption = null;
            this.fillOrderDetailsFromProductsAction.CancelButtonCaption = null;
            this.fillOrderDetailsFromProductsAction.Caption = "Choice Products";
            this.fillOrderDetailsFromProductsAction.Category = "ObjectsCreation";
            this.fillOrderDetailsFromProductsAction.ConfirmationMessage = null;
            this.fillOrderDetailsFromProductsAction.Id = "FillOrdersDetailsFromProducts";
            this.fillOrderDetailsFromProductsAction.ImageName = null;
            this.fillOrderDetailsFromProductsAction.Shortcut = null;
            this.fillOrderDetailsFromProductsAction.Tag = null;
            this.fillOrderDetailsFromProductsAction.TargetObjectsCriteria = null;
            this.fillOrderDetailsFromProductsAction.TargetViewId = null;
            this.fillOrderDetailsFromProductsAction.ToolTip = null;
            this.fillOrderDetailsFromProductsAction.TypeOfView = null;

            base.LookupObjectsAction = this.fillOrderDetailsFromProductsAction;
            base.LookupObjectType = typeof(Product);
            base.TargetObjectType = typeof(OrderDetails);
            base.TargetViewNesting = Nesting.Nested;
            base.TargetViewType = ViewType.ListView;
            base.TypeOfView = typeof(ListView);
        }
    }
}
