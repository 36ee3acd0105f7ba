/*
 * Abstract non-persistent parameters object for a report. It holds a required name and a start and
 * end moment, and turns them into a query filter and a sort order. Derived classes override
 * GetCriteria to collect filter parts in a list and join them with AND. AddInOperator turns a
 * multi-value selection into one of those parts. GetSorting gives no sort order unless it is
 * overridden.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

namespace Fentania.Reports.Xpo
{
    /// <summary>
    /// Базовые параметры формирвоания отчетов.
    /// </summary>
    [NonPersistent, Custom("Caption", "Базовые параметры формирования отчета"), DefaultProperty("Name")]
    public abstract class BaseParameters : BaseReportObject
    {
        protected BaseParameters(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// The Save context means the rule is checked when the object is saved, so a parameters
        /// object with an empty name fails validation at that point.
        /// </summary>
        [DisplayName("Наименование"), RuleRequiredField("BaseParameters_Name", DefaultContexts.Save)]
        public string Name
        {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue<string>("Name", value); }
        }

        /// <summary>
        /// Both the display format and the edit mask stop at minutes, so seconds are neither shown
        /// nor entered. The property is virtual so derived parameters can override it.
        /// </summary>
        [DisplayName("Начало"), Custom("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), Custom("EditMask", "dd.MM.yyyy HH:mm")]
        public virtual DateTime DateBegin
        {
            get { return GetPropertyValue<DateTime>("DateBegin"); }
            set { SetPropertyValue<DateTime>("DateBegin", value); }
        }

        [DisplayName("Окончание"), Custom("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), Custom("EditMask", "dd.MM.yyyy HH:mm")]
        public virtual DateTime DateEnd
        {
            get { return GetPropertyValue<DateTime>("DateEnd"); }
            set { SetPropertyValue<DateTime>("DateEnd", value); }
        }
        /// <summary>
        /// Построение критериев выборки.
        /// </summary>
        public virtual CriteriaOperator GetCriteria()
        {
            // The base adds no conditions. Overrides build their own list and join it the same
            // way, so every added part must hold for a row to match.
            List<CriteriaOperator> critOperators = new List<CriteriaOperator>();
            return CriteriaOperator.And(critOperators);
        }

        /// <summary>
        /// Сортировка.
        /// </summary>
        public virtual SortingCollection GetSorting()
        {
            return null;
        }

        /// <summary>
        /// Добавить оператор Or для значений.
        /// </summary>
        protected virtual void AddInOperator(List<CriteriaOperator> operators, System.Collections.IList bindingList, string propertyName)
        {
            // A null or empty list adds no condition, so an empty selection leaves the property
            // unfiltered instead of matching nothing. A list of two values becomes one In
            // condition on propertyName that holds both values.
            if (bindingList != null && bindingList.Count > 0)
                operators.Add(new InOperator(propertyName, bindingList));
        }
    }
}
