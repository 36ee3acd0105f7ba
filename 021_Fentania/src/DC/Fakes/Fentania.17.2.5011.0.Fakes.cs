namespace Fentania.DC.Fakes
{
    using System;


    /// <summary>Shim für den Typ "Fentania.DC.GuidWeakManyToManyBase".</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.DC.GuidWeakManyToManyBase))]
    [global::System.Diagnostics.DebuggerDisplay("Shim von GuidWeakManyToManyBase")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public partial class ShimGuidWeakManyToManyBase : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.DC.GuidWeakManyToManyBase>
    {
        /// <summary>Erstellen Sie eine neue Instanz der Fakeklasse "<see cref="T:Fentania.DC.Fakes.ShimGuidWeakManyToManyBase" />".</summary>
        /// <param name="instance">Der Instanzenwert.</param>
        public ShimGuidWeakManyToManyBase(global::Fentania.DC.GuidWeakManyToManyBase instance)
            :             base(instance) { }
        /// <summary>Legt den statischen Shim <see cref="P:Fentania.DC.Fakes.ShimGuidWeakManyToManyBase.Behavior" /> auf das aktuelle Verhalten fest (kein Shim-Verhalten).</summary>
        public static void BehaveAsCurrent() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }
        /// <summary>Legt den statischen Shim <see cref="P:Fentania.DC.Fakes.ShimGuidWeakManyToManyBase.Behavior" /> auf die Standardreaktion bei ausgeblendeten Verhalten fest.</summary>
        public static void BehaveAsNotImplemented() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }
        /// <summary>Legt die Shim-Reaktion fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.DC.GuidWeakManyToManyBase), value); } }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.ExpressApp.DC.ClassGeneration.IDCIntermediateObject target) {
            // The cast to object makes this a plain reference check, so no equality operator
            // defined on the argument's type can take part. A null target is rejected before
            // anything is registered with the shim runtime.
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            // Registers this shim as the handler for calls made through the interface on this one
            // target object. Only members reached through this interface are redirected, and other
            // instances keep their real behaviour. The method returns this, so several Bind calls
            // can be chained on one shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.ExpressApp.DC.ClassGeneration.IDCIntermediateObject>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.IXPCustomPropertyStore target) {
            // Same null guard as the other Bind overloads: a null target throws and leaves the
            // shim unbound.
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            // Binds the property-store interface of the target to this shim. Each interface the
            // shimmed type implements has its own overload, because the runtime binds per
            // interface type and not per object.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.IXPCustomPropertyStore>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.IXPInvalidateableObject target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.IXPInvalidateableObject>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.IXPModificationsStore target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.IXPModificationsStore>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.IXPObject target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.IXPObject>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.IXPReceiveOnChangedFromArbitrarySource target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.IXPReceiveOnChangedFromArbitrarySource>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.IXPReceiveOnChangedFromDelayedProperty target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.IXPReceiveOnChangedFromDelayedProperty>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.IXPReceiveOnChangedFromXPPropertyDescriptor target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.IXPReceiveOnChangedFromXPPropertyDescriptor>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.IXPSimpleObject target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.IXPSimpleObject>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.Helpers.IDataLayerProvider target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.Helpers.IDataLayerProvider>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.Helpers.IObjectLayerProvider target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.Helpers.IObjectLayerProvider>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.Helpers.ISessionProvider target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.Helpers.ISessionProvider>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.Helpers.IXPClassInfoProvider target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.Helpers.IXPClassInfoProvider>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.Helpers.IXPImmutableHashCode target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.Helpers.IXPImmutableHashCode>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::System.ComponentModel.ICustomTypeDescriptor target) {
            // Here the target is compared without a cast to object. For an interface-typed
            // parameter this still compares references, so null is caught the same way as in the
            // other overloads.
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            // Binds the type-descriptor interface. Calls that reach the object through this
            // interface are redirected, while direct calls on the class go through the instance
            // detours below.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::System.ComponentModel.ICustomTypeDescriptor>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::System.ComponentModel.IEditableObject target) {
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::System.ComponentModel.IEditableObject>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::System.ComponentModel.INotifyPropertyChanged target) {
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::System.ComponentModel.INotifyPropertyChanged>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::Fentania.DC.IWeakIntermediateObject target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::Fentania.DC.IWeakIntermediateObject>(this, target);
            return this;
        }

        /// <summary>Bindet den Shim an ein Ziel. Ein von der <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Klasse geerbtes Attribut steuert das Shimverhalten.</summary>
        /// <returns>Eine Instanz, die mit dem Shim verbunden ist.</returns>
        /// <param name="target">Das Ziel.</param>
        /// <exception cref="T:System.ArgumentNullException">Der <paramref name="target" />-Parameter ist <see langword="null" />.</exception>
        public ShimGuidWeakManyToManyBase Bind(global::System.IComparable target) {
            // Null is rejected here as well, before the comparable interface is bound.
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }

            // Binds IComparable, so comparisons made through that interface on the target go to
            // this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.GuidWeakManyToManyBase, ShimGuidWeakManyToManyBase, global::System.IComparable>(this, target);
            return this;
        }

        /// <summary>
        /// Replaces the non-public constructor that takes a Session, for every instance built while
        /// the shim is active. The instance argument is null because no object exists before
        /// construction. The delegate receives the new object first and the session second. The
        /// type array must list exactly one Session parameter, or the lookup will not find this
        /// constructor. As with every shim here, the replacement only applies inside an open
        /// ShimsContext; outside one, setting it throws.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.GuidWeakManyToManyBase, global::DevExpress.Xpo.Session> ConstructorSession {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::DevExpress.Xpo.Session) });
            }
        }

        /// <summary>
        /// Detours the Left getter for the single instance wrapped by this shim. Uncurrify adapts
        /// the parameterless delegate to the instance-taking form the runtime expects. Passing
        /// this.Instance limits the detour to that object, and all other instances keep the real
        /// getter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.GuidWeakReferenceStruct> LeftGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Left", 20)]
            set {
                // The empty type array selects the overload with no parameters, and the return
                // type must match the real getter exactly, or the registration will not find the
                // method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "get_Left", typeof(global::Fentania.DC.GuidWeakReferenceStruct), new global::System.Type[] {  });
            }
        }

        /// <summary>
        /// Detours the LeftObject getter on this instance only. The delegate returns object, so a
        /// test can hand back any value without matching the record's real type.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> LeftObjectGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_LeftObject", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "get_LeftObject", typeof(object), new global::System.Type[] {  });
            }
        }

        /// <summary>
        /// Detours the LeftObjectType getter on this instance. It is independent of LeftObjectGet,
        /// so a test that shims one and not the other can get a type that does not match the
        /// returned object.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> LeftObjectTypeGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_LeftObjectType", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "get_LeftObjectType", typeof(global::System.Type), new global::System.Type[] {  });
            }
        }

        /// <summary>
        /// Detours the Left setter on this instance. The struct value is passed to the delegate,
        /// and unless the delegate stores it, the real property is not changed.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.GuidWeakReferenceStruct> LeftSetGuidWeakReferenceStruct {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Left", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "set_Left", typeof(void), new global::System.Type[] { typeof(global::Fentania.DC.GuidWeakReferenceStruct) });
            }
        }

        /// <summary>
        /// Same as LeftGet, but for the Right side of the link.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.GuidWeakReferenceStruct> RightGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Right", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "get_Right", typeof(global::Fentania.DC.GuidWeakReferenceStruct), new global::System.Type[] {  });
            }
        }

        /// <summary>
        /// Detours RightObject on this instance only.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> RightObjectGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_RightObject", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "get_RightObject", typeof(object), new global::System.Type[] {  });
            }
        }

        /// <summary>
        /// Detours RightObjectType on this instance only. It is set separately from RightObjectGet.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> RightObjectTypeGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_RightObjectType", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "get_RightObjectType", typeof(global::System.Type), new global::System.Type[] {  });
            }
        }

        /// <summary>
        /// Detours the Right setter on this instance. The delegate fully replaces the real setter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.GuidWeakReferenceStruct> RightSetGuidWeakReferenceStruct {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Right", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "set_Right", typeof(void), new global::System.Type[] { typeof(global::Fentania.DC.GuidWeakReferenceStruct) });
            }
        }

        /// <summary>
        /// Detours SetLeftObject on this instance. The parameter type is object, so the type array
        /// holds a single typeof(object) entry to match the real signature.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> SetLeftObjectObject {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetLeftObject", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "SetLeftObject", typeof(void), new global::System.Type[] { typeof(object) });
            }
        }

        /// <summary>
        /// Detours SetRightObject on this instance, under the same signature rule as SetLeftObject.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> SetRightObjectObject {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetRightObject", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify(value), typeof(global::Fentania.DC.GuidWeakManyToManyBase), this.Instance, "SetRightObject", typeof(void), new global::System.Type[] { typeof(object) });
            }
        }

        /// <summary>Stellt alle Instanzen <see cref="T:Fentania.DC.GuidWeakManyToManyBase" />, die an die Fakeklasse "<see cref="T:Fentania.DC.Fakes.ShimGuidWeakManyToManyBase" />" gebunden sind, nach Deklarationstyp bereit.</summary>
        public static partial class AllInstances {
            /// <summary>
            /// Static detours in this class apply to every instance of the shimmed type. The
            /// instance argument is null, and the delegate receives the affected object as its
            /// first parameter. If an instance detour and an AllInstances detour are both set for
            /// the same member, the runtime decides which one wins, so a test should not depend on
            /// combining them.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.GuidWeakManyToManyBase, global::Fentania.DC.GuidWeakReferenceStruct> LeftGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Left", 20)]
                set {
                    // No Uncurrify is needed here, because the delegate already takes the instance
                    // as its first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "get_Left", typeof(global::Fentania.DC.GuidWeakReferenceStruct), new global::System.Type[] {  });
                }
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.GuidWeakManyToManyBase, object> LeftObjectGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_LeftObject", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "get_LeftObject", typeof(object), new global::System.Type[] {  });
                }
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.GuidWeakManyToManyBase, global::System.Type> LeftObjectTypeGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_LeftObjectType", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "get_LeftObjectType", typeof(global::System.Type), new global::System.Type[] {  });
                }
            }

            /// <summary>
            /// Replaces the Left setter for all instances. The delegate receives the target object
            /// and the new struct value.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.GuidWeakManyToManyBase, global::Fentania.DC.GuidWeakReferenceStruct> LeftSetGuidWeakReferenceStruct {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Left", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "set_Left", typeof(void), new global::System.Type[] { typeof(global::Fentania.DC.GuidWeakReferenceStruct) });
                }
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.GuidWeakManyToManyBase, global::Fentania.DC.GuidWeakReferenceStruct> RightGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Right", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "get_Right", typeof(global::Fentania.DC.GuidWeakReferenceStruct), new global::System.Type[] {  });
                }
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.GuidWeakManyToManyBase, object> RightObjectGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_RightObject", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "get_RightObject", typeof(object), new global::System.Type[] {  });
                }
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.GuidWeakManyToManyBase, global::System.Type> RightObjectTypeGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_RightObjectType", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "get_RightObjectType", typeof(global::System.Type), new global::System.Type[] {  });
                }
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.GuidWeakManyToManyBase, global::Fentania.DC.GuidWeakReferenceStruct> RightSetGuidWeakReferenceStruct {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Right", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "set_Right", typeof(void), new global::System.Type[] { typeof(global::Fentania.DC.GuidWeakReferenceStruct) });
                }
            }

            /// <summary>
            /// Replaces SetLeftObject for all instances. The delegate receives the target object
            /// and the argument passed in.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.GuidWeakManyToManyBase, object> SetLeftObjectObject {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetLeftObject", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "SetLeftObject", typeof(void), new global::System.Type[] { typeof(object) });
                }
            }

            /// <summary>
            /// Replaces SetRightObject for all instances, in the same form as SetLeftObject.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.GuidWeakManyToManyBase, object> SetRightObjectObject {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetRightObject", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.GuidWeakManyToManyBase), null, "SetRightObject", typeof(void), new global::System.Type[] { typeof(object) });
                }
            }

        }
    }


    /// <summary>Shim für den Typ "Fentania.DC.GuidWeakReferenceStruct".</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.DC.GuidWeakReferenceStruct))]
    [global::System.Diagnostics.DebuggerDisplay("Shim von GuidWeakReferenceStruct")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed partial class ShimGuidWeakReferenceStruct : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {/// <summary>Erstellen Sie eine neue Instanz der Fakeklasse "<see cref="T:Fentania.DC.Fakes.ShimGuidWeakReferenceStruct" />".</summary>
            /// <summary>
            /// The constructor is private, so this shim cannot be created. It only offers static
            /// members, because a struct value has no stable identity to bind to.
            /// </summary>
            private ShimGuidWeakReferenceStruct() : base(typeof(global::Fentania.DC.GuidWeakReferenceStruct)){}
        /// <summary>Legt den statischen Shim <see cref="P:Fentania.DC.Fakes.ShimGuidWeakReferenceStruct.Behavior" /> auf das aktuelle Verhalten fest (kein Shim-Verhalten).</summary>
        public static void BehaveAsCurrent() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }
        /// <summary>Legt den statischen Shim <see cref="P:Fentania.DC.Fakes.ShimGuidWeakReferenceStruct.Behavior" /> auf die Standardreaktion bei ausgeblendeten Verhalten fest.</summary>
        public static void BehaveAsNotImplemented() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }
        /// <summary>Legt die Shim-Reaktion fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.DC.GuidWeakReferenceStruct), value); } }

        /// <summary>
        /// Replaces the static GetCriteriaEqualsTo for all callers. The delegate gets the session,
        /// the object and the string in the real order, and its returned criteria is used as is. A
        /// null result is passed on unchanged.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.Session, object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToSessionObjectString {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", 24)]
            set {
                // The three types in the array must match the real parameters in order, or the
                // registration will not resolve the method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DC.GuidWeakReferenceStruct), "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new global::System.Type[] { typeof(global::DevExpress.Xpo.Session), typeof(object), typeof(string) });
            }
        }

        /// <summary>
        /// SetObject has two overloads that differ only in the second parameter. This one matches
        /// the overload taking an IObjectSpace, and shimming it leaves the Session overload
        /// untouched.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, global::DevExpress.ExpressApp.IObjectSpace, global::Fentania.DC.GuidWeakReferenceStruct> SetObjectObjectIObjectSpace {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetObject", 24)]
            set {
                // The second entry in the type array is IObjectSpace, and that entry is what tells
                // this registration apart from the Session overload below.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DC.GuidWeakReferenceStruct), "SetObject", typeof(global::Fentania.DC.GuidWeakReferenceStruct), new global::System.Type[] { typeof(object), typeof(global::DevExpress.ExpressApp.IObjectSpace) });
            }
        }

        /// <summary>
        /// Matches the SetObject overload that takes a Session. A test that needs to cover both
        /// call paths must set both properties.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, global::DevExpress.Xpo.Session, global::Fentania.DC.GuidWeakReferenceStruct> SetObjectObjectSession {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetObject", 24)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DC.GuidWeakReferenceStruct), "SetObject", typeof(global::Fentania.DC.GuidWeakReferenceStruct), new global::System.Type[] { typeof(object), typeof(global::DevExpress.Xpo.Session) });
            }
        }
    }
}
