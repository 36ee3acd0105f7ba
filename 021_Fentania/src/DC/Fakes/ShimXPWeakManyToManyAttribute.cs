/*
 * Lets a test replace the getters, setters and constructors of XPWeakManyToManyAttribute with
 * delegates, either for one wrapped instance or, through the nested AllInstances class, for every
 * instance of the type. Each write-only property hands its delegate to ShimRuntime together with
 * the target type, the accessor name, the return type and the parameter types; together these pick
 * the exact member to detour. The instance-level properties pass this.Instance so that only the
 * wrapped object is affected, while AllInstances and the constructor properties pass null. The
 * Behavior members decide what happens when a member of the type that has no delegate is called.
 */
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes;
using System;

namespace Fentania.DC.Fakes
{
    /// <summary>Shim für XPWeakManyToManyAttribute.</summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Shim von XPWeakManyToManyAttribute")]
    [ShimClass(typeof(global::Fentania.DC.XPWeakManyToManyAttribute))]
    public class ShimXPWeakManyToManyAttribute: ShimBase<global::Fentania.DC.XPWeakManyToManyAttribute>
    {
        #region Konstruktoren
        
        /// <summary>Erstellt einen Shim-Wrapper für <see cref="T:Fentania.DC.XPWeakManyToManyAttribute"/>.</summary>
        public ShimXPWeakManyToManyAttribute() {}
        
        /// <summary>Erstellt einen Shim-Wrapper für <see cref="T:Fentania.DC.XPWeakManyToManyAttribute"/> für die angegebene Instanz.</summary>
        /// <param name="instance">Objektinstanz, an die mit diesem Shim delegiert wird.</param>
        public ShimXPWeakManyToManyAttribute(global::Fentania.DC.XPWeakManyToManyAttribute instance)
            : base(instance) {}
        
        #endregion
        
        #region Getter-/Setter-Eigenschaften für gefakte Eigenschaften
        
        /// <summary>Shim-Kapsel der gefakten public-Eigenschaft get_IntermediateType.</summary>
        public FakesDelegates.Func<System.Type> IntermediateTypeGet
        {
            // Assigning is the only operation here: there is no getter, so a registered delegate
            // cannot be read back through this property.
            [ShimMethod("get_IntermediateType", 20)]
            set
            {
                // Uncurrify turns the parameterless delegate into one that takes the attribute
                // instance as its first argument and ignores it, which matches the instance-method
                // shape ShimRuntime expects. Passing this.Instance limits the detour to the
                // wrapped object, and the empty Type array selects the accessor with no
                // parameters.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakManyToManyAttribute, System.Type>(value), typeof(global::Fentania.DC.XPWeakManyToManyAttribute), this.Instance, "get_IntermediateType", typeof(System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten private-Eigenschaft set_IntermediateType.</summary>
        public FakesDelegates.Action<System.Type> IntermediateTypeSetType
        {
            // The setter is private on the attribute, so this detour stands in for writes that the
            // attribute makes to its own IntermediateType.
            [ShimMethod("set_IntermediateType", 36)]
            set
            {
                // Uses the non-public registration because set_IntermediateType is private; the
                // one-element array matches the setter's single value parameter of type Type.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakManyToManyAttribute, System.Type>(value), typeof(global::Fentania.DC.XPWeakManyToManyAttribute), this.Instance, "set_IntermediateType", typeof(void), new[] {
							typeof(System.Type)});
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Eigenschaft get_IsOldSpecification.</summary>
        public FakesDelegates.Func<bool> IsOldSpecificationGet
        {
            // IsOldSpecification offers only a getter detour, and this class has no setter shim
            // for it.
            [ShimMethod("get_IsOldSpecification", 20)]
            set
            {
                // While the shim is active, every read of IsOldSpecification on the wrapped
                // instance returns the delegate's bool instead of running the real getter.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakManyToManyAttribute, bool>(value), typeof(global::Fentania.DC.XPWeakManyToManyAttribute), this.Instance, "get_IsOldSpecification", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Eigenschaft get_RelationName.</summary>
        public FakesDelegates.Func<string> RelationNameGet
        {
            // Both RelationName accessors are public, so the getter and setter shims both use the
            // public registration.
            [ShimMethod("get_RelationName", 20)]
            set
            {
                // The declared return type string and the empty parameter list together identify
                // get_RelationName.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakManyToManyAttribute, string>(value), typeof(global::Fentania.DC.XPWeakManyToManyAttribute), this.Instance, "get_RelationName", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Eigenschaft set_RelationName.</summary>
        public FakesDelegates.Action<string> RelationNameSetString
        {
            // Once this is set, assignments to RelationName on the wrapped instance run the
            // delegate instead of the real setter, so no value is stored unless the delegate
            // stores it.
            [ShimMethod("set_RelationName", 20)]
            set
            {
                // The return type is void because a setter returns nothing; the single string
                // entry is the incoming value.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakManyToManyAttribute, string>(value), typeof(global::Fentania.DC.XPWeakManyToManyAttribute), this.Instance, "set_RelationName", typeof(void), new[] {
							typeof(string)});
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Eigenschaft get_Role.</summary>
        public FakesDelegates.Func<global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole> RoleGet
        {
            // RelationRole is a type nested in the attribute, so the delegate's result uses its
            // fully qualified nested name.
            [ShimMethod("get_Role", 20)]
            set
            {
                // RelationRole appears twice: once as Uncurrify's result type and once as the
                // declared return type used to find get_Role.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakManyToManyAttribute, global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole>(value), typeof(global::Fentania.DC.XPWeakManyToManyAttribute), this.Instance, "get_Role", typeof(global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole), new System.Type[0]);
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten private-Eigenschaft set_Role.</summary>
        public FakesDelegates.Action<global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole> RoleSetXPWeakManyToManyAttributeRelationRole
        {
            // Like set_IntermediateType, set_Role is private and goes through the non-public path.
            [ShimMethod("set_Role", 36)]
            set
            {
                // RelationRole is the only parameter type, matching the setter's value argument.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakManyToManyAttribute, global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole>(value), typeof(global::Fentania.DC.XPWeakManyToManyAttribute), this.Instance, "set_Role", typeof(void), new[] {
							typeof(global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole)});
            }
        }
        #endregion
        
        #region Setzen des Shim-Verhaltens
        
        /// <summary>Setzt das Shim-Verhalten auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/>.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whatever ShimBehaviors.Current is at the moment an unshimmed
            // member is called, so changing the global current behavior later also changes how
            // this type behaves.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt das Shim-Verhalten auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented attached, calling any member of the type that has no delegate
            // throws instead of running the real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>Shim-Verhalten festlegen.</summary>
        public static IShimBehavior Behavior
        {
            // Write-only and static, so the behavior applies to the whole type rather than to the
            // wrapped instance; both Behave methods go through this setter.
            set
            {
                // The behavior is keyed by the attribute's Type rather than by an object.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DC.XPWeakManyToManyAttribute), value);
            }
        }
        #endregion
        
        #region Kapseln für statische Methoden
        
        /// <summary>Shim-Kapsel der gefakten public-Methode .ctor.</summary>
        public static FakesDelegates.Action<global::Fentania.DC.XPWeakManyToManyAttribute, string> ConstructorString
        {
            // Constructor shims are static because they apply before any wrapper exists; the
            // delegate receives the object under construction first, followed by the constructor
            // arguments.
            [ShimMethod(".ctor", 20)]
            set
            {
                // A null instance means the detour covers every construction through this
                // overload; the array selects the constructor that takes one string.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, ".ctor", typeof(void), new[] {typeof(string)});
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Methode .ctor.</summary>
        public static FakesDelegates.Action<global::Fentania.DC.XPWeakManyToManyAttribute, System.Type, string> ConstructorTypeString
        {
            // For the two-argument overload, the delegate gets the new attribute, then the Type,
            // then the string, in that order.
            [ShimMethod(".ctor", 20)]
            set
            {
                // The Type array must follow the constructor's parameter order, here Type then
                // string; reversing it would name a different signature.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, ".ctor", typeof(void), new[] {
							typeof(System.Type), 
							typeof(string)});
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Methode .ctor.</summary>
        public static FakesDelegates.Action<global::Fentania.DC.XPWeakManyToManyAttribute, global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole, string> ConstructorXPWeakManyToManyAttributeRelationRoleString
        {
            // This overload differs from the Type-and-string one only in having RelationRole as
            // its first parameter.
            [ShimMethod(".ctor", 20)]
            set
            {
                // The parameter list RelationRole, string selects the overload taking a role and a
                // relation name.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, ".ctor", typeof(void), new[] {
							typeof(global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole), 
							typeof(string)});
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Methode .ctor.</summary>
        public static FakesDelegates.Action<global::Fentania.DC.XPWeakManyToManyAttribute, global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole, System.Type> ConstructorXPWeakManyToManyAttributeRelationRoleType
        {
            // This overload takes RelationRole and Type and no string, so no relation name reaches
            // its delegate.
            [ShimMethod(".ctor", 20)]
            set
            {
                // It is the only one of the four constructor signatures that does not end in
                // string, which keeps its lookup distinct.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, ".ctor", typeof(void), new[] {
							typeof(global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole), 
							typeof(System.Type)});
            }
        }
        #endregion
        
        /// <summary>Der Shim-Kapsel für alle AllInstances-Kommandos in <see cref="T:Fentania.DC.XPWeakManyToManyAttribute"/>.</summary>
        public static class AllInstances
        {
            #region Getter-/Setter-Eigenschaften für gefakte Eigenschaften
            
            /// <summary>Shim-Kapsel der gefakten public-Eigenschaft get_IntermediateType.</summary>
            public static FakesDelegates.Func<global::Fentania.DC.XPWeakManyToManyAttribute, System.Type> IntermediateTypeGet
            {
                // The AllInstances delegates take the attribute instance explicitly as their first
                // parameter, so no Uncurrify is needed and a single delegate can tell instances
                // apart.
                [ShimMethod("get_IntermediateType", 20)]
                set
                {
                    // Passing null as the instance makes the detour apply to every
                    // XPWeakManyToManyAttribute rather than to one object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, "get_IntermediateType", typeof(System.Type), new System.Type[0]);
                }
            }
            
            /// <summary>Shim-Kapsel der gefakten private-Eigenschaft set_IntermediateType.</summary>
            public static FakesDelegates.Action<global::Fentania.DC.XPWeakManyToManyAttribute, System.Type> IntermediateTypeSetType
            {
                // The setter is private, so it is registered non-publicly for all instances; the
                // delegate sees which instance is being written and the new Type.
                [ShimMethod("set_IntermediateType", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, "set_IntermediateType", typeof(void), new[] {typeof(System.Type)});
                }
            }
            
            /// <summary>Shim-Kapsel der gefakten public-Eigenschaft get_IsOldSpecification.</summary>
            public static FakesDelegates.Func<global::Fentania.DC.XPWeakManyToManyAttribute, bool> IsOldSpecificationGet
            {
                // For every instance, reads of IsOldSpecification return the delegate's result
                // computed from that instance.
                [ShimMethod("get_IsOldSpecification", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, "get_IsOldSpecification", typeof(bool), new System.Type[0]);
                }
            }
            
            /// <summary>Shim-Kapsel der gefakten public-Eigenschaft get_RelationName.</summary>
            public static FakesDelegates.Func<global::Fentania.DC.XPWeakManyToManyAttribute, string> RelationNameGet
            {
                // This is the type-wide form of RelationNameGet: the delegate receives the
                // instance and returns the name to report.
                [ShimMethod("get_RelationName", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, "get_RelationName", typeof(string), new System.Type[0]);
                }
            }
            
            /// <summary>Shim-Kapsel der gefakten public-Eigenschaft set_RelationName.</summary>
            public static FakesDelegates.Action<global::Fentania.DC.XPWeakManyToManyAttribute, string> RelationNameSetString
            {
                // This type-wide setter detour receives the instance and the incoming string, so
                // writes to any attribute can be observed or redirected.
                [ShimMethod("set_RelationName", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, "set_RelationName", typeof(void), new[] {
							typeof(string)});
                }
            }
            
            /// <summary>Shim-Kapsel der gefakten public-Eigenschaft get_Role.</summary>
            public static FakesDelegates.Func<global::Fentania.DC.XPWeakManyToManyAttribute, global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole> RoleGet
            {
                // The type-wide getter for Role returns the delegate's RelationRole for whichever
                // instance is read.
                [ShimMethod("get_Role", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, "get_Role", typeof(global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole), new System.Type[0]);
                }
            }
            
            /// <summary>Shim-Kapsel der gefakten private-Eigenschaft set_Role.</summary>
            public static FakesDelegates.Action<global::Fentania.DC.XPWeakManyToManyAttribute, global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole> RoleSetXPWeakManyToManyAttributeRelationRole
            {
                // The type-wide detour for the private set_Role uses the non-public registration,
                // with RelationRole as its one parameter.
                [ShimMethod("set_Role", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DC.XPWeakManyToManyAttribute), null, "set_Role", typeof(void), new[] {
							typeof(global::Fentania.DC.XPWeakManyToManyAttribute.RelationRole)});
                }
            }
            #endregion
        }
    }
}
