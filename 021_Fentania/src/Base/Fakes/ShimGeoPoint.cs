/*
 * Redirects calls to GeoPoint's constructors, properties, event accessors, protected change
 * notifier, ToString and static Parse to test-supplied delegates through the Microsoft Fakes shim
 * runtime. Instance members of ShimGeoPoint pass the wrapped object to the runtime, so their
 * detours affect only that one GeoPoint, while members of the nested AllInstances class pass null
 * and affect every GeoPoint. Static members cover the constructors, Parse and the fallback
 * behaviour for members left unshimmed. Each member is a write-only property whose setter
 * registers its delegate under a method name, a return type and parameter types. Detours take
 * effect only while a ShimsContext is active.
 */
namespace Fentania.Base.Fakes
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Linq.Expressions;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.ComponentModel;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Fentania.Base;
    
    
    /// <summary>
/// Shim type for Fentania.Base.GeoPoint
/// </summary>
    [ShimClass(typeof(global::Fentania.Base.GeoPoint))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von GeoPoint")]
    public class ShimGeoPoint : ShimBase<GeoPoint>
    {
        /// <summary>
/// Initializes a new instance of the <see cref="ShimGeoPoint"/> class.
/// </summary>
        public ShimGeoPoint() : 
        base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimGeoPoint"/> class.
        /// </summary>
        public ShimGeoPoint(global::Fentania.Base.GeoPoint instance) : 
        base(instance)
        {
        }

        /// <summary>
        /// Binds the specified <see cref="ShimGeoPoint"/> instance against <paramref name="target"/>.
        /// </summary>
        public ShimGeoPoint Bind(global::System.ComponentModel.INotifyPropertyChanged target)
        {
            // A null target is rejected before anything is registered, so a failed call leaves the
            // shim unchanged.
            if(target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the INotifyPropertyChanged members of the wrapped GeoPoint to the matching
            // implementations on target, so PropertyChanged subscriptions on this instance reach
            // that object rather than GeoPoint's own accessors.
            ShimRuntime.Bind<global::Fentania.Base.GeoPoint, ShimGeoPoint, global::System.ComponentModel.INotifyPropertyChanged>(this, target);
            // Returning this lets several Bind overloads be chained on one shim, for example new
            // ShimGeoPoint(p).Bind(nameTarget).Bind(descTarget).
            return this;
        }

        /// <summary>
        /// Binds the specified <see cref="ShimGeoPoint"/> instance against <paramref name="target"/>.
        /// </summary>
        public ShimGeoPoint Bind(global::Fentania.Base.IDescriptionSupport target)
        {
            // Same null guard as the other Bind overloads, checked before the runtime is touched.
            if(target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Only the members declared by IDescriptionSupport are redirected here; GeoPoint's
            // other members keep their current detours or original code.
            ShimRuntime.Bind<global::Fentania.Base.GeoPoint, ShimGeoPoint, global::Fentania.Base.IDescriptionSupport>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the specified <see cref="ShimGeoPoint"/> instance against <paramref name="target"/>.
        /// </summary>
        public ShimGeoPoint Bind(global::Fentania.Base.INameSupport target)
        {
            if(target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Redirects the INameSupport members of this instance to target; a member shimmed
            // through both an interface binding and a property setter depends on which
            // registration the runtime applied last.
            ShimRuntime.Bind<global::Fentania.Base.GeoPoint, ShimGeoPoint, global::Fentania.Base.INameSupport>(this, target);
            return this;
        }
        
        /// <summary>
/// Sets the shim behavior of the type to call the original implementation.
/// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy makes unshimmed constructors and static members run GeoPoint's real
            // code, so only explicitly assigned delegates change behaviour.
            ShimGeoPoint.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the shim behavior of the type to report every call as not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, any GeoPoint constructor or static call that has no delegate
            // assigned throws, which exposes calls a test did not expect.
            ShimGeoPoint.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
/// Sets the shim behavior for constructing instances and for calling static methods.
/// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only: the behaviour attached to the type cannot be read back through this
            // property.
            set {
                // The behaviour is attached to the GeoPoint type as a whole, not to a single
                // instance, so it covers construction and static calls such as Parse.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Base.GeoPoint), value);
            }
        }

        /// <summary>
        /// Specifies the constructor to call instead of <see cref="GeoPoint.GeoPoint()"/>.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint> Constructor
        {
            // Assigning this replaces the body of the parameterless constructor; the delegate
            // receives the object being built as its only argument.
            [ShimMethod(".ctor", 20)]set 
            {
                // The instance argument is null because constructor detours apply to the type; the
                // empty parameter list after typeof(void) picks the parameterless overload.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, ".ctor", typeof(void));
            }
        }

        /// <summary>
        /// Specifies the constructor to call instead of <see cref="GeoPoint.GeoPoint(decimal, decimal, string, string)"/>.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint, decimal, decimal, string, string> ConstructorDecimalDecimalStringString
        {
            // Shims the four-argument constructor; the delegate receives the new object followed
            // by the two decimals and two strings in declaration order.
            [ShimMethod(".ctor", 20)]set 
            {
                // The parameter type list decimal, decimal, string, string separates this overload
                // from the parameterless one, since both are registered under the same ".ctor"
                // name.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, ".ctor", typeof(void), typeof(decimal), typeof(decimal), typeof(string), typeof(string));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Description"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DescriptionGet
        {
            [ShimMethod("get_Description", 20)]set 
            {
                // Uncurrify adapts a delegate that takes no receiver to the instance-taking shape
                // the runtime expects; passing this.Instance limits the detour to the wrapped
                // GeoPoint.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, string>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "get_Description", typeof(string));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Description"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> DescriptionSetString
        {
            [ShimMethod("set_Description", 20)]set 
            {
                // The setter detour receives only the new string value; the instance is supplied
                // by the runtime, and the real backing state is not updated unless the delegate
                // does so itself.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, string>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "set_Description", typeof(void), typeof(string));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Latitude"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<decimal> LatitudeGet
        {
            [ShimMethod("get_Latitude", 20)]set 
            {
                // The delegate's decimal result is returned to any caller of Latitude on this
                // instance in place of the stored value.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, decimal>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "get_Latitude", typeof(decimal));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Latitude"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<decimal> LatitudeSetDecimal
        {
            [ShimMethod("set_Latitude", 20)]set 
            {
                // Registered with void return and one decimal parameter, matching the property
                // setter's signature; a mismatch in these types would not match the member.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, decimal>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "set_Latitude", typeof(void), typeof(decimal));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Longitude"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<decimal> LongitudeGet
        {
            [ShimMethod("get_Longitude", 20)]set 
            {
                // Uses the same pattern as Latitude: a per-instance getter detour returning a
                // decimal.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, decimal>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "get_Longitude", typeof(decimal));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Longitude"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<decimal> LongitudeSetDecimal
        {
            [ShimMethod("set_Longitude", 20)]set 
            {
                // Registers a per-instance detour for the Longitude setter, matched by its void
                // return type and single decimal parameter.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, decimal>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "set_Longitude", typeof(void), typeof(decimal));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Name"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet
        {
            [ShimMethod("get_Name", 20)]set 
            {
                // The getter detour replaces Name only on the wrapped object; other GeoPoint
                // instances still use their original getter unless AllInstances.NameGet is set.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, string>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "get_Name", typeof(string));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Name"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> NameSetString
        {
            [ShimMethod("set_Name", 20)]set 
            {
                // Any assignment to Name on this instance goes to the delegate with the assigned
                // string as its argument.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, string>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "set_Name", typeof(void), typeof(string));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.OnPropertyChanged(PropertyChangedEventArgs)"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.PropertyChangedEventArgs> OnPropertyChangedPropertyChangedEventArgs
        {
            // This member uses the non-public registration call, unlike the public property
            // setters, because OnPropertyChanged is not part of GeoPoint's public surface.
            [ShimMethod("OnPropertyChanged", 36)]set 
            {
                // Detouring OnPropertyChanged replaces the code that raises change notifications,
                // so handlers attached to PropertyChanged receive nothing from it unless the
                // delegate raises the event itself.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, global::System.ComponentModel.PropertyChangedEventArgs>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "OnPropertyChanged", typeof(void), typeof(global::System.ComponentModel.PropertyChangedEventArgs));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.Parse(object)"/>.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> ParseObject
        {
            // Static member of the shim, because Parse is static on GeoPoint and has no instance
            // to scope to.
            [ShimMethod("Parse", 24)]set 
            {
                // The static registration takes no instance argument; the first type is the return
                // type (object) and the second the single parameter type (object).
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Base.GeoPoint), "Parse", typeof(object), typeof(object));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.PropertyChanged"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.PropertyChangedEventHandler> PropertyChangedAddPropertyChangedEventHandler
        {
            // Replaces the add accessor of PropertyChanged on this instance, so a handler
            // subscribed with += is passed to the delegate instead of GeoPoint's own accessor.
            [ShimMethod("add_PropertyChanged", 20)]set 
            {
                // Registered as a void method taking one PropertyChangedEventHandler, the
                // signature of an event add accessor.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, global::System.ComponentModel.PropertyChangedEventHandler>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "add_PropertyChanged", typeof(void), typeof(global::System.ComponentModel.PropertyChangedEventHandler));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.PropertyChanged"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.PropertyChangedEventHandler> PropertyChangedRemovePropertyChangedEventHandler
        {
            [ShimMethod("remove_PropertyChanged", 20)]set 
            {
                // The remove accessor is shimmed separately from add, so a test that detours only
                // one of them leaves the other running the original code.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, global::System.ComponentModel.PropertyChangedEventHandler>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "remove_PropertyChanged", typeof(void), typeof(global::System.ComponentModel.PropertyChangedEventHandler));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="GeoPoint.ToString()"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [ShimMethod("ToString", 20)]set 
            {
                // The delegate's string is returned for every ToString call on the wrapped
                // instance, including implicit calls such as string concatenation or formatting.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.GeoPoint, string>(value), typeof(global::Fentania.Base.GeoPoint), this.Instance, "ToString", typeof(string));
            }
        }
        
        /// <summary>
/// Provides the ability to define shim instance behavior for all <see cref="ShimGeoPoint"/> instances.
/// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.Description"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.GeoPoint, string> DescriptionGet
            {
                [ShimMethod("get_Description", 20)]set 
                {
                    // Passing null as the instance makes this detour apply to every GeoPoint; the
                    // delegate therefore takes the GeoPoint as its first argument so it can tell
                    // objects apart.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "get_Description", typeof(string));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.Description"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint, string> DescriptionSetString
            {
                [ShimMethod("set_Description", 20)]set 
                {
                    // The delegate receives the target GeoPoint and the assigned string for every
                    // Description assignment on any instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "set_Description", typeof(void), typeof(string));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.Latitude"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.GeoPoint, decimal> LatitudeGet
            {
                [ShimMethod("get_Latitude", 20)]set 
                {
                    // Every instance's Latitude getter returns whatever the delegate computes from
                    // the instance it is given.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "get_Latitude", typeof(decimal));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.Latitude"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint, decimal> LatitudeSetDecimal
            {
                [ShimMethod("set_Latitude", 20)]set 
                {
                    // Registers a Latitude setter detour for every GeoPoint, receiving the
                    // instance and the assigned decimal.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "set_Latitude", typeof(void), typeof(decimal));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.Longitude"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.GeoPoint, decimal> LongitudeGet
            {
                [ShimMethod("get_Longitude", 20)]set 
                {
                    // Registers a Longitude getter detour for every GeoPoint; the delegate
                    // receives each instance and returns its decimal.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "get_Longitude", typeof(decimal));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.Longitude"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint, decimal> LongitudeSetDecimal
            {
                [ShimMethod("set_Longitude", 20)]set 
                {
                    // The Longitude setter detour here covers every instance; the delegate gets
                    // the object and the assigned decimal.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "set_Longitude", typeof(void), typeof(decimal));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.Name"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.GeoPoint, string> NameGet
            {
                [ShimMethod("get_Name", 20)]set 
                {
                    // Replaces the Name getter for all GeoPoint objects at once.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "get_Name", typeof(string));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.Name"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint, string> NameSetString
            {
                [ShimMethod("set_Name", 20)]set 
                {
                    // Every Name assignment on any GeoPoint is routed to this delegate with the
                    // instance and the new string.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "set_Name", typeof(void), typeof(string));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.OnPropertyChanged(PropertyChangedEventArgs)"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint, global::System.ComponentModel.PropertyChangedEventArgs> OnPropertyChangedPropertyChangedEventArgs
            {
                [ShimMethod("OnPropertyChanged", 36)]set 
                {
                    // Type-wide counterpart of the per-instance notifier detour, using the same
                    // non-public registration call; change notifications raised through
                    // OnPropertyChanged go to the delegate for every GeoPoint.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "OnPropertyChanged", typeof(void), typeof(global::System.ComponentModel.PropertyChangedEventArgs));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.PropertyChanged"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint, global::System.ComponentModel.PropertyChangedEventHandler> PropertyChangedAddPropertyChangedEventHandler
            {
                [ShimMethod("add_PropertyChanged", 20)]set 
                {
                    // Type-wide detour of the PropertyChanged add accessor; each subscription on
                    // any GeoPoint reaches the delegate with the instance and the handler.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "add_PropertyChanged", typeof(void), typeof(global::System.ComponentModel.PropertyChangedEventHandler));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.PropertyChanged"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.GeoPoint, global::System.ComponentModel.PropertyChangedEventHandler> PropertyChangedRemovePropertyChangedEventHandler
            {
                [ShimMethod("remove_PropertyChanged", 20)]set 
                {
                    // Type-wide detour of the PropertyChanged remove accessor, registered
                    // independently of the add accessor.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "remove_PropertyChanged", typeof(void), typeof(global::System.ComponentModel.PropertyChangedEventHandler));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="GeoPoint.ToString()"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.GeoPoint, string> ToString01
            {
                [ShimMethod("ToString", 20)]set 
                {
                    // Registered under the plain method name "ToString" with a string return type,
                    // so it matches the parameterless ToString of every GeoPoint instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.GeoPoint), null, "ToString", typeof(string));
                }
            }
        }
    }
}
