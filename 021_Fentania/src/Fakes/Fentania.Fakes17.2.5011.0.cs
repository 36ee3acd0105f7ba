namespace Fentania.Fakes
{
    /// <summary>
    /// Fake for <see cref="Fentania.FentaniaApplicationHost{TApplication}"/>
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(Fentania.FentaniaApplicationHost<>))]
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaApplicationHost`1")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class ShimFentaniaApplicationHost<TApplication> : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.FentaniaApplicationHost<TApplication>>
        where TApplication : global::DevExpress.ExpressApp.XafApplication, new()
    {
    
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ShimFentaniaApplicationHost`1"/>-Klasse, die ein Shim für <see cref="Fentania.FentaniaApplicationHost{TApplication}"/> Typ bereitstellt.Initializes a new instance of the <see cref="ShimFentaniaApplicationHost`1"/> class that shims type <see cref="Fentania.FentaniaApplicationHost{TApplication}"/>.
        /// </summary>
        public ShimFentaniaApplicationHost()
        {
        }
    
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ShimFentaniaApplicationHost`1"/>-Klasse, die ein Shim für <see cref="Fentania.FentaniaApplicationHost{TApplication}"/> Typ bereitstellt.Initializes a new instance of the <see cref="ShimFentaniaApplicationHost`1"/> class that shims type <see cref="Fentania.FentaniaApplicationHost{TApplication}"/>.
        /// </summary>
        /// <param name="instance">
        /// Die Instanz, auf die diese fake angewendet wird.The instance to which the fake is applied.
        /// </param>
        public ShimFentaniaApplicationHost(global::Fentania.FentaniaApplicationHost<TApplication> instance)
            : base(instance)
        {
        }
    
        /// <summary>
        /// Wird 'as current' verhalten, sodass alle Instanzmethoden der Shim-Klasse nach dem <see cref="Fentania.FentaniaApplicationHost{TApplication}"/> Typ verhalten.Sets the 'as current' behavior, so all instance methods of the shim class behave as for the type <see cref="Fentania.FentaniaApplicationHost{TApplication}"/>.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members without a replacement run the host's own code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>
        /// Wird 'not implemented' verhalten, sodass jede Instanzmethoden der Shim-Klasse wirft einen <see cref="T:System.NotImplementedException"/> wann immer eine nicht-virtuelle (nicht überschriebenen) Methode umgesetzt wird..Sets the 'not implemented' behavior, so all instance methods of the shim class throw <see cref="T:System.NotImplementedException"/> whenever non-virtual (not overridden) method is being invoked.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With this behavior, any member left without a replacement throws
            // NotImplementedException, so every member a test reaches must be set.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
    
        /// <summary>
        /// Stellt ein statisches Verhalten auf dem Shim-Typ ein.Sets static behavior on the shim type.
        /// </summary>
        /// <value>
        /// Das festgelegte Verhalten.The behavior to set.
        /// </value>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the closed generic type, so it covers hosts with
                // this TApplication only, not hosts with another type argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaApplicationHost<TApplication>), value);
            }
        }
    
        /// <summary>
        /// Konfiguriert diese unechte Instanz so, dass <see cref="ShimFentaniaApplicationHost`1"/> an die angegebene Ziel-Instanz gebunden werden kann.Configures this fake instance to bind <see cref="ShimFentaniaApplicationHost`1"/> to specified target instance.
        /// </summary>
        /// <param name="target">
        /// <see cref="DevExpress.ExpressApp.IDisposableExt"/> die Ziel-Instanz, an die gebunden werden wird.The <see cref="DevExpress.ExpressApp.IDisposableExt"/> to bind to.
        /// </param>
        /// <returns>
        /// Aktuelle Fake-Instanz.Current fake instance.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <para><paramref name="target"/> ist <see langword="null"/>.</para>
        /// </exception>
        public ShimFentaniaApplicationHost<TApplication> Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // A null target is rejected before binding, so the runtime never receives one.
            if (target == null) throw new global::System.ArgumentNullException("target");
            // Binding routes the interface members of the target through this shim's host; the
            // three Bind overloads differ only in which interface is bound.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaApplicationHost<TApplication>, ShimFentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returning this lets Bind calls for several interfaces be chained.
            return this;
        }
    
        /// <summary>
        /// Konfiguriert diese unechte Instanz so, dass <see cref="ShimFentaniaApplicationHost`1"/> an die angegebene Ziel-Instanz gebunden werden kann.Configures this fake instance to bind <see cref="ShimFentaniaApplicationHost`1"/> to specified target instance.
        /// </summary>
        /// <param name="target">
        /// <see cref="Fentania.Utils.IDisposableExt2"/> die Ziel-Instanz, an die gebunden werden wird.The <see cref="Fentania.Utils.IDisposableExt2"/> to bind to.
        /// </param>
        /// <returns>
        /// Aktuelle Fake-Instanz.Current fake instance.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <para><paramref name="target"/> ist <see langword="null"/>.</para>
        /// </exception>
        public ShimFentaniaApplicationHost<TApplication> Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if (target == null) throw new global::System.ArgumentNullException("target");
            // Same as the other overloads, for the IDisposableExt2 interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaApplicationHost<TApplication>, ShimFentaniaApplicationHost<TApplication>, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
    
        /// <summary>
        /// Konfiguriert diese unechte Instanz so, dass <see cref="ShimFentaniaApplicationHost`1"/> an die angegebene Ziel-Instanz gebunden werden kann.Configures this fake instance to bind <see cref="ShimFentaniaApplicationHost`1"/> to specified target instance.
        /// </summary>
        /// <param name="target">
        /// <see cref="System.IDisposable"/> die Ziel-Instanz, an die gebunden werden wird.The <see cref="System.IDisposable"/> to bind to.
        /// </param>
        /// <returns>
        /// Aktuelle Fake-Instanz.Current fake instance.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <para><paramref name="target"/> ist <see langword="null"/>.</para>
        /// </exception>
        public ShimFentaniaApplicationHost<TApplication> Bind(global::System.IDisposable target)
        {
            if (target == null) throw new global::System.ArgumentNullException("target");
            // Same as the other overloads, for IDisposable.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaApplicationHost<TApplication>, ShimFentaniaApplicationHost<TApplication>, global::System.IDisposable>(this, target);
            return this;
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.FentaniaApplicationHost(string[],Fentania.FentaniaApplicationContext[])"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.FentaniaApplicationHost(string[],Fentania.FentaniaApplicationContext[])"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{String[], FentaniaApplicationContext[]}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{String[], FentaniaApplicationContext[]} delegate that contains the code to run when the fake is called.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost<TApplication>, string[], FentaniaApplicationContext[]> ConstructorStringArrayFentaniaApplicationContextArray
        {
            // The number in ShimMethodAttribute is passed through as given; the public setters
            // here use 20 and the non-public ones 36, and a copied setter should keep the value of
            // the kind of member it replaces.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The constructor shim passes the delegate unchanged, so the delegate receives the
                // host being built as its first argument, followed by the two arrays.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(string[]),
                            typeof(global::Fentania.FentaniaApplicationContext[])});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.CreateApplication"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.CreateApplication"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> CreateApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateApplication", 20)]
            set
            {
                // Uncurrify turns the instance-less delegate into one taking the host as first
                // argument, which is the shape the runtime expects; base.Instance limits the
                // replacement to the host given to this shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "CreateApplication", typeof(TApplication), new global::System.Type[0]);
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.HandleExceptionCore(TApplication,System.Exception)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.HandleExceptionCore(TApplication,System.Exception)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication, Exception}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication, Exception} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication, global::System.Exception> HandleExceptionCoreT0Exception
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("HandleExceptionCore", 36)]
            set
            {
                // HandleExceptionCore has two overloads, one taking TApplication and one taking
                // XafApplication; the Type array selects which one is replaced, so each overload
                // needs its own property and setting one leaves the other untouched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication, global::System.Exception>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "HandleExceptionCore", typeof(void), new global::System.Type[] {
                            typeof(TApplication),
                            typeof(global::System.Exception)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.HandleExceptionCore(DevExpress.ExpressApp.XafApplication,System.Exception)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.HandleExceptionCore(DevExpress.ExpressApp.XafApplication,System.Exception)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication, Exception}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication, Exception} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication, global::System.Exception> HandleExceptionCoreXafApplicationException
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("HandleExceptionCore", 36)]
            set
            {
                // This overload is matched by XafApplication in the Type array; when TApplication
                // is XafApplication itself, both overload signatures would be identical, so the
                // two properties could not address separate methods.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication, global::System.Exception>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "HandleExceptionCore", typeof(void), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication),
                            typeof(global::System.Exception)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationCreated(TApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationCreated(TApplication)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> OnApplicationCreatedT0
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationCreated", 36)]
            set
            {
                // OnApplicationCreated is non-public, hence SetShimNonPublicInstance; using the
                // public variant would not find the method by name and signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "OnApplicationCreated", typeof(void), new global::System.Type[] {
                            typeof(TApplication)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationCreated(DevExpress.ExpressApp.XafApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationCreated(DevExpress.ExpressApp.XafApplication)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnApplicationCreatedXafApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationCreated", 36)]
            set
            {
                // The XafApplication overload of OnApplicationCreated is replaced separately from
                // the TApplication overload; which of the two the host calls is decided by the
                // host, so a test may need to set both.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "OnApplicationCreated", typeof(void), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationInitialized(TApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationInitialized(TApplication)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> OnApplicationInitializedT0
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationInitialized", 36)]
            set
            {
                // Replaces only the TApplication overload of OnApplicationInitialized for the
                // bound host.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "OnApplicationInitialized", typeof(void), new global::System.Type[] {
                            typeof(TApplication)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationInitialized(DevExpress.ExpressApp.XafApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationInitialized(DevExpress.ExpressApp.XafApplication)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnApplicationInitializedXafApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationInitialized", 36)]
            set
            {
                // Replaces only the XafApplication overload of OnApplicationInitialized for the
                // bound host.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "OnApplicationInitialized", typeof(void), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationStarted(TApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationStarted(TApplication)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> OnApplicationStartedT0
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationStarted", 36)]
            set
            {
                // Replaces only the TApplication overload of OnApplicationStarted for the bound
                // host.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "OnApplicationStarted", typeof(void), new global::System.Type[] {
                            typeof(TApplication)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationStarted(DevExpress.ExpressApp.XafApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationStarted(DevExpress.ExpressApp.XafApplication)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnApplicationStartedXafApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationStarted", 36)]
            set
            {
                // Replaces only the XafApplication overload of OnApplicationStarted for the bound
                // host.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "OnApplicationStarted", typeof(void), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.Setup"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.Setup"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{FentaniaApplicationHost}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{FentaniaApplicationHost} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost<TApplication>> Setup
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Setup", 20)]
            set
            {
                // Setup returns the host type, so a replacement must return a host; returning the
                // same instance keeps chained calls working on it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, global::Fentania.FentaniaApplicationHost<TApplication>>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "Setup", typeof(global::Fentania.FentaniaApplicationHost<TApplication>), new global::System.Type[0]);
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplication"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplication"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> StartApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("StartApplication", 20)]
            set
            {
                // StartApplication takes no arguments, so the empty Type array is what identifies
                // it; its replacement must return the application it stands in for.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "StartApplication", typeof(TApplication), new global::System.Type[0]);
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplicationCore(TApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplicationCore(TApplication)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TApplication> StartApplicationCoreT0
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("StartApplicationCore", 36)]
            set
            {
                // Replaces only the TApplication overload of StartApplicationCore for the bound
                // host.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "StartApplicationCore", typeof(void), new global::System.Type[] {
                            typeof(TApplication)});
            }
        }
    
        /// <summary>
        /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplicationCore(DevExpress.ExpressApp.XafApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplicationCore(DevExpress.ExpressApp.XafApplication)"/>.
        /// </summary>
        /// <value>
        /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication} delegate that contains the code to run when the fake is called.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> StartApplicationCoreXafApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("StartApplicationCore", 36)]
            set
            {
                // Replaces only the XafApplication overload of StartApplicationCore for the bound
                // host.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication>(value), typeof(global::Fentania.FentaniaApplicationHost<TApplication>), base.Instance, "StartApplicationCore", typeof(void), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>
        /// Bietet Get-/Set-Fake für alle Instanzen des <see cref="Fentania.FentaniaApplicationHost{TApplication}"/> Typs.Provides access to static fakes of all instances of the <see cref="Fentania.FentaniaApplicationHost{TApplication}"/> type.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.CreateApplication"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.CreateApplication"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication> CreateApplication 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateApplication", 20)]
                set
                {
                    // In AllInstances the delegates already take the host as first argument, so no
                    // Uncurrify is needed, and the null instance makes the replacement apply to
                    // every host of this TApplication.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "CreateApplication", typeof(TApplication), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.HandleExceptionCore(TApplication,System.Exception)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.HandleExceptionCore(TApplication,System.Exception)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication, Exception}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication, Exception} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication, global::System.Exception> HandleExceptionCoreT0Exception 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("HandleExceptionCore", 36)]
                set
                {
                    // Applies to every host; a replacement set on one host through the instance
                    // property is separate from this one.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "HandleExceptionCore", typeof(void), new global::System.Type[] {
                                typeof(TApplication),
                                typeof(global::System.Exception)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.HandleExceptionCore(DevExpress.ExpressApp.XafApplication,System.Exception)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.HandleExceptionCore(DevExpress.ExpressApp.XafApplication,System.Exception)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication, Exception}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication, Exception} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication, global::System.Exception> HandleExceptionCoreXafApplicationException 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("HandleExceptionCore", 36)]
                set
                {
                    // Applies the XafApplication overload replacement to every host of this
                    // TApplication.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "HandleExceptionCore", typeof(void), new global::System.Type[] {
                                typeof(global::DevExpress.ExpressApp.XafApplication),
                                typeof(global::System.Exception)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationCreated(TApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationCreated(TApplication)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication> OnApplicationCreatedT0 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationCreated", 36)]
                set
                {
                    // Applies the TApplication overload of OnApplicationCreated to every host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "OnApplicationCreated", typeof(void), new global::System.Type[] {
                                typeof(TApplication)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationCreated(DevExpress.ExpressApp.XafApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationCreated(DevExpress.ExpressApp.XafApplication)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication> OnApplicationCreatedXafApplication 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationCreated", 36)]
                set
                {
                    // Applies the XafApplication overload of OnApplicationCreated to every host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "OnApplicationCreated", typeof(void), new global::System.Type[] {
                                typeof(global::DevExpress.ExpressApp.XafApplication)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationInitialized(TApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationInitialized(TApplication)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication> OnApplicationInitializedT0 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationInitialized", 36)]
                set
                {
                    // Applies the TApplication overload of OnApplicationInitialized to every host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "OnApplicationInitialized", typeof(void), new global::System.Type[] {
                                typeof(TApplication)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationInitialized(DevExpress.ExpressApp.XafApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationInitialized(DevExpress.ExpressApp.XafApplication)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication> OnApplicationInitializedXafApplication 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationInitialized", 36)]
                set
                {
                    // Applies the XafApplication overload of OnApplicationInitialized to every
                    // host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "OnApplicationInitialized", typeof(void), new global::System.Type[] {
                                typeof(global::DevExpress.ExpressApp.XafApplication)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationStarted(TApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationStarted(TApplication)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication> OnApplicationStartedT0 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationStarted", 36)]
                set
                {
                    // Applies the TApplication overload of OnApplicationStarted to every host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "OnApplicationStarted", typeof(void), new global::System.Type[] {
                                typeof(TApplication)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationStarted(DevExpress.ExpressApp.XafApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.OnApplicationStarted(DevExpress.ExpressApp.XafApplication)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication> OnApplicationStartedXafApplication 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationStarted", 36)]
                set
                {
                    // Applies the XafApplication overload of OnApplicationStarted to every host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "OnApplicationStarted", typeof(void), new global::System.Type[] {
                                typeof(global::DevExpress.ExpressApp.XafApplication)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.Setup"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.Setup"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{FentaniaApplicationHost}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{FentaniaApplicationHost} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost<TApplication>, global::Fentania.FentaniaApplicationHost<TApplication>> Setup 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Setup", 20)]
                set
                {
                    // The delegate receives the host and must return a host, matching the return
                    // type given here.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "Setup", typeof(global::Fentania.FentaniaApplicationHost<TApplication>), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplication"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplication"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication> StartApplication 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("StartApplication", 20)]
                set
                {
                    // Applies the StartApplication replacement to every host; the delegate must
                    // return a TApplication.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "StartApplication", typeof(TApplication), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplicationCore(TApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplicationCore(TApplication)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{TApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, TApplication> StartApplicationCoreT0 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("StartApplicationCore", 36)]
                set
                {
                    // Applies the TApplication overload of StartApplicationCore to every host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "StartApplicationCore", typeof(void), new global::System.Type[] {
                                typeof(TApplication)});
                }
            }
            
            /// <summary>
            /// Legt ein fake des Delegaten <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplicationCore(DevExpress.ExpressApp.XafApplication)"/> fest.Sets the fake for the delegate <see cref="Fentania.FentaniaApplicationHost{TApplication}.StartApplicationCore(DevExpress.ExpressApp.XafApplication)"/>.
            /// </summary>
            /// <value>
            /// Ein Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication}-Delegat, der den Code enthält, der ausgeführt werden soll, wenn der fake aufgerufen wird.A Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{XafApplication} delegate that contains the code to run when the fake is called.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost<TApplication>, global::DevExpress.ExpressApp.XafApplication> StartApplicationCoreXafApplication 
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("StartApplicationCore", 36)]
                set
                {
                    // Applies the XafApplication overload of StartApplicationCore to every host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplicationHost<TApplication>), null, "StartApplicationCore", typeof(void), new global::System.Type[] {
                                typeof(global::DevExpress.ExpressApp.XafApplication)});
                }
            }
        }
    }
}
