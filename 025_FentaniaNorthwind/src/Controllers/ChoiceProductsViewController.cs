/*
 * Lets a user pick several products in a popup and appends one order line per product to the order
 * whose nested order-lines list is shown. The base class supplies the lookup popup;
 * InitializeComponent configures it for Product over nested OrderDetails list views, and Choice
 * builds the lines.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using Fentania.Northwind.Documents;
using Fentania.Northwind.Classifiers;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Northwind.Controllers
{
    public class ChoiceProductsViewController : MultipleLookupViewController
    {
        private IContainer components;
        private PopupWindowShowAction fillOrderDetailsFromProductsAction;

        public ChoiceProductsViewController()
        {
            InitializeComponent();

            RegisterActions(components);
        }

        protected override void Choice(PopupWindowShowActionExecuteEventArgs args)
        {
            try
            {
                // Only a property-bound nested list has a master object; any other list view is
                // left untouched.
                PropertyCollectionSource pcs = View.CollectionSource as PropertyCollectionSource;
                if (pcs == null)
                    return;

                Order currentOrder = pcs.MasterObject as Order;
                if (currentOrder == null)
                    return;

                // Each line copies the product's price at selection time; a selected object that
                // is not a Product throws InvalidCastException, which is rewrapped below.
                foreach (Product product in args.PopupWindow.View.SelectedObjects)
                {
                    OrderDetails newDetail = ObjectSpace.CreateObject<OrderDetails>();
                    newDetail.Product = product;
                    newDetail.UnitPrice = product.UnitPrice;
                    currentOrder.OrderDetails.Add(newDetail);
                }
            }
            catch(InvalidCastException ex) { throw new Exception("Error in Fentania.Northwind.Controllers.ChoiceProductsViewController.", ex); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.fillOrderDetailsFromProductsAction = new PopupWindowShowAction(this.components);
            // 
            // fillOrderDetailsFromProductsAction
            // 
            this.fillOrderDetailsFromProductsAction.AcceptButtonCaption = null;
            this.fillOrderDetailsFromProductsAction.CancelButtonCaption = null;
            this.fillOrderDetailsFromProductsAction.Caption = "Choice Products";
            this.fillOrderDetailsFromProductsAction.Category = "ObjectsCreation";
            this.fillOrderDetailsFromProductsAction.Id = "FillOrdersDetailsFromProducts";
            // 
            // ChoiceProductsViewController
            // 
            this.LookupObjectsAction = this.fillOrderDetailsFromProductsAction;
            this.LookupObjectType = typeof(Product);
            this.TargetObjectType = typeof(OrderDetails);
            this.TargetViewNesting = Nesting.Nested;
            this.TargetViewType = ViewType.ListView;
        }
    }
}
