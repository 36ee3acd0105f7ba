/*
 * Lets unit tests replace the constructor and property accessors of
 * Fentania.Security.CustomGetSelectMemberCriteriaEventArgs through the Microsoft Fakes shim
 * runtime. Every property is write-only: assigning a delegate registers it with ShimRuntime under
 * the target accessor's name, return type and parameter types. Instance properties bind to the
 * single object this shim wraps. The static constructor property, the static Behavior and the
 * nested AllInstances class register without an instance, so they cover every object of the type.
 * The getters and the Criteria setter use SetShimPublicInstance, while the MemberName, Permissions
 * and Type setters use SetShimNonPublicInstance. Registrations only take effect inside an active
 * ShimsContext.
 */
namespace Fentania.Security.Fakes
{
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>Shim für Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von CustomGetSelectMemberCriteriaEventArgs")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs))]
    public class ShimCustomGetSelectMemberCriteriaEventArgs : ShimBase<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>
    {
        /// <summary>Initialisiert eine neue Shim-Instanz.</summary>
        public ShimCustomGetSelectMemberCriteriaEventArgs()
        {
        }
        
        /// <summary>Initialisiert eine neue Shim-Instanz für die angegebene Instanz.</summary>
        public ShimCustomGetSelectMemberCriteriaEventArgs(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs instance) : base(instance)
        {
        }
        
        /// <summary>Ruft das Shim-Verhalten ab, um die aktuelle Funktion nachzubilden, wenn das <see cref="Behavior" />  nicht überschrieben wird oder einen Aufruf an eine instanzbasierte Methode ausgibt, wenn die erste Methodenparameter eine unterstützte Instanz ist.</summary>
        public static void BehaveAsCurrent()
        {
            // Applies to the whole type, because it goes through the static Behavior setter. It
            // only governs members that have no delegate of their own, and a later
            // BehaveAsNotImplemented call replaces it.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Ruft das Shim-Verhalten ab, um ein Standardwert für nicht unterstützte Rückgabewerttypen auszugeben und eine <see cref="System.NotImplementedException" /> für nicht unterstützte Void-Methoden oder einen Methodenaufruf auszugeben, wenn das <see cref="Behavior" /> nicht überschrieben wird oder der Methodenaufruf keinem unterstützten Konstrukt entspricht.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Whichever of the two Behave methods runs last decides the fallback, since both end
            // in the same AttachToType call for this type.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Ruft das nicht abstrakte Standardshimverhalten ab oder legt dieses fest.</summary>
        /// <returns>Ein <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior" />-Wert, um den nicht abstrakten Standardshimverhalten abzurufen oder festzulegen, wie das <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current" /> .</returns>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only, so the current behavior cannot be read back through this shim; assigning
            // again is the only way to change it.
            set
            {
                // Keyed on the target type rather than on this.Instance, so it also covers objects
                // that the code under test constructs on its own.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), value);
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.CustomGetSelectMemberCriteriaEventArgs(System.Type,DevExpress.ExpressApp.Security.IPermissionDictionary,System.String,System.Collections.Generic.IList{System.String})" /> ab.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Type, global::DevExpress.ExpressApp.Security.IPermissionDictionary, global::System.String, global::System.Collections.Generic.IList<global::System.String>> ConstructorTypeIPermissionDictionaryStringIListOfString
        {
            // Static, because no wrapped instance exists yet when a constructor runs, so the
            // registration cannot be tied to one.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // With a null instance, the detour catches every construction through this
                // four-argument overload. The delegate receives the new object first, then the
                // Type, IPermissionDictionary, String and IList<String> arguments in that order.
                // The type list after typeof(void) identifies the overload, so it has to match the
                // constructor's parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, ".ctor", typeof(void), typeof(global::System.Type), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary), typeof(global::System.String), typeof(global::System.Collections.Generic.IList<global::System.String>));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Criteria" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IList<global::System.String>> CriteriaGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Criteria", 20)]
            set
            {
                // Uncurrify wraps the test's instance-less Func<IList<String>> in a delegate that
                // takes the target object and ignores it. Because this.Instance is passed, only
                // reads of Criteria on the wrapped object are redirected. Each read calls the
                // delegate again instead of returning a stored list.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Collections.Generic.IList<global::System.String>>(value), typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), this.Instance, "get_Criteria", typeof(global::System.Collections.Generic.IList<global::System.String>));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Criteria" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.IList<global::System.String>> CriteriaSetIListOfString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Criteria", 20)]
            set
            {
                // Criteria is the only property in this class whose setter goes through
                // SetShimPublicInstance. The name set_Criteria, the return type typeof(void) and
                // the single parameter type IList<String> together identify the accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Collections.Generic.IList<global::System.String>>(value), typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), this.Instance, "set_Criteria", typeof(void), typeof(global::System.Collections.Generic.IList<global::System.String>));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.MemberName" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> MemberNameGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MemberName", 20)]
            set
            {
                // Detours get_MemberName on the wrapped object only. The setter is a separate
                // registration, so shimming the getter alone leaves assignments running their
                // original code.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.String>(value), typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), this.Instance, "get_MemberName", typeof(global::System.String));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.MemberName" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> MemberNameSetString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_MemberName", 36)]
            set
            {
                // Uses SetShimNonPublicInstance, unlike the getter above, because set_MemberName
                // is a non-public accessor on the target. Uncurrify drops the instance argument,
                // so the delegate sees only the assigned String.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.String>(value), typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), this.Instance, "set_MemberName", typeof(void), typeof(global::System.String));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Permissions" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Permissions", 20)]
            set
            {
                // Redirects reads of Permissions on the wrapped object to the test's delegate,
                // matched by the name get_Permissions and the return type IPermissionDictionary.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::DevExpress.ExpressApp.Security.IPermissionDictionary>(value), typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), this.Instance, "get_Permissions", typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Permissions" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsSetIPermissionDictionary
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Permissions", 36)]
            set
            {
                // This setter is non-public like set_MemberName, so it goes through
                // SetShimNonPublicInstance. Its getter and setter are detoured independently of
                // each other.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::DevExpress.ExpressApp.Security.IPermissionDictionary>(value), typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), this.Instance, "set_Permissions", typeof(void), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Type" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> TypeGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Type", 20)]
            set
            {
                // Matched by the name get_Type together with the return type System.Type;
                // this.Instance limits the detour to the wrapped object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Type>(value), typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), this.Instance, "get_Type", typeof(global::System.Type));
            }
        }
        
        /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Type" /> ab.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> TypeSetType
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Type", 36)]
            set
            {
                // The third non-public setter: typeof(void) plus System.Type form its signature,
                // and this.Instance limits the detour to the wrapped object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Type>(value), typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), this.Instance, "set_Type", typeof(void), typeof(global::System.Type));
            }
        }
        
        
        /// <summary>
        /// These delegates take the target object as their first parameter, so they are registered
        /// as given, without Uncurrify. They use a null instance, which makes each detour apply to
        /// every object of the type, and a delegate can still branch on the object it receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class AllInstances
        {
            
            /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Criteria" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Collections.Generic.IList<global::System.String>> CriteriaGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Criteria", 20)]
                set
                {
                    // Receives the object whose Criteria is being read and returns the list for
                    // it, so one registration can give different instances different lists.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, "get_Criteria", typeof(global::System.Collections.Generic.IList<global::System.String>));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Criteria" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Collections.Generic.IList<global::System.String>> CriteriaSetIListOfString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Criteria", 20)]
                set
                {
                    // A public setter, so it goes through SetShimPublicInstance as at the instance
                    // level; the delegate gets the object and the assigned list.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, "set_Criteria", typeof(void), typeof(global::System.Collections.Generic.IList<global::System.String>));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.MemberName" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.String> MemberNameGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MemberName", 20)]
                set
                {
                    // Type-wide get_MemberName detour, matched by the name and the String return
                    // type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, "get_MemberName", typeof(global::System.String));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.MemberName" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.String> MemberNameSetString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_MemberName", 36)]
                set
                {
                    // Non-public setters use SetShimNonPublicInstance at the type-wide level too;
                    // the only difference from the instance-level registration is the null
                    // instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, "set_MemberName", typeof(void), typeof(global::System.String));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Permissions" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Permissions", 20)]
                set
                {
                    // Type-wide get_Permissions detour; the delegate receives the object being
                    // read and returns its IPermissionDictionary.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, "get_Permissions", typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Permissions" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsSetIPermissionDictionary
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Permissions", 36)]
                set
                {
                    // Registered like MemberNameSetString here: non-public, with a null instance.
                    // The delegate gets the object and the assigned IPermissionDictionary.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, "set_Permissions", typeof(void), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Type" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Type> TypeGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Type", 20)]
                set
                {
                    // Type-wide get_Type detour, matched by the name and the System.Type return
                    // type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, "get_Type", typeof(global::System.Type));
                }
            }
            
            /// <summary>Shims <see cref="global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs.Type" /> für alle Instanzen ab.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs, global::System.Type> TypeSetType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Type", 36)]
                set
                {
                    // set_Type is non-public, so it is registered like the other two non-public
                    // setters: typeof(void), then System.Type, with a null instance so every
                    // object is affected.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs), null, "set_Type", typeof(void), typeof(global::System.Type));
                }
            }
        }
    }
}
