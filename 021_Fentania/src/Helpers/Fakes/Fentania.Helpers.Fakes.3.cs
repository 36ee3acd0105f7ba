using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Shim Wrapper für die Klasse <see cref="Fentania.Helpers.ObjectHelper{T}"/>
    /// </summary>
    /// <typeparam name="T">Typ von T</typeparam>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.ObjectHelper<>))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von ObjectHelper`1")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimObjectHelper<T> : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ObjectHelper<T>> where T : class {
        
        /// <summary>
        ///Initialisiert eine standardmäßige neue Instanz der<see cref="ShimObjectHelper`1" />-Klasse
        ///</summary>
        public ShimObjectHelper() {
        }
        
        /// <summary>
        ///Initialisiert eine neue Instanz der<see cref="ShimObjectHelper`1" />-Klasse
        ///</summary>
        ///<param name="instance">Instanz, die auf dem Host ausgefüllt werden soll.</param>
        public ShimObjectHelper(global::Fentania.Helpers.ObjectHelper<T> instance) : 
                base(instance) {
        }
    
        /// <summary>
        /// Members of ObjectHelper&lt;T&gt; that have no shim fall through to the real
        /// implementation after this call. The setting covers only this closed type, so
        /// ObjectHelper&lt;A&gt; and ObjectHelper&lt;B&gt; each need their own call.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>
        /// After this call, any member of ObjectHelper&lt;T&gt; that has no shim throws when
        /// invoked. Tests then see straight away when code reaches a member they did not replace.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// This property can only be set. The behaviour is attached to the type as a whole, so a
        /// later assignment replaces an earlier one for every instance of this closed generic type.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ObjectHelper<T>), value);
            }
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimObjectHelper<T> Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            // The cast to object makes this a plain reference check, so no equality operator on
            // the target's type takes part.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            // This forwards the interface members of the shimmed instance to the target. It
            // returns this so setups can be chained.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ObjectHelper<T>, ShimObjectHelper<T>, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimObjectHelper<T> Bind(global::Fentania.Utils.IDisposableExt2 target) {
            // The check runs before binding, so a null target leaves the shim unchanged.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ObjectHelper<T>, ShimObjectHelper<T>, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimObjectHelper<T> Bind(global::System.IDisposable target) {
            // This is the System.IDisposable overload. Binding it separately from the other two
            // interfaces lets a test redirect only Dispose.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ObjectHelper<T>, ShimObjectHelper<T>, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Ruft den Shim-Stub für den Konstruktor <see cref="Fentania.Helpers.ObjectHelper@`1.#ctor(`0)"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der den Konstruktor für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ObjectHelper<T>, T> ConstructorT0 {
            // The member name and the parameter type list must match the real constructor exactly,
            // or the shim will not attach.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The instance argument is null, so the constructor shim affects every
                // ObjectHelper<T> created while it is set. That is why this property is static and
                // not per instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ObjectHelper<T>), null, ".ctor", typeof(void), new Type[] {
                            typeof(T)});
            }
        }

        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.FindMember(System.Linq.Expressions.Expression{System.Func{`0,object}})"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, object>>, global::DevExpress.ExpressApp.DC.IMemberInfo> FindMemberExpressionOfFuncOfT0Object {
            // "FindMember" together with the parameter type list picks the non-generic overload.
            // The generic FindMember<TMember> is registered separately.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FindMember", 20)]
            set {
                // The test supplies a delegate without a receiver. Uncurrify adds the instance as
                // the first parameter, and base.Instance limits the shim to this one object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::System.Linq.Expressions.Expression<global::System.Func<T, object>>, global::DevExpress.ExpressApp.DC.IMemberInfo>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "FindMember", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression<global::System.Func<T, object>>)});
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.FindMember&lt;MemberType&gt;(System.Linq.Expressions.Expression{System.Func{`0,MemberType}})"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FindMember", 20)]
        public void FindMemberOf1ExpressionOfFuncOfT0M0<TMember>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, TMember>>, global::DevExpress.ExpressApp.DC.IMemberInfo> shim) {
            // Each closed TMember is a separate registration. A shim set for FindMember<string> is
            // not used when FindMember<int> is called.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::System.Linq.Expressions.Expression<global::System.Func<T, TMember>>, global::DevExpress.ExpressApp.DC.IMemberInfo>(shim) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "FindMember", new Type[] {
                        typeof(TMember)}, typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[] {
                        typeof(global::System.Linq.Expressions.Expression<global::System.Func<T, TMember>>)});
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.GetSession(bool)"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool, global::DevExpress.Xpo.Session> GetSessionBoolean {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSession", 20)]
            set {
                // The bool parameter type is what selects this overload. Changing the Type array
                // would point the shim at a different method or at none.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, bool, global::DevExpress.Xpo.Session>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "GetSession", typeof(global::DevExpress.Xpo.Session), new Type[] {
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.GetValue&lt;TValue&gt;(string)"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 20)]
        public void GetValueOf1String<TValue>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, TValue> shim) {
            // TValue appears both as the generic argument and as the return type, so the two must
            // agree for the overload to be found.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, string, TValue>(shim) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "GetValue", new Type[] {
                        typeof(TValue)}, typeof(TValue), new Type[] {
                        typeof(string)});
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.GetValue(string)"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> GetValueString {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 20)]
            set {
                // This shims the object-returning GetValue(string) and leaves the generic
                // GetValue<TValue> untouched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, string, object>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "GetValue", typeof(object), new Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.KeyValue"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> KeyValueGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeyValue", 20)]
            set {
                // Property getters are shimmed through their accessor name. The empty Type array
                // means a parameterless accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, object>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "get_KeyValue", typeof(object), new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.ObjectSpace"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpace", 20)]
            set {
                // Only this instance's ObjectSpace getter is replaced. Other instances keep their
                // current behaviour.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::DevExpress.ExpressApp.IObjectSpace>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "get_ObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace), new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.SetValue(string,object)"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object> SetValueStringObject {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", 20)]
            set {
                // The return type is void and there are two parameters, in order string then
                // object. Both must match SetValue's signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, string, object>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "SetValue", typeof(void), new Type[] {
                            typeof(string),
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeHelper2"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.TypeHelper<T>> TypeHelper2Get {
            // This accessor is not public. It is registered with the non-public call below, and
            // that pairing must be kept.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeHelper2", 36)]
            set {
                // SetShimNonPublicInstance searches non-public members. Switching to the public
                // variant would fail to locate get_TypeHelper2.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.TypeHelper<T>>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "get_TypeHelper2", typeof(global::Fentania.Helpers.TypeHelper<T>), new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeHelper2"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.TypeHelper<T>> TypeHelper2SetTypeHelperOfT0 {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TypeHelper2", 36)]
            set {
                // The setter accessor of TypeHelper2 is shimmed on its own, so replacing the
                // getter does not affect assignments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.TypeHelper<T>>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "set_TypeHelper2", typeof(void), new Type[] {
                            typeof(global::Fentania.Helpers.TypeHelper<T>)});
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeHelper"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.TypeHelper> TypeHelperGet {
            // The getter of TypeHelper is public, while its setter is not. The two accessors
            // therefore use different registration calls.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeHelper", 20)]
            set {
                // This is the public getter of the non-generic TypeHelper, as distinct from
                // TypeHelper2.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.TypeHelper>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "get_TypeHelper", typeof(global::Fentania.Helpers.TypeHelper), new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeHelper"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.TypeHelper> TypeHelperSetTypeHelper {
            // The set accessor is non-public, unlike the getter above.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TypeHelper", 36)]
            set {
                // The single parameter type is the non-generic TypeHelper, which matches the
                // set_TypeHelper signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.TypeHelper>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "set_TypeHelper", typeof(void), new Type[] {
                            typeof(global::Fentania.Helpers.TypeHelper)});
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeInfo"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypeInfo> TypeInfoGet {
            // The empty parameter list together with the ITypeInfo return type identifies the
            // get_TypeInfo accessor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeInfo", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::DevExpress.ExpressApp.DC.ITypeInfo>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "get_TypeInfo", typeof(global::DevExpress.ExpressApp.DC.ITypeInfo), new Type[] {
                            });
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeInfoHelper"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ITypeInfoHelper> TypeInfoHelperGet {
            // Only this instance's TypeInfoHelper getter is replaced.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeInfoHelper", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.ITypeInfoHelper>(value) , typeof(global::Fentania.Helpers.ObjectHelper<T>), base.Instance, "get_TypeInfoHelper", typeof(global::Fentania.Helpers.ITypeInfoHelper), new Type[] {
                            });
            }
        }

        /// <summary>
        /// Bietet Zugriff auf die statischen Methoden, die an alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen angefügt sind.
        /// </summary>
        public static class AllInstances {

            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.FindMember(System.Linq.Expressions.Expression{System.Func{`0,object}})"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, global::System.Linq.Expressions.Expression<global::System.Func<T, object>>, global::DevExpress.ExpressApp.DC.IMemberInfo> FindMemberExpressionOfFuncOfT0Object {
                // A null instance means every ObjectHelper<T> uses this delegate. The delegate
                // receives the instance as its first parameter, so no Uncurrify is needed.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FindMember", 20)]
                set {
                    // No Uncurrify step is needed here, because the delegate type already takes
                    // the instance explicitly.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "FindMember", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[] {
                                typeof(global::System.Linq.Expressions.Expression<global::System.Func<T, object>>)});
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.FindMember&lt;MemberType&gt;(System.Linq.Expressions.Expression{System.Func{`0,MemberType}})"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FindMember", 20)]
            public static void FindMemberOf1ExpressionOfFuncOfT0M0<TMember>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, global::System.Linq.Expressions.Expression<global::System.Func<T, TMember>>, global::DevExpress.ExpressApp.DC.IMemberInfo> shim) {
                // Each TMember closes to its own registration across all instances.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "FindMember", new Type[] {
                            typeof(TMember)}, typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression<global::System.Func<T, TMember>>)});
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.GetSession(bool)"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, bool, global::DevExpress.Xpo.Session> GetSessionBoolean {
                // This applies to every instance of this closed ObjectHelper<T>.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSession", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "GetSession", typeof(global::DevExpress.Xpo.Session), new Type[] {
                                typeof(bool)});
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.GetValue&lt;TValue&gt;(string)"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 20)]
            public static void GetValueOf1String<TValue>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, string, TValue> shim) {
                // This registration is per TValue and applies to all instances.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "GetValue", new Type[] {
                            typeof(TValue)}, typeof(TValue), new Type[] {
                            typeof(string)});
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.GetValue(string)"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, string, object> GetValueString {
                // This covers the object-returning overload for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 20)]
                set {
                    // The instance argument is null here, so the shim applies to every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "GetValue", typeof(object), new Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.KeyValue"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, object> KeyValueGet {
                // This replaces the KeyValue getter for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeyValue", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "get_KeyValue", typeof(object), new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.ObjectSpace"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceGet {
                // This replaces the ObjectSpace getter for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpace", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "get_ObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace), new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.SetValue(string,object)"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ObjectHelper<T>, string, object> SetValueStringObject {
                // This replaces SetValue(string, object) for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "SetValue", typeof(void), new Type[] {
                                typeof(string),
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeHelper2"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.TypeHelper<T>> TypeHelper2Get {
                // This accessor is non-public and applies to all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeHelper2", 36)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "get_TypeHelper2", typeof(global::Fentania.Helpers.TypeHelper<T>), new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeHelper2"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.TypeHelper<T>> TypeHelper2SetTypeHelperOfT0 {
                // This is the non-public setter of TypeHelper2, for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TypeHelper2", 36)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "set_TypeHelper2", typeof(void), new Type[] {
                                typeof(global::Fentania.Helpers.TypeHelper<T>)});
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeHelper"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.TypeHelper> TypeHelperGet {
                // This is the public getter of TypeHelper, for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeHelper", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "get_TypeHelper", typeof(global::Fentania.Helpers.TypeHelper), new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeHelper"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.TypeHelper> TypeHelperSetTypeHelper {
                // This is the non-public setter of TypeHelper, for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TypeHelper", 36)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "set_TypeHelper", typeof(void), new Type[] {
                                typeof(global::Fentania.Helpers.TypeHelper)});
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeInfo"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, global::DevExpress.ExpressApp.DC.ITypeInfo> TypeInfoGet {
                // This replaces the TypeInfo getter for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeInfo", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "get_TypeInfo", typeof(global::DevExpress.ExpressApp.DC.ITypeInfo), new Type[] {
                                });
                }
            }
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectHelper@`1.TypeInfoHelper"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectHelper@`1"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ObjectHelper<T>, global::Fentania.Helpers.ITypeInfoHelper> TypeInfoHelperGet {
                // This replaces the TypeInfoHelper getter for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeInfoHelper", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectHelper<T>), null, "get_TypeInfoHelper", typeof(global::Fentania.Helpers.ITypeInfoHelper), new Type[] {
                                });
                }
            }
        }
    }

    
    /// <summary>
    /// Shim Wrapper für die Klasse <see cref="Fentania.Helpers.ObjectMethodActionsViewControllerHelper"/>
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von ObjectMethodActionsViewControllerHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimObjectMethodActionsViewControllerHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper> {
        
        /// <summary>
        ///Initialisiert eine standardmäßige neue Instanz der<see cref="ShimObjectMethodActionsViewControllerHelper" />-Klasse
        ///</summary>
        public ShimObjectMethodActionsViewControllerHelper() {
        }
        
        /// <summary>
        ///Initialisiert eine neue Instanz der<see cref="ShimObjectMethodActionsViewControllerHelper" />-Klasse
        ///</summary>
        ///<param name="instance">Instanz, die auf dem Host ausgefüllt werden soll.</param>
        public ShimObjectMethodActionsViewControllerHelper(global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper instance) : 
                base(instance) {
        }
    
        /// <summary>
        /// Members without a shim run their real code. The setting applies to the whole type.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>
        /// Members without a shim throw when called, for every instance.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// The behaviour can only be set, and a new assignment replaces the earlier one type-wide.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper), value);
            }
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimObjectMethodActionsViewControllerHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            // The null check comes first, so nothing is bound for a null target.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            // This forwards the interface members to the target and returns the shim for chaining.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper, ShimObjectMethodActionsViewControllerHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimObjectMethodActionsViewControllerHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            // The null check comes first, so nothing is bound for a null target.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper, ShimObjectMethodActionsViewControllerHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimObjectMethodActionsViewControllerHelper Bind(global::System.IDisposable target) {
            // The null check comes first, so nothing is bound for a null target.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper, ShimObjectMethodActionsViewControllerHelper, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Ruft den Shim-Stub für den Konstruktor <see cref="Fentania.Helpers.ObjectMethodActionsViewControllerHelper.#ctor(DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController)"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der den Konstruktor für alle <see cref="Fentania.Helpers.ObjectMethodActionsViewControllerHelper"/>-Instanzen ersetzt.</returns>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper, global::DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController> ConstructorObjectMethodActionsViewController {
            // The constructor shim is static with a null instance, so it affects every helper
            // built while it is set.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The parameter type must be ObjectMethodActionsViewController exactly, or the
                // shim will not attach.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController)});
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectMethodActionsViewControllerHelper.CreateActions(System.Collections.Generic.IEnumerable{System.Type})"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.ObjectMethodActionsViewControllerHelper"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.IEnumerable<global::System.Type>> CreateActionsIEnumerableOfType {
            // Uncurrify together with base.Instance limits this replacement to the bound object.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateActions", 20)]
            set {
                // The return type is void and the only parameter is IEnumerable<Type>. Both must
                // match CreateActions.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper, global::System.Collections.Generic.IEnumerable<global::System.Type>>(value) , typeof(global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper), base.Instance, "CreateActions", typeof(void), new Type[] {
                            typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>)});
            }
        }

        /// <summary>
        /// Bietet Zugriff auf die statischen Methoden, die an alle <see cref="Fentania.Helpers.ObjectMethodActionsViewControllerHelper"/>-Instanzen angefügt sind.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.ObjectMethodActionsViewControllerHelper.CreateActions(System.Collections.Generic.IEnumerable{System.Type})"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.ObjectMethodActionsViewControllerHelper"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper, global::System.Collections.Generic.IEnumerable<global::System.Type>> CreateActionsIEnumerableOfType {
                // The instance argument is null, so every helper uses this delegate. The delegate
                // receives the helper as its first parameter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateActions", 20)]
                set {
                    // This applies across all instances, with no Uncurrify step because the
                    // receiver is explicit.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper), null, "CreateActions", typeof(void), new Type[] {
                                typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>)});
                }
            }
        }
    }

    
    /// <summary>
    /// Shim Wrapper für die Klasse <see cref="Fentania.Helpers.PersistentBaseHelper"/>
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.PersistentBaseHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von PersistentBaseHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimPersistentBaseHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.PersistentBaseHelper> {
        
        /// <summary>
        ///Initialisiert eine standardmäßige neue Instanz der<see cref="ShimPersistentBaseHelper" />-Klasse
        ///</summary>
        public ShimPersistentBaseHelper() {
        }
        
        /// <summary>
        ///Initialisiert eine neue Instanz der<see cref="ShimPersistentBaseHelper" />-Klasse
        ///</summary>
        ///<param name="instance">Instanz, die auf dem Host ausgefüllt werden soll.</param>
        public ShimPersistentBaseHelper(global::Fentania.Helpers.PersistentBaseHelper instance) : 
                base(instance) {
        }
    
        /// <summary>
        /// Members without a shim run their real code. The setting applies to every
        /// PersistentBaseHelper.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>
        /// Members without a shim throw when called.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// The behaviour can only be set, and a new assignment replaces the earlier one for the
        /// type.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.PersistentBaseHelper), value);
            }
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimPersistentBaseHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            // The null check comes first, so nothing is bound for a null target.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            // This forwards the interface members to the target and returns the shim for chaining.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.PersistentBaseHelper, ShimPersistentBaseHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimPersistentBaseHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            // The null check comes first, so nothing is bound for a null target.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.PersistentBaseHelper, ShimPersistentBaseHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Eingabe des Shims, das in der Instanz der Shim-Klasse indirekt instanziiert wird, auf das Zielshim.
        ///</summary>
        ///<returns>Gibt die an das Shim angehängte Shim-Instanz zurück.</returns>
        ///<param name="target">Das Zielshim.</param>
        public ShimPersistentBaseHelper Bind(global::System.IDisposable target) {
            // The null check comes first, so nothing is bound for a null target.
            if ((object)target == null)
                throw new global::System.ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.PersistentBaseHelper, ShimPersistentBaseHelper, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Ruft den Shim-Stub für den Konstruktor <see cref="Fentania.Helpers.PersistentBaseHelper.#ctor(DevExpress.Xpo.PersistentBase)"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der den Konstruktor für alle <see cref="Fentania.Helpers.PersistentBaseHelper"/>-Instanzen ersetzt.</returns>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.PersistentBaseHelper, global::DevExpress.Xpo.PersistentBase> ConstructorPersistentBase {
            // The constructor shim is static with a null instance, so it affects every helper
            // built while it is set.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The parameter type must be PersistentBase exactly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.PersistentBaseHelper), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::DevExpress.Xpo.PersistentBase)});
            }
        }
        
        /// <summary>
        /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.PersistentBaseHelper.RaisePropertyChangedEvent(string)"/> zur Verfügung.
        /// </summary>
        /// <returns>Stub, der die Methode für diese <see cref="Fentania.Helpers.PersistentBaseHelper"/>-Instanz ersetzt.</returns>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> RaisePropertyChangedEventString {
            // Only this instance's RaisePropertyChangedEvent is replaced.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RaisePropertyChangedEvent", 20)]
            set {
                // Uncurrify adds the receiver, and base.Instance scopes the shim to this object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.PersistentBaseHelper, string>(value) , typeof(global::Fentania.Helpers.PersistentBaseHelper), base.Instance, "RaisePropertyChangedEvent", typeof(void), new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// Bietet Zugriff auf die statischen Methoden, die an alle <see cref="Fentania.Helpers.PersistentBaseHelper"/>-Instanzen angefügt sind.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// Ruft den Shim-Stub für die Methode <see cref="Fentania.Helpers.PersistentBaseHelper.RaisePropertyChangedEvent(string)"/> zur Verfügung.
            /// </summary>
            /// <returns>Stub, der die Methode für alle <see cref="Fentania.Helpers.PersistentBaseHelper"/>-Instanzen ersetzt.</returns>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.PersistentBaseHelper, string> RaisePropertyChangedEventString {
                // This replaces RaisePropertyChangedEvent for every instance. The delegate
                // receives the helper first.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RaisePropertyChangedEvent", 20)]
                set {
                    // The null instance is what makes the shim apply to all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value , typeof(global::Fentania.Helpers.PersistentBaseHelper), null, "RaisePropertyChangedEvent", typeof(void), new Type[] {
                                typeof(string)});
                }
            }
        }
    }
}
