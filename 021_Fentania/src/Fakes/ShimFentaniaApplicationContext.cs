namespace Fentania.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// Shim für die Klasse <see cref="T:Fentania.FentaniaApplicationContext" />.
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaApplicationContext")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(FentaniaApplicationContext))]
    public sealed class ShimFentaniaApplicationContext : ShimBase
    {
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:Fentania.Fakes.ShimFentaniaApplicationContext" />-Klasse für die angegebene Instanz.
        /// </summary>
        private ShimFentaniaApplicationContext() : 
                base(typeof(FentaniaApplicationContext))
        {
        }
        
        /// <summary>
        /// Setzt den Satz von Shim-Member der Instanzen dieser Shim-Klasse (sowohl vergangene als auch zukünftige) auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Applies to every shim of this type, so calls with no delegate set run the real
            // FentaniaApplicationContext code instead of throwing.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Setzt den Satz von Shim-Members der Instanzen dieser Shim-Klasse (vergangene wie auch zukünftige) auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Makes any call whose delegate was never set throw, which shows a test reaching a
            // member it did not expect to reach.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Ruft ab, oder setzt den statischen Fake-Behavior des Fakes der Klasse <see cref="T:Fentania.FentaniaApplicationContext" />.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type, not to an instance, because this shim only
                // covers static members; the property has no getter, so a behavior set here cannot
                // be read back.
                ShimBehaviors.AttachToType(typeof(FentaniaApplicationContext), value);
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member ersetzt,
        /// das den statischen Initialisierungscode der Klasse initialisiert.
        /// </summary>
        public static FakesDelegates.Action StaticConstructor
        {
            // The number in ShimMethodAttribute is the binding-flags mask used to look up the
            // member: 40 is Static|NonPublic and 24 is Static|Public. It must match the lookup
            // call below, or the attribute and the registration describe different members.
            [ShimMethodAttribute(".cctor", 40)]
            set
            {
                // Replacing the static initializer stops the class's own field setup from running,
                // so every static property then holds default values unless its getter is also
                // shimmed.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), ".cctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Cfg" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> CfgGet
        {
            // The getter is public, so it is registered with SetShimPublicStatic; its paired
            // setter is non-public and uses SetShimNonPublicStatic. Changing one side's visibility
            // means changing both the call and the flags number.
            [ShimMethodAttribute("get_Cfg", 24)]
            set
            {
                // The last type argument is the return type used to find the method by signature;
                // it must stay FentaniaApplicationContext or no getter will match.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_Cfg", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Cfg" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> CfgSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Cfg", 40)]
            set
            {
                // Setters are found as returning void and taking one FentaniaApplicationContext;
                // this parameter list has to match the setter's signature exactly.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_Cfg", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Console" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> ConsoleGet
        {
            [ShimMethodAttribute("get_Console", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_Console", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Console" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> ConsoleSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Console", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_Console", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.DC" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> DCGet
        {
            [ShimMethodAttribute("get_DC", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_DC", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.DC" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> DCSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_DC", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_DC", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.EF" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> EFGet
        {
            [ShimMethodAttribute("get_EF", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_EF", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.EF" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> EFSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_EF", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_EF", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der die statische Methode <see cref="M:Fentania.FentaniaApplicationContext.op_Equality(Fentania.FentaniaApplicationContext,Fentania.FentaniaApplicationContext)" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext, FentaniaApplicationContext, bool> EqualityOpFentaniaApplicationContextFentaniaApplicationContext
        {
            // Shimming op_Equality does not change op_Inequality; tests that compare with != need
            // InequalityOp… set as well, or the two operators can disagree.
            [ShimMethodAttribute("op_Equality", 24)]
            set
            {
                // Parameter types are given in declaration order, left operand first, then right
                // operand.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "op_Equality", typeof(bool), typeof(FentaniaApplicationContext), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der die statische Methode <see cref="M:Fentania.FentaniaApplicationContext.op_Implicit(System.String)" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<string, FentaniaApplicationContext> ImplicitOpStringFentaniaApplicationContext
        {
            // Two op_Implicit overloads share one name, so only the return type and parameter type
            // tell them apart: this one converts string to FentaniaApplicationContext.
            [ShimMethodAttribute("op_Implicit", 24)]
            set
            {
                // The return type comes before the parameter types; swapping them would register
                // the opposite conversion.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "op_Implicit", typeof(FentaniaApplicationContext), typeof(string));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der die statische Methode <see cref="M:Fentania.FentaniaApplicationContext.op_Implicit(Fentania.FentaniaApplicationContext)" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext, string> ImplicitOpFentaniaApplicationContextString
        {
            // This is the opposite conversion, from FentaniaApplicationContext to string, so its
            // return and parameter types are the reverse of the overload above.
            [ShimMethodAttribute("op_Implicit", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "op_Implicit", typeof(string), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der die statische Methode <see cref="M:Fentania.FentaniaApplicationContext.op_Inequality(Fentania.FentaniaApplicationContext,Fentania.FentaniaApplicationContext)" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext, FentaniaApplicationContext, bool> InequalityOpFentaniaApplicationContextFentaniaApplicationContext
        {
            [ShimMethodAttribute("op_Inequality", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "op_Inequality", typeof(bool), typeof(FentaniaApplicationContext), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Mobile" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> MobileGet
        {
            [ShimMethodAttribute("get_Mobile", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_Mobile", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Mobile" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> MobileSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Mobile", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_Mobile", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Mvc" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> MvcGet
        {
            [ShimMethodAttribute("get_Mvc", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_Mvc", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.MvcMVCx" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> MvcMVCxGet
        {
            [ShimMethodAttribute("get_MvcMVCx", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_MvcMVCx", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.MvcMVCx" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> MvcMVCxSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_MvcMVCx", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_MvcMVCx", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Mvc" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> MvcSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Mvc", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_Mvc", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der die statische Methode <see cref="M:Fentania.FentaniaApplicationContext.RegisterSuffix(System.String)" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext, string> RegisterSuffixFentaniaApplicationContextString
        {
            // RegisterSuffix is a static method, but the delegate takes a
            // FentaniaApplicationContext before the string, so the lookup signature lists both
            // parameters in that order.
            [ShimMethodAttribute("RegisterSuffix", 24)]
            set
            {
                // Returns void and takes a FentaniaApplicationContext followed by a string; the
                // argument order here must match the delegate's order.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "RegisterSuffix", typeof(void), typeof(FentaniaApplicationContext), typeof(string));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Wcf" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> WcfGet
        {
            [ShimMethodAttribute("get_Wcf", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_Wcf", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Wcf" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> WcfSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Wcf", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_Wcf", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Web" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> WebGet
        {
            [ShimMethodAttribute("get_Web", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_Web", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Web" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> WebSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Web", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_Web", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Win" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> WinGet
        {
            [ShimMethodAttribute("get_Win", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_Win", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Win" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> WinSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Win", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_Win", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.WindowsService" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> WindowsServiceGet
        {
            [ShimMethodAttribute("get_WindowsService", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_WindowsService", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.WindowsService" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> WindowsServiceSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_WindowsService", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_WindowsService", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Xpo" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Func<FentaniaApplicationContext> XpoGet
        {
            [ShimMethodAttribute("get_Xpo", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaApplicationContext), "get_Xpo", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das statische Member <see cref="P:Fentania.FentaniaApplicationContext.Xpo" /> ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContext> XpoSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Xpo", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaApplicationContext), "set_Xpo", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
    }
}
