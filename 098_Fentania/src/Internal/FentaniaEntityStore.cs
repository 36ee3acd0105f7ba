/*
 * Registers one do-nothing entity store with XAF's TypesInfo from the static constructor, so that
 * resetting the store raises the static OnXafTypesInfoReset event. Calling Init makes sure the
 * static constructor has run and reports whether registration succeeded; failures are only written
 * to Trace. The store never registers entities and returns each type unchanged.
 */
using System;
using System.Diagnostics;
using DevExpress.Data.Utils;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace Fentania.Internal
{
    public class FentaniaEntityStore : IEntityStore, IDisposable
    {
        /// <summary>
        /// Set only by the static constructor; stays false when XafTypesInfo.Instance is not a DC
        /// TypesInfo or when registration throws.
        /// </summary>
        public static readonly Boolean IsInitedOK = false;

        static FentaniaEntityStore()
        {
            try
            {
                DevExpress.ExpressApp.DC.TypesInfo ti;
                // Locks on the shared TypesInfo instance while the store is added.
                lock (DevExpress.ExpressApp.XafTypesInfo.Instance)
                    if ((ti = DevExpress.ExpressApp.XafTypesInfo.Instance as DevExpress.ExpressApp.DC.TypesInfo) != null)
                    {
                        ti.AddEntityStore(new FentaniaEntityStore());
                        IsInitedOK = true;
                    }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
        }

        private FentaniaEntityStore()
        {
        }

        #region IEntityStore Members
        /// <summary>
        /// Touching this static member runs the static constructor first, and that constructor is
        /// the only place where registration happens.
        /// </summary>
        public static Boolean Init()
        {
            return IsInitedOK;
        }

        Boolean IEntityStore.CanRegister(Type type)
        {
            return false;
        }

        Type IEntityStore.GetOriginalType(Type type)
        {
            return type;
        }

        void IEntityStore.RegisterEntity(Type type)
        {
        }


        System.Collections.Generic.IEnumerable<Type> IEntityStore.RegisteredEntities
        {
            get { yield break; }
        }

        #endregion
        public static event Action OnXafTypesInfoReset;

        void IEntityStore.Reset()
        {
            // The handler is copied to a local variable so that an unsubscribe between the check
            // and the call cannot leave it null.
            var handler = OnXafTypesInfoReset;
            if (handler != null)
                handler();
        }

        #region Члены IDisposable
        public void Dispose()
        {
        }
        #endregion
    }
}
