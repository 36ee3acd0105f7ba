/*
 * Wraps an object with calculated parameters in non-persistent view objects, so its formulas and
 * their results can be shown in an edit form. At construction the parent view builds one
 * CalculatedParameterView for each parameter the source object lists, and each child keeps a
 * reference back to the parent. A child's CalculatedValue asks the parent's Context for the
 * source's calculation context and then evaluates its own parameter. Exceptions are caught and
 * their message is shown as the value. Members the view cannot provide throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;
using Fentania.Base;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Parameters
{
    /// <summary>
    /// Is a view of IObjectWithCalculatedParameters&lt;ICalculatedParameter&gt;.
    /// It provided for display parameter calculation results in Edit form.
    /// </summary>
    [NonPersistent]
    [DefaultProperty("Object")]
    public class ObjectWithCalculatedParametersView : IObjectWithParameters<CalculatedParameterView>
    {
        #region Members

        // members
        private readonly List<CalculatedParameterView> parameters = new List<CalculatedParameterView>();

        #endregion

        #region ctor

        /// <summary>
        /// The parameters are captured once here, so parameters added to obj later do not appear. A
        /// null obj throws when obj.Parameters is read.
        /// </summary>
        public ObjectWithCalculatedParametersView(IObjectWithCalculatedParameters<ICalculatedParameter> obj)
        {
            Object = obj;

            // Create calculation parameters results
            foreach (var calculatedParameter in obj.Parameters)
            {
                // Setting Object is required, because a child reads the calculation context
                // through its parent.
                this.Parameters.Add(new CalculatedParameterView(calculatedParameter) { Object = this });
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Is an object to calculating
        /// </summary>
        [System.ComponentModel.DisplayName("Object with parameters")]
        public IObjectWithCalculatedParameters<ICalculatedParameter> Object
        {
            get;
            private set;
        }

        /// <summary>
        /// Calculating context provided in Object
        /// </summary>
        [System.ComponentModel.DisplayName("Calculation context")]
        public object Context
        {
            // The context is fetched from the source object on every read and is not cached.
            get { return Object.GetContext(); }
        }

        #endregion

        #region IObjectWithParameters<CalculatedParameterView> impl

        /// <summary>
        /// Returns the live list, and the explicit interface member below returns the same
        /// instance.
        /// </summary>
        public List<CalculatedParameterView> Parameters
        {
            get { return parameters; }
        }
        IEnumerable<CalculatedParameterView> IObjectWithParameters<CalculatedParameterView>.Parameters
        {
            get { return Parameters; }
        }

        #endregion
    }

    /// <summary>
    /// The view of calculation results provided from IObjectWithCalculatedParameters
    /// </summary>
    [NonPersistent]
    [DefaultProperty("Name")]
    public class CalculatedParameterView : ICalculatedParameter, IInstanceProperty, IPropertyInfo, INameSupport, IParameterCalculatorSupport
    {

        #region ctor

        public CalculatedParameterView(ICalculatedParameter parameter)
        {
            Parameter = parameter;
        }

        #endregion

        #region Properties


        /// <summary>
        /// Hidden at design time, as is Parameter.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public ObjectWithCalculatedParametersView Object
        { 
            get; 
            internal set; 
        }

        [MemberDesignTimeVisibility(false)]
        public ICalculatedParameter Parameter
        {
            get;
            private set;
        }

        #endregion

        #region properties

        [Custom("RowCount", "6")]
        [VisibleInListView(true)]
        public string Formula
        {
            // The formula is the parameter's Value when that value is a string; any other value
            // gives null.
            get { return Parameter.Value as string; }
        }

        [Custom("RowCount", "6")]
        [VisibleInListView(true)]
        public object CalculatedValue
        {
            // Recalculates on every read, using the context that comes through the parent view.
            get { return ((ICalculatedParameter)this).GetCalculatedValue(((IParameterCalculatorSupport)this).GetContext()); }
        }

        #endregion

        #region ICalculatedParameter implementation

        public string Name
        {
            get { return Parameter.Name; }
            // The name is read-only, so any assignment throws.
            set { throw new NotSupportedException(); }
        }

        object ICalculatedParameter.GetCalculatedValue(object context)
        {
            try
            {
                return Parameter.GetCalculatedValue(context);
            }
            catch (Exception ex)
            {
                // A failing calculation returns its error text as the value. One bad formula then
                // shows its message instead of breaking the form, but the result cannot be told
                // apart from a string result.
                return ex.Message;
            }
        }

        object ICalculatedParameter.this[object context]
        {
            // Goes through the same path as GetCalculatedValue, so exceptions are caught here as
            // well.
            get { return ((ICalculatedParameter)this).GetCalculatedValue(context); }
        }
        #endregion

        #region IParameterCalculatorSupport impl

        object IParameterCalculatorSupport.GetContext()
        {
            // Requires Object to be set, which the parent's constructor does; a view built on its
            // own has no parent to read from.
            return Object.Context;
        }

        #endregion

        #region IInstanceProperty impl

        IInstancePropertiesSupport IInstanceProperty.PropertyOwner
        {
            get { return Parameter.PropertyOwner; }
        }

        object IInstanceProperty.Value
        {
            get { return Parameter.Value; }
            // The value is read-only through this view.
            set { throw new NotSupportedException(); }
        }

        string IInstanceProperty.Term
        {
            // Reading Term or Category always throws.
            get { throw new NotSupportedException(); }
        }

        string IInstanceProperty.Category
        {
            get { throw new NotSupportedException(); }
        }

        #endregion

        #region IPropertyInfo impl

        Type IPropertyInfo.PropertyType
        {
            // Always reports string, whatever the parameter's Value actually holds.
            get { return typeof(string); }
        }

        #endregion
    }
}
