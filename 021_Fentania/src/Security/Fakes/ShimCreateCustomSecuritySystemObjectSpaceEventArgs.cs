/*
 * Lets unit tests replace the constructors and property accessors of
 * Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs through the Microsoft Fakes
 * shim runtime. Each write-only property passes a delegate to ShimRuntime along with the target
 * member's name, return type and parameter types. The runtime uses that name and type list to pick
 * the method to replace. Instance-level properties bind the delegate to the one object this shim
 * wraps. The static constructor properties, the static Behavior and the nested AllInstances class
 * register with no instance, so they reach every object of the type. Like any Fakes shim, these
 * registrations only take effect inside an active ShimsContext.
 */
namespace Fentania.Security.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Data;
    
    
    /// <summary>Shim für Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von CreateCustomSecuritySystemObjectSpaceEventArgs")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs))]
    public class ShimCreateCustomSecuritySystemObjectSpaceEventArgs : ShimBase<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>
    {
        /// <summary>Initialisiert eine neue Shim-Instanz.</summary>
        public ShimCreateCustomSecuritySystemObjectSpaceEventArgs()
        {
        }
        
        /// <summary>Initialisiert eine neue Shim-Instanz für die angegebene Instanz.</summary>
        public ShimCreateCustomSecuritySystemObjectSpaceEventArgs(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs instance) : base(instance)
        {
        }
        
        /// <summary>Ruft das Shim-Verhalten ab, um die aktuelle Funktion nachzubilden, wenn das <see cref="Behavior" />  nicht überschrieben wird oder einen Aufruf an eine instanzbasierte Methode ausgibt, wenn die erste Methodenparameter eine unterstützte Instanz ist.</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the static Behavior setter, so it applies to the whole type. It
            // replaces any behavior attached earlier, including by BehaveAsNotImplemented, and
            // members that have a delegate of their own keep it.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Ruft das Shim-Verhalten ab, um ein Standardwert für nicht unterstützte Rückgabewerttypen auszugeben und eine <see cref="System.NotImplementedException" /> für nicht unterstützte Void-Methoden oder einen Methodenaufruf auszugeben, wenn das <see cref="Behavior" /> nicht überschrieben wird oder der Methodenaufruf keinem unterstützten Konstrukt entspricht.</summary>
        public static void BehaveAsNotImplemented()
        {
            // This is the same type-wide switch as BehaveAsCurrent. Whichever of the two runs last
            // wins, because both end in one AttachToType call for the same type.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Ruft das nicht abstrakte Standardshimverhalten ab oder legt dieses fest.</summary>
        /// <returns>Ein <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Wert, um den nicht abstrakten Standardshimverhalten abzurufen oder festzulegen, wie das <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current" /> .</returns>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter, so a test cannot read back the active behavior; to change it,
            // assign again or call one of the two Behave methods.
            set
            {
                // Attaches to the target type rather than to this.Instance. That is why the
                // property is static, and why one assignment also covers objects that the code
                // under test creates itself.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), value);
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.Connection" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Data.IDbConnection> ConnectionGet
        {
            // The attribute and the string passed to SetShimPublicInstance below both name
            // get_Connection. The registration also carries the return type IDbConnection, so name
            // and types together identify the accessor being replaced.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Connection", 20)]
            set
            {
                // The test supplies a delegate with no instance parameter. Uncurrify wraps it in
                // one that takes the target object first and ignores it. Passing this.Instance
                // limits the detour to that single object, so other instances still run the real
                // getter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::System.Data.IDbConnection>(value), typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), this.Instance, "get_Connection", typeof(global::System.Data.IDbConnection));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.ConnectionString" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> ConnectionStringGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ConnectionString", 20)]
            set
            {
                // Same pattern as ConnectionGet, matched by the name get_ConnectionString and the
                // return type String. The Connection getter is detoured separately, so shimming
                // one leaves the other untouched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::System.String>(value), typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), this.Instance, "get_ConnectionString", typeof(global::System.String));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.CreateCustomSecuritySystemObjectSpaceEventArgs(System.Type,System.Data.IDbConnection)" /> ab.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::System.Type, global::System.Data.IDbConnection> ConstructorTypeIDbConnection
        {
            // Static, because a constructor runs before there is an object the registration could
            // be tied to.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Registered with a null instance, so every construction through this overload is
                // detoured. The delegate receives the object being built first, then the Type and
                // IDbConnection arguments. The list typeof(void), Type, IDbConnection selects
                // which .ctor overload is meant.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), null, ".ctor", typeof(void), typeof(global::System.Type), typeof(global::System.Data.IDbConnection));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.CreateCustomSecuritySystemObjectSpaceEventArgs(System.Type,System.String)" /> ab.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::System.Type, global::System.String> ConstructorTypeString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Shares the .ctor name with ConstructorTypeIDbConnection and differs only in the
                // last parameter type, String. Each overload has to be shimmed on its own;
                // shimming one leaves the other running the real constructor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), null, ".ctor", typeof(void), typeof(global::System.Type), typeof(global::System.String));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.ObjectSpace" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpace", 20)]
            set
            {
                // Only the getter of ObjectSpace is replaced here, and set_ObjectSpace has a
                // separate registration below. A test that shims just one of them still reaches
                // the real code for the other.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::DevExpress.ExpressApp.IObjectSpace>(value), typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), this.Instance, "get_ObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.ObjectSpace" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceSetIObjectSpace
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ObjectSpace", 20)]
            set
            {
                // A setter registers with typeof(void) as its return type, followed by the type of
                // the value. Uncurrify again drops the instance argument, so the delegate sees
                // only the assigned IObjectSpace.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::DevExpress.ExpressApp.IObjectSpace>(value), typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), this.Instance, "set_ObjectSpace", typeof(void), typeof(global::DevExpress.ExpressApp.IObjectSpace));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.UserType" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> UserTypeGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UserType", 20)]
            set
            {
                // Detours get_UserType on this.Instance only, matched by name and the return type
                // Type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::System.Type>(value), typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), this.Instance, "get_UserType", typeof(global::System.Type));
            }
        }
        
        
        /// <summary>
        /// Unlike the properties above, these delegates take the target object as their first
        /// parameter, so they need no Uncurrify step. They register with a null instance, so each
        /// detour applies to every object of the type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class AllInstances
        {
            
            /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.Connection" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::System.Data.IDbConnection> ConnectionGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Connection", 20)]
                set
                {
                    // The delegate receives the instance whose Connection is being read, so one
                    // type-wide shim can still return a different connection for each object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), null, "get_Connection", typeof(global::System.Data.IDbConnection));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.ConnectionString" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::System.String> ConnectionStringGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ConnectionString", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), null, "get_ConnectionString", typeof(global::System.String));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.ObjectSpace" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpace", 20)]
                set
                {
                    // Covers only get_ObjectSpace; the matching setter has its own entry below.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), null, "get_ObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.ObjectSpace" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceSetIObjectSpace
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ObjectSpace", 20)]
                set
                {
                    // Uses the same name and type list as the instance-level setter, but with a
                    // null instance. It therefore detours set_ObjectSpace on every object, and the
                    // delegate receives that object plus the assigned value.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), null, "set_ObjectSpace", typeof(void), typeof(global::DevExpress.ExpressApp.IObjectSpace));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs.UserType" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs, global::System.Type> UserTypeGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UserType", 20)]
                set
                {
                    // Type-wide counterpart of the instance-level UserTypeGet, matched by the name
                    // get_UserType and the return type Type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs), null, "get_UserType", typeof(global::System.Type));
                }
            }
        }
    }
}
