/*
 * Lets a test replace static members of FentaniaTemplateContext: its equality and inequality
 * operators, its four implicit conversions to and from string and TemplateContext, the static
 * context properties and the static constructor. The shim has only a private constructor and no
 * instance members, so nothing here is scoped to a single context object. Each delegate setter
 * registers its detour on the type. Getters are registered as public static methods, while setters
 * and the type initializer are registered as non-public ones. Behavior decides what every member
 * without a delegate does.
 */
namespace Fentania.Fakes {
    using DevExpress.ExpressApp;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using global::Fentania;
    
    
    /// <summary>
    /// Shim-Klasse für <see cref="T:Fentania.FentaniaTemplateContext" />.
    /// </summary>
    [ShimClass(typeof(global::Fentania.FentaniaTemplateContext))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von FentaniaTemplateContext")]
    public sealed class ShimFentaniaTemplateContext : ShimBase {
        /// <summary>
        /// This constructor is private and hands only the type to the base, so no shim can wrap a
        /// particular context. All use goes through the static members.
        /// </summary>
        private ShimFentaniaTemplateContext() : 
                base(typeof(global::Fentania.FentaniaTemplateContext)) {
        }

        /// <summary>
        /// Sets the fallback behavior for this type to the <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current" /> behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            // From then on, the operators, conversions and properties without a delegate run their
            // real implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the fallback behavior for this type to the <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" /> behavior.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // From then on, any member of FentaniaTemplateContext without a delegate throws,
            // including the implicit conversions that the compiler inserts unseen.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// This property is write-only and is attached to the type, which is the only scope
        /// available here because the members are static.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaTemplateContext), value);
            }
        }
        
        /// <summary>
        /// Operator detours are keyed by both parameter types, so this one catches only
        /// TemplateContext == FentaniaTemplateContext. The reversed order and the pair of custom
        /// contexts each need their own delegate.
        /// </summary>
        public static FakesDelegates.Func<global::DevExpress.ExpressApp.TemplateContext, global::Fentania.FentaniaTemplateContext, bool> EqualityOpTemplateContextFentaniaTemplateContext {
            [ShimMethod("op_Equality", 24)]
            set {
                // The return type comes first, then the operand types from left to right. Swapping
                // the last two would target the reversed overload.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Equality", typeof(bool), typeof(global::DevExpress.ExpressApp.TemplateContext), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Only covers the case where the FentaniaTemplateContext is the left operand and the
        /// framework context is the right one.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext, global::DevExpress.ExpressApp.TemplateContext, bool> EqualityOpFentaniaTemplateContextTemplateContext {
            // Assigning == leaves != untouched. A test that depends on both must also set the
            // matching Inequality property.
            [ShimMethod("op_Equality", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Equality", typeof(bool), typeof(global::Fentania.FentaniaTemplateContext), typeof(global::DevExpress.ExpressApp.TemplateContext));
            }
        }
        
        /// <summary>
        /// Both operands are FentaniaTemplateContext. Comparing two named contexts such as Wizard
        /// and Wizard2 goes through this overload.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext, global::Fentania.FentaniaTemplateContext, bool> EqualityOpFentaniaTemplateContextFentaniaTemplateContext {
            // The delegate's result replaces the operator's return value wherever two
            // FentaniaTemplateContext operands are compared.
            [ShimMethod("op_Equality", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Equality", typeof(bool), typeof(global::Fentania.FentaniaTemplateContext), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Catches conversions from string to FentaniaTemplateContext, including the one the
        /// compiler inserts when a string is assigned to a context variable.
        /// </summary>
        public static FakesDelegates.Func<string, global::Fentania.FentaniaTemplateContext> ImplicitOpStringFentaniaTemplateContext {
            [ShimMethod("op_Implicit", 24)]
            set {
                // Among the op_Implicit overloads, the return type FentaniaTemplateContext
                // together with the parameter type string identifies this conversion.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Implicit", typeof(global::Fentania.FentaniaTemplateContext), typeof(string));
            }
        }
        
        /// <summary>
        /// Converts the framework TemplateContext into the custom type. The opposite direction has
        /// its own property further down.
        /// </summary>
        public static FakesDelegates.Func<global::DevExpress.ExpressApp.TemplateContext, global::Fentania.FentaniaTemplateContext> ImplicitOpTemplateContextFentaniaTemplateContext {
            [ShimMethod("op_Implicit", 24)]
            set {
                // This has the same return type as the string conversion above, so only the
                // parameter type tells the two apart.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Implicit", typeof(global::Fentania.FentaniaTemplateContext), typeof(global::DevExpress.ExpressApp.TemplateContext));
            }
        }
        
        /// <summary>
        /// Converts a context back into a string wherever one is used where a string is expected.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext, string> ImplicitOpFentaniaTemplateContextString {
            [ShimMethod("op_Implicit", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Implicit", typeof(string), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Used wherever a FentaniaTemplateContext is passed to framework code that expects a
        /// TemplateContext.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext, global::DevExpress.ExpressApp.TemplateContext> ImplicitOpFentaniaTemplateContextTemplateContext {
            // This overload takes the same parameter type as the string conversion above, so only
            // the return type passed below separates the two. Dropping it would make the
            // registration ambiguous.
            [ShimMethod("op_Implicit", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Implicit", typeof(global::DevExpress.ExpressApp.TemplateContext), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// The inequality overloads mirror the equality ones. Each operand order is registered
        /// separately.
        /// </summary>
        public static FakesDelegates.Func<global::DevExpress.ExpressApp.TemplateContext, global::Fentania.FentaniaTemplateContext, bool> InequalityOpTemplateContextFentaniaTemplateContext {
            [ShimMethod("op_Inequality", 24)]
            set {
                // As with op_Equality, the return type is bool, followed by the left and then the
                // right operand type.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Inequality", typeof(bool), typeof(global::DevExpress.ExpressApp.TemplateContext), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// This covers only a FentaniaTemplateContext on the left and a TemplateContext on the
        /// right.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext, global::DevExpress.ExpressApp.TemplateContext, bool> InequalityOpFentaniaTemplateContextTemplateContext {
            [ShimMethod("op_Inequality", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Inequality", typeof(bool), typeof(global::Fentania.FentaniaTemplateContext), typeof(global::DevExpress.ExpressApp.TemplateContext));
            }
        }
        
        /// <summary>
        /// Both operands are FentaniaTemplateContext. This is separate from the equality delegate
        /// for the same pair.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext, global::Fentania.FentaniaTemplateContext, bool> InequalityOpFentaniaTemplateContextFentaniaTemplateContext {
            [ShimMethod("op_Inequality", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "op_Inequality", typeof(bool), typeof(global::Fentania.FentaniaTemplateContext), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// This replaces the public static getter. Every read of LookupPopupFrame returns the
        /// delegate's result while shims are active.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext> LookupPopupFrameGet {
            [ShimMethod("get_LookupPopupFrame", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "get_LookupPopupFrame", typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// The setter is non-public, which is why it is registered with SetShimNonPublicStatic. The
        /// delegate receives the value being assigned, and the real setter no longer runs.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaTemplateContext> LookupPopupFrameSetFentaniaTemplateContext {
            [ShimMethod("set_LookupPopupFrame", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "set_LookupPopupFrame", typeof(void), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Every read of PopupContainer returns what this delegate produces.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext> PopupContainerGet {
            [ShimMethod("get_PopupContainer", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "get_PopupContainer", typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// This setter is non-public as well. Once it is detoured, a value assigned through it is
        /// kept only if the delegate keeps it.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaTemplateContext> PopupContainerSetFentaniaTemplateContext {
            [ShimMethod("set_PopupContainer", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "set_PopupContainer", typeof(void), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Replaces the type initializer. A type initializer runs at most once per application
        /// domain, so assigning this after FentaniaTemplateContext has been used has nothing left
        /// to intercept.
        /// </summary>
        public static FakesDelegates.Action StaticConstructor {
            [ShimMethod(".cctor", 40)]
            set {
                // There are no parameters and the return type is void, which is the only shape a
                // type initializer has.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), ".cctor", typeof(void));
            }
        }
        
        /// <summary>
        /// The Wizard2 getter follows the same public static pattern as LookupPopupFrame.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext> Wizard2Get {
            [ShimMethod("get_Wizard2", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "get_Wizard2", typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// The non-public Wizard2 setter receives the assigned context.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaTemplateContext> Wizard2SetFentaniaTemplateContext {
            [ShimMethod("set_Wizard2", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "set_Wizard2", typeof(void), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Detours reads of Wizard3 for the whole type.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext> Wizard3Get {
            [ShimMethod("get_Wizard3", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "get_Wizard3", typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Detours the non-public Wizard3 setter. A getter detour set at the same time keeps
        /// returning its own value whatever is assigned here.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaTemplateContext> Wizard3SetFentaniaTemplateContext {
            [ShimMethod("set_Wizard3", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "set_Wizard3", typeof(void), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Detours reads of Wizard4.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext> Wizard4Get {
            [ShimMethod("get_Wizard4", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "get_Wizard4", typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Detours the non-public Wizard4 setter.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaTemplateContext> Wizard4SetFentaniaTemplateContext {
            [ShimMethod("set_Wizard4", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "set_Wizard4", typeof(void), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Detours reads of Wizard. Comparing it with another context still uses the real operator
        /// unless an equality delegate is also set.
        /// </summary>
        public static FakesDelegates.Func<global::Fentania.FentaniaTemplateContext> WizardGet {
            [ShimMethod("get_Wizard", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "get_Wizard", typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
        
        /// <summary>
        /// Detours the non-public Wizard setter, which is registered with its void return type and
        /// one FentaniaTemplateContext parameter.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaTemplateContext> WizardSetFentaniaTemplateContext {
            [ShimMethod("set_Wizard", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaTemplateContext), "set_Wizard", typeof(void), typeof(global::Fentania.FentaniaTemplateContext));
            }
        }
    }
}
