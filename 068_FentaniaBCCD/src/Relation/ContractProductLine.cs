using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.BC.Entities;
using Fentania.Base;
using Fentania.BC.CD.ITM;

namespace Fentania.BC.CD.Relation
{
    /// <summary>
    /// Строка товар-услуга договора
    /// </summary>
    [DomainComponent, XafDisplayName("Contract Product Line"), ImageName("BO_CD_ContractProductLine"), DeferredDeletion(false)]
    public interface ContractProductLine: HierarchicalClassifierItem, PeriodDateSupport
    {
        #region primary properties

        #region Relation

        /// <summary>
        /// Договор
        /// </summary>
        ProductContract Contract { get; set; }
        
        /// <summary>
        /// Купля/Продажа
        /// true - покупка
        /// false - Продажа
        /// </summary>
        bool Direction { get; set; }

        /// <summary>
        /// Группа номенклатуры
        /// </summary>
        GroupProduct ProductGroup { get; set; }

        /// <summary>
        /// Номенклатура
        /// </summary>
        [DataSourceProperty("ProductGroup.Products", DataSourcePropertyIsNullMode.SelectNothing)]
        Product Product { get; set; }

        #endregion


        #endregion


        #region back references
        #endregion

        #region operational properties
        #endregion

        #region reference properties
        #endregion

        #region calc properties
        #endregion

        #region overridden properties
        #endregion

        #region validation properties
        #endregion

        #region additional properties
        #endregion

        #region methods
        #endregion
    }
}
