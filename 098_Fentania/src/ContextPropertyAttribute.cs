/*
 * Property or field attribute holding context settings: type match mode, an objects criteria
 * string, a criteria mode and a view type. An extension method decides whether a ContextViewType
 * applies to a view.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class ContextPropertyAttribute : Attribute
    {
        private string _criteria;

        public ContextTypeMatchMode TypeMatchMode { get; set; }

        public string ObjectsCriteria
        {
            // Null is replaced by an empty string and stored, so the getter never returns null.
            get { return _criteria ?? (_criteria = string.Empty); }
            set { _criteria = value; }
        }

        public TargetObjectsCriteriaMode ObjectsCriteriaMode { get; set; }

        public ContextViewType ViewType { get; set; }

        /// <summary>
        /// Defaults: match the object type or its successors, and require the criteria to be true
        /// for at least one object.
        /// </summary>
        public ContextPropertyAttribute()
        {
            TypeMatchMode = ContextTypeMatchMode.ObjectTypeOrSuccessors;
            ObjectsCriteriaMode = TargetObjectsCriteriaMode.TrueAtLeastForOne;
        }
    }

    public static class ContextViewTypeExtensions
    {
        /// <summary>
        /// None never matches. Zero matches both detail and list views unless it equals None, which
        /// is checked first. Any other kind of view never matches.
        /// </summary>
        public static bool IsMatchesToView(this ContextViewType cvt, View view)
        {
            if (cvt == ContextViewType.None) return false;
            if (view is DetailView)
            {
                if (cvt == ContextViewType.DetailView || cvt == 0) return true;
            }
            if (view is ListView)
            {
                if (cvt == ContextViewType.ListView || cvt == 0) return true;
            }
            return false;
        }
    }
}
