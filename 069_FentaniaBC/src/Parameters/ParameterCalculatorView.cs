/*
 * Non-persistent view for trying a formula against a target's context. Each assignment to Formula
 * recalculates through ParametersHelper and stores either the result or the error message in
 * CalculatedValue. HasErrors drives the appearance rule that hides the ErrorImage layout item when
 * there is no error.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Editors;
using DevExpress.Xpo;

namespace Fentania.BC.Parameters
{
    [DefaultProperty("Context")]
    [AppearanceAttribute("HasErrors.Image",AppearanceItemType.LayoutItem, "HasErrors=false", Visibility = ViewItemVisibility.Hide, Context = "DetailView", TargetItems = "ErrorImage")]
    [NonPersistent]
    public class ParameterCalculatorView
    {
        #region CTOR
        public ParameterCalculatorView(IParameterCalculatorSupport target)
        {
            if (target == null)
                throw new ArgumentNullException("target");
            // The target must be stored before Formula is set, because the setter evaluates
            // against Context, which reads the target.
            _target = target;
            Formula = "={0:Oid}";
        }
        #endregion

        [System.ComponentModel.DisplayName("Calculator context")]
        public object Context { get { return _target.GetContext(); } }

        private readonly IParameterCalculatorSupport _target;

        private String _formula;
        [Size(-1), CustomAttribute("RowCount", "5")]
        public String Formula
        {
            get { return _formula; }
            set
            {
                _formula = value;
                UpdateCalculatedValue();
            }
        }

        /// <summary>
        /// Every exception is caught, so an invalid formula never escapes the setter; HasErrors
        /// becomes true and CalculatedValue holds the exception message.
        /// </summary>
        private void UpdateCalculatedValue()
        {
            try
            {
                var value = ParametersHelper.CalculateValue(Formula, Context);
                HasErrors = false;
                CalculatedValue = value;
            }
            catch (Exception e)
            {
                HasErrors = true;
                CalculatedValue = e.Message;
            }
        }
        [Browsable(false)]
        public bool HasErrors { get; private set; }

        [CustomAttribute("RowCount", "5")]
        public object CalculatedValue { get; private set; }

    }
}
