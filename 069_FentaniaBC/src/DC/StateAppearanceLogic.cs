/*
 * Static domain logic for StateAppearance. A new item targets view items in any context.
 * DeclaringType comes from the owning state's OwnerType, or is null while no state is assigned.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.DC;

namespace Fentania.BC.DC
{
    [DomainLogic(typeof(StateAppearance))]
    public class StateAppearanceLogic
    {
        public static Type Get_DeclaringType(StateAppearance instance)
        {
            if (instance.State == null)
            {
                return null;
            }
            return instance.State.OwnerType;
        }

		public static void AfterConstruction(StateAppearance instance)
        {
            instance.AppearanceItemType = "ViewItem";
            instance.Context = "Any";
        }

    }

}
