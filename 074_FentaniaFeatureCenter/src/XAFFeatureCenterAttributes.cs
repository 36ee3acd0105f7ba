/*
 * Defines an attribute that ties a Hints value to a class, interface or enum, along with the view
 * kind it applies to and an optional property name. IsTargetView decides whether a given View
 * matches that target kind. Each constructor chains into the three-argument one, so a missing
 * property name becomes an empty string and a missing view kind becomes ListView.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter {
    // Hints is declared once, in Hints.cs (all members).

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
    public class HintAttribute : Attribute {
        readonly ViewType _targetViewType;
        readonly string _hintPropertyName;
        readonly Hints _hint;

        /// <summary>
        /// Without a property name, HintPropertyName is the empty string.
        /// </summary>
        public HintAttribute(Hints hint, ViewType targetViewType)
            : this(hint, targetViewType, "") {
        }
        public HintAttribute(Hints hint, ViewType targetViewType, string hintPropertyName) {
            _hint = hint;
            _targetViewType = targetViewType;
            _hintPropertyName = hintPropertyName;
        }

        /// <summary>
        /// If only the hint is given, the target defaults to ListView.
        /// </summary>
        public HintAttribute(Hints hint)
            : this(hint, ViewType.ListView) {
        }

        public Hints Hint {
            get { return _hint; }
        }
        public ViewType TargetViewType {
            get { return _targetViewType; }
        }
        public string HintPropertyName {
            get { return _hintPropertyName; }
        }

        /// <summary>
        /// Any matches every view, including views that are neither detail nor list views.
        /// Otherwise the view must be a DetailView or ListView matching TargetViewType, so a
        /// ListView target with a DetailView instance returns false.
        /// </summary>
        public bool IsTargetView(View view) {
            return
                (TargetViewType == ViewType.Any) ||
                ((view is DetailView) && (TargetViewType == ViewType.DetailView)) ||
                ((view is ListView) && (TargetViewType == ViewType.ListView))
                ;
        }
    }
}
