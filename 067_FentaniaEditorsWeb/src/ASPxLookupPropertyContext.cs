/*
 * Holds a map from lookup popup actions to their property editors in storage from XAF's
 * ValueManager under the key "LookupContextInstance". Both the value manager and the dictionary
 * are created on first read.
 */
namespace Fentania.Editors.Web
{
   using System.Collections.Generic;
   using DevExpress.ExpressApp.Actions;
   using DevExpress.ExpressApp.Editors;
   using DevExpress.Persistent.Base;

   public class ASPxLookupPropertyContext
   {
      private static IValueManager<Dictionary<PopupWindowShowAction, PropertyEditor>> valueManager;

      private static IValueManager<Dictionary<PopupWindowShowAction, PropertyEditor>> ValueManager
      {
         get
         {
            return valueManager ??
                   (valueManager = DevExpress.Persistent.Base.ValueManager.GetValueManager<Dictionary<PopupWindowShowAction, PropertyEditor>>("LookupContextInstance"));
         }
      }

      public static Dictionary<PopupWindowShowAction, PropertyEditor> LookupContextInstance
      {
         // Reading never yields null: if nothing is held, an empty dictionary is created and
         // stored.
         get { return ValueManager.Value ?? (ValueManager.Value = new Dictionary<PopupWindowShowAction, PropertyEditor>()); }
         set { ValueManager.Value = value; }
      }
   }
}
