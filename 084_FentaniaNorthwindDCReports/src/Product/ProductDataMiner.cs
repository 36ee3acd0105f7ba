/*
 * Rebuilds the product report data on every call. Existing ProductDs objects in the parameters'
 * object space are emptied, deleted and committed. A new ProductDs is then created and filled with
 * one ProductSource row per product that matches the parameters' category filter, and a second
 * commit follows.
 */
using Fentania.Reports;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using Fentania.Northwind.DC.Classifiers;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.Northwind.DC.Documents;
using DevExpress.Data.Filtering;
using System.Collections;
using System.Linq;

namespace Fentania.Northwind.DC.Reports.Product
{
    public class ProductDataMiner : DataMinerOperationBase
    {
        /// <summary>
        /// Returns null for a wrong parameter type or a non-XPO object space.
        /// </summary>
        public override BaseReportDataSource GetDataOfReport(object reportParameters)
        {
            var parameters = reportParameters as ProductParameters;
            if (parameters == null)
                return null;
            var os = XPObjectSpace.FindObjectSpaceByObject(parameters);
            if (os == null || !(os is XPObjectSpace))
                return null;
            ProductDs dataSource = null;
            var objects = os.GetObjects<ProductDs>();
            if (objects.Count > 0)
            {
                foreach (var liqDs in objects)
                {
                    liqDs.DataObjects.Clear();
                }
            }
            // Deletion and commit happen before the new data source exists, so only one ProductDs
            // remains afterwards.
            os.Delete(objects);
            os.CommitChanges();
            dataSource = new ProductDs(((XPObjectSpace)os).Session) { Parameters = parameters };
            // Reading DataObjects seeds one empty row; this Clear removes it before the real rows
            // are added.
            dataSource.DataObjects.Clear();
            var objs = os.GetObjects<Fentania.Northwind.DC.Classifiers.Product>(GetCriteria(parameters));
            ProductSource ls;
            foreach (var obj in objs)
            {
                // A missing category or supplier becomes an empty string rather than null.
                ls = new ProductSource()
                {
                    Category = obj.Category == null ? string.Empty : obj.Category.Name,
                    Discontinued = obj.Discontinued,
                    Name = obj.Name,
                    QuantityPerUnit = obj.QuantityPerUnit,
                    ReorderLevel = obj.ReorderLevel,
                    Supplier = obj.Supplier == null ? string.Empty : obj.Supplier.Name,
                    UnitPrice = obj.UnitPrice,
                    UnitsInStock = obj.UnitsInStock,
                    UnitsOnOrder = obj.UnitsOnOrder,

                };
                dataSource.DataObjects.Add(ls);
            }
            os.CommitChanges();
            return dataSource;
        }
        /// <summary>
        /// Only the category condition is collected; with no categories selected the list stays
        /// empty and products are not filtered by category.
        /// </summary>
        private CriteriaOperator GetCriteria(ProductParameters parameters)
        {
            List<CriteriaOperator> operators = new List<CriteriaOperator>();
            AddInOperator(operators, parameters.Categories.ToList<Category>(), "Category");
            return CriteriaOperator.And(operators);
        }

        /// <summary>
        /// Adds `property In (list)` only for a non-null, non-empty list; e.g. two selected
        /// categories give `Category In (c1, c2)`.
        /// </summary>
        public void AddInOperator(List<CriteriaOperator> operators, IList bindingList, string propertyName)
        {
            if (bindingList != null && bindingList.Count > 0)
                operators.Add(new InOperator(propertyName, bindingList));
        }
    }
}
