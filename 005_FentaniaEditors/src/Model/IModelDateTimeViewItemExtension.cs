/*
 * Casts a view item model node to its DateTime view item extension, throwing InvalidCastException
 * if that interface is missing.
 */
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Model
{
    public static class IModelDateTimeViewItemExtension
    {
        public static IModelDateTimeViewItem DateTimeViewItem(this IModelCommonMemberViewItem modelCommonMemberViewItem)
        {
            return (IModelDateTimeViewItem)modelCommonMemberViewItem;
        }
    }

}
