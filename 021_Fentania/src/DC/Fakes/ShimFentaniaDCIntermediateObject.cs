using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes;
using System;

namespace Fentania.DC.Fakes
{
    /// <summary>Shim für FentaniaDCIntermediateObject.</summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Shim von FentaniaDCIntermediateObject")]
    [ShimClass(typeof(global::Fentania.DC.FentaniaDCIntermediateObject))]
    public class ShimFentaniaDCIntermediateObject: ShimBase<global::Fentania.DC.FentaniaDCIntermediateObject>
    {
        #region Konstruktoren
        
        /// <summary>Erstellt einen Shim-Wrapper für <see cref="T:Fentania.DC.FentaniaDCIntermediateObject"/> für die angegebene Instanz.</summary>
        /// <param name="instance">Objektinstanz, an die mit diesem Shim delegiert wird.</param>
        public ShimFentaniaDCIntermediateObject(global::Fentania.DC.FentaniaDCIntermediateObject instance)
            : base(instance) {}
        #endregion
        #region Bindungsmethoden
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.ExpressApp.DC.ClassGeneration.IDCIntermediateObject"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.ExpressApp.DC.ClassGeneration.IDCIntermediateObject"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.ExpressApp.DC.ClassGeneration.IDCIntermediateObject target)
        {
            // A null target is rejected before binding, so no partial registration is made. The
            // same check guards each Bind overload.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This redirects the members of the given interface to the interface implementation on
            // the shimmed instance. Each overload below does the same for one interface the type
            // implements.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.ExpressApp.DC.ClassGeneration.IDCIntermediateObject>(this, target);
            // Returning this allows several Bind calls to be chained on one shim.
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.IXPCustomPropertyStore"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.IXPCustomPropertyStore"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.IXPCustomPropertyStore target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binding covers only IXPCustomPropertyStore members. Other interfaces need their
            // own Bind call.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.IXPCustomPropertyStore>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.IXPInvalidateableObject"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.IXPInvalidateableObject"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.IXPInvalidateableObject target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPInvalidateableObject implementation to the given target.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.IXPInvalidateableObject>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.IXPModificationsStore"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.IXPModificationsStore"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.IXPModificationsStore target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPModificationsStore members to the target's implementation.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.IXPModificationsStore>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.IXPObject"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.IXPObject"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.IXPObject target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the members of IXPObject. Members of its related interfaces are bound
            // separately by the overloads around it.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.IXPObject>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.IXPReceiveOnChangedFromArbitrarySource"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.IXPReceiveOnChangedFromArbitrarySource"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.IXPReceiveOnChangedFromArbitrarySource target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPReceiveOnChangedFromArbitrarySource members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.IXPReceiveOnChangedFromArbitrarySource>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.IXPReceiveOnChangedFromDelayedProperty"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.IXPReceiveOnChangedFromDelayedProperty"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.IXPReceiveOnChangedFromDelayedProperty target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPReceiveOnChangedFromDelayedProperty members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.IXPReceiveOnChangedFromDelayedProperty>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.IXPReceiveOnChangedFromXPPropertyDescriptor"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.IXPReceiveOnChangedFromXPPropertyDescriptor"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.IXPReceiveOnChangedFromXPPropertyDescriptor target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPReceiveOnChangedFromXPPropertyDescriptor members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.IXPReceiveOnChangedFromXPPropertyDescriptor>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.IXPSimpleObject"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.IXPSimpleObject"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.IXPSimpleObject target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPSimpleObject members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.IXPSimpleObject>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.Helpers.IDataLayerProvider"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.Helpers.IDataLayerProvider"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.Helpers.IDataLayerProvider target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IDataLayerProvider members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.Helpers.IDataLayerProvider>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.Helpers.IObjectLayerProvider"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.Helpers.IObjectLayerProvider"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.Helpers.IObjectLayerProvider target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IObjectLayerProvider members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.Helpers.IObjectLayerProvider>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.Helpers.ISessionProvider"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.Helpers.ISessionProvider"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.Helpers.ISessionProvider target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the ISessionProvider members, so session lookups on the instance are
            // answered by the target.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.Helpers.ISessionProvider>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPClassInfoAndSessionProvider members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.Helpers.IXPClassInfoProvider"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.Helpers.IXPClassInfoProvider"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.Helpers.IXPClassInfoProvider target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPClassInfoProvider members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.Helpers.IXPClassInfoProvider>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.Helpers.IXPImmutableHashCode"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.Helpers.IXPImmutableHashCode"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.Helpers.IXPImmutableHashCode target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPImmutableHashCode members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.Helpers.IXPImmutableHashCode>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider"/>.</summary>
        /// <param name="target"><see cref="T:DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IXPDictionaryProvider members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:System.ComponentModel.ICustomTypeDescriptor"/>.</summary>
        /// <param name="target"><see cref="T:System.ComponentModel.ICustomTypeDescriptor"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(System.ComponentModel.ICustomTypeDescriptor target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds ICustomTypeDescriptor, so property descriptors for the instance come from
            // the target.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, System.ComponentModel.ICustomTypeDescriptor>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:System.ComponentModel.IEditableObject"/>.</summary>
        /// <param name="target"><see cref="T:System.ComponentModel.IEditableObject"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(System.ComponentModel.IEditableObject target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds the IEditableObject begin, cancel and end edit members.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, System.ComponentModel.IEditableObject>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:System.ComponentModel.INotifyPropertyChanged"/>.</summary>
        /// <param name="target"><see cref="T:System.ComponentModel.INotifyPropertyChanged"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(System.ComponentModel.INotifyPropertyChanged target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds INotifyPropertyChanged, so handler subscriptions on the instance go to
            // the target.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, System.ComponentModel.INotifyPropertyChanged>(this, target);
            return this;
        }
        
        /// <summary>Bindet eine Shim-Instanz an <see cref="T:System.IComparable"/>.</summary>
        /// <param name="target"><see cref="T:System.IComparable"/> aufgrund der gebundenen Instanz.</param>
        public ShimFentaniaDCIntermediateObject Bind(System.IComparable target)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            // This binds IComparable, so comparisons made through the interface are delegated to
            // the target.
            ShimRuntime.Bind<global::Fentania.DC.FentaniaDCIntermediateObject, ShimFentaniaDCIntermediateObject, System.IComparable>(this, target);
            return this;
        }
        #endregion
        
        #region Kapseln für statische Methoden
        
        /// <summary>Shim-Kapsel der gefakten private-Methode .ctor.</summary>
        public static FakesDelegates.Action<global::Fentania.DC.FentaniaDCIntermediateObject, DevExpress.Xpo.Session> ConstructorSession
        {
            // The flag differs from public members because this constructor is non-public. Keep it
            // paired with SetShimNonPublicInstance.
            [ShimMethod(".ctor", 36)]
            set
            {
                // The Session constructor is non-public, so it is shimmed through the non-public
                // registration with a null instance, which affects every construction.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DC.FentaniaDCIntermediateObject), null, ".ctor", typeof(void), new[] {typeof(DevExpress.Xpo.Session)});
            }
        }
        #endregion
        
        #region Setzen des Shim-Verhaltens
        
        /// <summary>Setzt das Shim-Verhalten auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/>.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets unshimmed members of this type run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt das Shim-Verhalten auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented set, any member of this type without a detour throws.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>Shim-Verhalten festlegen.</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behaviour is attached to the type, so it applies to all instances, including
                // ones not wrapped by this shim.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DC.FentaniaDCIntermediateObject), value);
            }
        }
        #endregion
    }
}
