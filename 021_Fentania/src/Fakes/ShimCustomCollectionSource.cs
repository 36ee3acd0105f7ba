/*
 * Detours members of the generic Fentania.CustomCollectionSource<T> for tests, through the
 * Microsoft Fakes shim runtime. Every registration uses typeof(CustomCollectionSource<T>) with the
 * shim's own T, so each closed type, such as CustomCollectionSource<string>, gets its own detours
 * and its own fallback behavior. Instance properties route through base.Instance and reach only
 * the wrapped object. The static constructor property and AllInstances pass null and reach all
 * objects of that closed type. Bind ties this shim's detours to the IDisposable methods of a given
 * object, and Behavior chooses what members without a detour do.
 */
namespace Fentania.Fakes
{
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using System;
    using System.Collections.Generic;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.CustomCollectionSource`1" />.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.CustomCollectionSource<>))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von CustomCollectionSource`1")]
    public class ShimCustomCollectionSource<T> : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.CustomCollectionSource<T>> 
    {
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimCustomCollectionSource{T}" />.</summary>
        public ShimCustomCollectionSource()
        {
        }
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimCustomCollectionSource{T}" /> für die angegebene <paramref name="instance" />.</summary>
        /// <param name="instance">Die durch den Shim umschlossene Instanz.</param>
        public ShimCustomCollectionSource(global::Fentania.CustomCollectionSource<T> instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.CustomCollectionSource`1.ApplyCriteriaCore(DevExpress.Data.Filtering.CriteriaOperator)" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.Data.Filtering.CriteriaOperator> ApplyCriteriaCoreCriteriaOperator
        {
            // ApplyCriteriaCore is registered through the non-public path. The delegate receives
            // the CriteriaOperator the caller passed and runs in place of the method body for the
            // wrapped object.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyCriteriaCore", 36)]
            set
            {
                // Uncurrify adds the instance parameter the runtime expects ahead of the
                // CriteriaOperator. The one-entry parameter array selects the ApplyCriteriaCore
                // overload that takes exactly a CriteriaOperator.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.CustomCollectionSource<T>, global::DevExpress.Data.Filtering.CriteriaOperator>(), typeof(global::Fentania.CustomCollectionSource<T>), base.Instance, "ApplyCriteriaCore", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.Data.Filtering.CriteriaOperator)});
            }
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />.</summary>
        public static void BehaveAsCurrent()
        {
            // This sets the fallback for the closed type CustomCollectionSource<T> only, so shims
            // for other type arguments keep their own behavior.
            ShimCustomCollectionSource<T>.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, any member of CustomCollectionSource<T> without a delegate throws
            // when invoked.
            ShimCustomCollectionSource<T>.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only, as in the other shim types: nothing is stored here, and the value goes
            // straight to AttachToType.
            set
            {
                // typeof with the generic parameter T yields the closed type, so the behavior
                // attaches to that one instantiation and not to the open generic definition.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.CustomCollectionSource<T>), value);
            }
        }
        
        /// <summary>Bindet einen Shim an die Basisklasse.</summary>
        /// <param name="target">Die Basisklasse, deren Methoden mit Shims versehen werden sollen.</param>
        /// <returns>Der Shim, der an die angegebene Basisklasse gebunden ist.</returns>
        /// <exception cref="T:System.ArgumentNullException">Der Parameter <paramref name="target" /> ist <see langword="null" />.</exception>
        public ShimCustomCollectionSource<T> Bind(global::System.IDisposable target)
        {
            // The check runs before the runtime call, so a null target fails here with an
            // ArgumentNullException that names the parameter.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The three type arguments tell the runtime which class is shimmed, which shim class
            // supplies the detours, and which interface's methods on target are routed through
            // this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.CustomCollectionSource<T>, ShimCustomCollectionSource<T>, global::System.IDisposable>(this, target);
            // Returning the same shim lets a test chain the bind with further property
            // assignments.
            return this;
        }
        
        /// <summary>Setzt den für den Getter der Eigenschaft <see cref="P:Fentania.CustomCollectionSource`1.CanApplyCriteria" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanApplyCriteriaGet
        {
            // The delegate returns the bool that CanApplyCriteria reports, and only for the
            // wrapped object.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CanApplyCriteria", 20)]
            set
            {
                // typeof(bool) has to match the property's return type for the runtime to resolve
                // get_CanApplyCriteria.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.CustomCollectionSource<T>, bool>(), typeof(global::Fentania.CustomCollectionSource<T>), base.Instance, "get_CanApplyCriteria", typeof(bool));
            }
        }
        
        /// <summary>Setzt den für den Konstruktor <see cref="M:Fentania.CustomCollectionSource`1.#ctor(DevExpress.ExpressApp.IObjectSpace,System.Collections.Generic.IList{`0})" /> festgelegten Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.CustomCollectionSource<T>, global::DevExpress.ExpressApp.IObjectSpace, global::System.Collections.Generic.IList<T>> ConstructorIObjectSpaceIListOfT0
        {
            // This property is static because a constructor detour cannot belong to an object that
            // does not yet exist. It is keyed only by type and parameter list.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The delegate receives the new object, the IObjectSpace and the IList<T> given to
                // the constructor. The two-entry Type array means only the constructor with
                // exactly these parameter types is detoured.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CustomCollectionSource<T>), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.IObjectSpace),
                            typeof(global::System.Collections.Generic.IList<T>)});
            }
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.CustomCollectionSource`1.CreateCollection" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> CreateCollection
        {
            // CreateCollection is registered as non-public. The delegate's object result becomes
            // the method's return value for the wrapped instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateCollection", 36)]
            set
            {
                // No parameter type array is passed, which matches a CreateCollection that takes
                // no arguments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.CustomCollectionSource<T>, object>(), typeof(global::Fentania.CustomCollectionSource<T>), base.Instance, "CreateCollection", typeof(object));
            }
        }
        
        /// <summary>Setzt den für den Getter der Eigenschaft <see cref="P:Fentania.CustomCollectionSource`1.ObjectTypeInfo" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypeInfo> ObjectTypeInfoGet
        {
            // The delegate supplies the ITypeInfo that ObjectTypeInfo returns on the wrapped
            // object.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectTypeInfo", 20)]
            set
            {
                // As with the other instance getters, Uncurrify lets the runtime call the Func
                // with the instance, which the delegate itself never receives.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.CustomCollectionSource<T>, global::DevExpress.ExpressApp.DC.ITypeInfo>(), typeof(global::Fentania.CustomCollectionSource<T>), base.Instance, "get_ObjectTypeInfo", typeof(global::DevExpress.ExpressApp.DC.ITypeInfo));
            }
        }
        
        /// <summary>Shim-Typ für <see cref="T:Fentania.CustomCollectionSource`1" />.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerDisplay("Alle Instanzen")]
        public static class AllInstances
        {
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.CustomCollectionSource`1.ApplyCriteriaCore(DevExpress.Data.Filtering.CriteriaOperator)" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.CustomCollectionSource<T>, global::DevExpress.Data.Filtering.CriteriaOperator> ApplyCriteriaCoreCriteriaOperator
            {
                // This is the type-wide form of ApplyCriteriaCoreCriteriaOperator. Here the
                // delegate's first parameter is the object on which the method was called.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyCriteriaCore", 36)]
                set
                {
                    // The delegate is passed without Uncurrify because it already takes the
                    // instance. Null as the instance spreads the detour to every
                    // CustomCollectionSource<T> of this T.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.CustomCollectionSource<T>), null, "ApplyCriteriaCore", typeof(void), new System.Type[] {
                                typeof(global::DevExpress.Data.Filtering.CriteriaOperator)});
                }
            }
            
            /// <summary>Setzt den für den Getter der Eigenschaft <see cref="P:Fentania.CustomCollectionSource`1.CanApplyCriteria" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.CustomCollectionSource<T>, bool> CanApplyCriteriaGet
            {
                // The delegate decides CanApplyCriteria per object, because it is given the
                // instance being asked.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CanApplyCriteria", 20)]
                set
                {
                    // Same member name and return type as the per-instance registration, but with
                    // null so it is not tied to one object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CustomCollectionSource<T>), null, "get_CanApplyCriteria", typeof(bool));
                }
            }
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.CustomCollectionSource`1.CreateCollection" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.CustomCollectionSource<T>, object> CreateCollection
            {
                // The delegate receives the instance and returns the object that CreateCollection
                // yields for it.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateCollection", 36)]
                set
                {
                    // Registered non-public with no parameter types, matching the per-instance
                    // CreateCollection registration above.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.CustomCollectionSource<T>), null, "CreateCollection", typeof(object));
                }
            }
            
            /// <summary>Setzt den für den Getter der Eigenschaft <see cref="P:Fentania.CustomCollectionSource`1.ObjectTypeInfo" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.CustomCollectionSource<T>, global::DevExpress.ExpressApp.DC.ITypeInfo> ObjectTypeInfoGet
            {
                // The delegate maps each CustomCollectionSource<T> to the ITypeInfo its
                // ObjectTypeInfo getter returns.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectTypeInfo", 20)]
                set
                {
                    // The return type passed, ITypeInfo, must equal the property type for
                    // get_ObjectTypeInfo to be found.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CustomCollectionSource<T>), null, "get_ObjectTypeInfo", typeof(global::DevExpress.ExpressApp.DC.ITypeInfo));
                }
            }
        }
    }
}
