/*
 * Exposes the caption settings of Fentania view items and supplies the domain logic that computes
 * FullCaption. Get_FullCaption uses the full member caption from the parent class's type info when
 * that information is available and CaptionCalculator is FullMember. Otherwise it falls back to
 * the member's own caption.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Common;
using Fentania.Utils;
using Fentania.Model;

namespace Fentania.Model {
    /// <summary>
    /// These shortcuts cast to IModelMemberViewItemFentania. A node without that extension throws
    /// InvalidCastException.
    /// </summary>
    public static class IModelMemberViewItemExtensions {
        public static string Caption(this IModelMemberViewItem modelMemberViewItem) {
            return ((IModelMemberViewItemFentania)modelMemberViewItem).Caption;
        }
        public static string FullCaption(this IModelMemberViewItem modelMemberViewItem) {
            return ((IModelMemberViewItemFentania)modelMemberViewItem).FullCaption;
        }

        public static CaptionCalculator CaptionCalculator(this IModelMemberViewItem modelMemberViewItem) {
            return ((IModelMemberViewItemFentania)modelMemberViewItem).CaptionCalculator;
        }
    }

    /// <summary>
    /// The DomainLogic attribute makes XAF use Get_FullCaption as the getter of FullCaption on
    /// IModelMemberViewItemFentania, following its Get_ naming convention.
    /// </summary>
    [DomainLogic(typeof(IModelMemberViewItemFentania))]
    public static class ModelMemberViewItemFentaniaLogic {
        public static string Get_FullCaption(IModelMemberViewItem instance) {
            IModelObjectView parentViewWithClass = instance.ParentView as IModelObjectView;
            // The full caption needs a parent object view with a class, type info and a property
            // name. If any of these is missing, the member caption below is used.
            if ((parentViewWithClass != null) && (parentViewWithClass.ModelClass != null) && ((parentViewWithClass.ModelClass.TypeInfo != null) && (instance.PropertyName != null))) {
                IModelMemberViewItemFentania instanceFentania = instance as IModelMemberViewItemFentania;
                // An item that is not the Fentania interface also gets the full member caption, as
                // if FullMember were chosen.
                if ((instanceFentania == null) || (instanceFentania.CaptionCalculator == CaptionCalculator.FullMember)) {
                    return parentViewWithClass.ModelClass.TypeInfo.GetFullMemberCaption(instance.PropertyName);
                }
            }
            // Returns an empty string rather than null when the item has no model member.
            return (instance.ModelMember == null) ? string.Empty : instance.ModelMember.Caption;
        }
    }
}
