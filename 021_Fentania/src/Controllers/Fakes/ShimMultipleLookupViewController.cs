namespace Fentania.Controllers.Fakes {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Templates;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Model;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>Shim für MultipleLookupViewController.</summary>
    [ShimClass(typeof(MultipleLookupViewController))]
    [DebuggerDisplay("Shim von MultipleLookupViewController")]
    [DebuggerNonUserCode]
    public class ShimMultipleLookupViewController : ShimBase<MultipleLookupViewController> {
        
        #region constructors/destructors
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="ShimMultipleLookupViewController"/> Klasse.</summary>
        public ShimMultipleLookupViewController() {}
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="ShimMultipleLookupViewController"/> Klasse.</summary>
        /// <param name="instance">Die neue Shim-Instanz bindende Instanz.</param>
        public ShimMultipleLookupViewController(MultipleLookupViewController instance) : base(instance) {}
        #endregion
        
        #region instance members
        
        /// <summary>Gibt eine Methode an, die <c>AutoCommit</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>AutoCommit</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Func<bool> AutoCommitGet {
            // Flag 20 is BindingFlags.Instance (4) plus BindingFlags.Public (16), so 4 + 16 = 20.
            // It must match the SetShimPublicInstance call below, which looks up a public instance
            // member.
            [ShimMethod("get_AutoCommit", 20)]
            set {
                // Passing base.Instance limits the detour to the controller this shim was built
                // around. Uncurrify adapts the parameterless delegate to the instance-taking form
                // the runtime expects. The empty Type array together with typeof(bool) picks the
                // getter overload with no parameters that returns bool.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MultipleLookupViewController, bool>(), typeof(MultipleLookupViewController), base.Instance, "get_AutoCommit", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>AutoCommit</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>AutoCommit</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<bool> AutoCommitSetBoolean {
            // The setter is found by its name "set_AutoCommit", a void return and one bool
            // parameter. If any of these stop matching the controller, the detour cannot be
            // resolved.
            [ShimMethod("set_AutoCommit", 20)]
            set {
                // The bool passed to the detour is the value assigned to AutoCommit on this one
                // controller. Other controllers keep running the real setter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MultipleLookupViewController, bool>(), typeof(MultipleLookupViewController), base.Instance, "set_AutoCommit", typeof(void), new Type[] { typeof(bool) });
            }
        }
        
        /// <summary>Legt für Aufrufe an eine von <see cref="ShimMultipleLookupViewController"/> 
        /// verwaltete Methode das Dummy-Verhalten des aktuellen Verhaltens fest, an 
        /// das angefügt ist.</summary>
        public static void BehaveAsCurrent() {
            // Affects the whole MultipleLookupViewController type, not only this shim's instance,
            // because Behavior attaches to the type.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Legt für Aufrufe an eine von <see cref="ShimMultipleLookupViewController"/> 
        /// verwaltete Methode das nicht initialisierte Verhalten des aktuellen 
        /// Verhaltens fest, an das angefügt ist.</summary>
        public static void BehaveAsNotImplemented() {
            // With this behavior attached to the type, calls to shimmed members that have no
            // delegate assigned go to the NotImplemented behavior instead of CurrentProxy.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Legt für Aufrufe an eine von <see cref="ShimMultipleLookupViewController"/> 
        /// verwaltete Methode das Dummy-Verhalten des aktuellen Verhaltens fest, an 
        /// das angefügt ist.</summary>
        /// <value>Dummy-Verhalten des aktuellen Verhaltens, an das angefügt ist.</value>
        public static IShimBehavior Behavior {
            // There is only a setter, so the behavior in force cannot be read back from here. Each
            // assignment replaces the one attached to the type.
            set {
                // Attaches to typeof(MultipleLookupViewController) itself, so every instance is
                // affected, including controllers created after this call.
                ShimBehaviors.AttachToType(typeof(MultipleLookupViewController), value);
            }
        }
        
        /// <summary>Bindet den <see cref="ShimMultipleLookupViewController"/>-Typ an die aktuelle Shim.</summary>
        /// <param name="target">Gibt die Instanz an, die an <see cref="ShimMultipleLookupViewController"/> gebunden wird.</param>
        /// <returns>Gibt ein anderes Shim-Objekt zurück, durch das die Bindung ermöglicht wird. Dieses Shim-Objekt entspricht <see cref="ShimMultipleLookupViewController"/> für den angegebenen Zieltyp.</returns>
        public ShimMultipleLookupViewController Bind(ISupportUpdate target) {
            // Checked before calling ShimRuntime.Bind, so a null target throws
            // ArgumentNullException and nothing is bound.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Binds through the ISupportUpdate interface. The separate overloads keep the
            // interface type explicit as the third generic argument.
            ShimRuntime.Bind<MultipleLookupViewController, ShimMultipleLookupViewController, ISupportUpdate>(this, target);
            // Returns the same shim so that Bind calls and delegate assignments can be chained.
            return this;
        }
        
        /// <summary>Bindet den <see cref="ShimMultipleLookupViewController"/>-Typ an die aktuelle Shim.</summary>
        /// <param name="target">Gibt die Instanz an, die an <see cref="ShimMultipleLookupViewController"/> gebunden wird.</param>
        /// <returns>Gibt ein anderes Shim-Objekt zurück, durch das die Bindung ermöglicht wird. Dieses Shim-Objekt entspricht <see cref="ShimMultipleLookupViewController"/> für den angegebenen Zieltyp.</returns>
        public ShimMultipleLookupViewController Bind(System.ComponentModel.IComponent target) {
            // Same null rule as the other Bind overloads: the argument name "target" is reported
            // and no binding happens.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Binds using System.ComponentModel.IComponent as the interface type argument.
            ShimRuntime.Bind<MultipleLookupViewController, ShimMultipleLookupViewController, System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>Bindet den <see cref="ShimMultipleLookupViewController"/>-Typ an die aktuelle Shim.</summary>
        /// <param name="target">Gibt die Instanz an, die an <see cref="ShimMultipleLookupViewController"/> gebunden wird.</param>
        /// <returns>Gibt ein anderes Shim-Objekt zurück, durch das die Bindung ermöglicht wird. Dieses Shim-Objekt entspricht <see cref="ShimMultipleLookupViewController"/> für den angegebenen Zieltyp.</returns>
        public ShimMultipleLookupViewController Bind(IDisposable target) {
            // Same null guard as the other Bind overloads.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Binds using IDisposable as the interface type argument. This is separate from the
            // DisposeBoolean detour, which targets the protected Dispose(bool).
            ShimRuntime.Bind<MultipleLookupViewController, ShimMultipleLookupViewController, IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Gibt eine Methode an, die <c>Choice</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>Choice</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<PopupWindowShowActionExecuteEventArgs> ChoicePopupWindowShowActionExecuteEventArgs {
            // Flag 36 is BindingFlags.Instance (4) plus BindingFlags.NonPublic (32), so 4 + 32 =
            // 36. It pairs with SetShimNonPublicInstance for a member that is not public.
            [ShimMethod("Choice", 36)]
            set {
                // The parameter list holds only PopupWindowShowActionExecuteEventArgs. This keeps
                // Choice apart from lookupObjectsAction_Execute, which also takes an object
                // sender.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, PopupWindowShowActionExecuteEventArgs>(), typeof(MultipleLookupViewController), base.Instance, "Choice", typeof(void), new Type[] { typeof(PopupWindowShowActionExecuteEventArgs) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>CollectionSource</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>CollectionSource</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Func<CollectionSourceBase> CollectionSourceGet {
            // A non-public getter. The detour's return value replaces the collection source only
            // for the bound controller.
            [ShimMethod("get_CollectionSource", 36)]
            set {
                // The return type CollectionSourceBase is part of the lookup key, so a delegate
                // returning a derived type still has to be declared as returning
                // CollectionSourceBase.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, CollectionSourceBase>(), typeof(MultipleLookupViewController), base.Instance, "get_CollectionSource", typeof(CollectionSourceBase), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die eine von 
        /// <see cref="ShimMultipleLookupViewController"/> erstellte Instanz initialisieren soll.</summary>
        /// <value>Methode, die eine von <see cref="ShimMultipleLookupViewController"/> erstellte 
        /// Instanz initialisieren soll.</value>
        public static FakesDelegates.Action<MultipleLookupViewController> Constructor {
            // This is static even though it sits among the instance members. The delegate receives
            // the new controller as its argument, because no shim instance exists before
            // construction.
            [ShimMethod(".ctor", 20)]
            set {
                // A null instance argument makes the constructor detour apply to every controller
                // built with the parameterless constructor (empty Type array).
                ShimRuntime.SetShimPublicInstance(value, typeof(MultipleLookupViewController), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>CreateLookupView</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>CreateLookupView</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Func<View> CreateLookupView {
            // The View returned here stands in for the lookup view the controller would create,
            // for this instance only.
            [ShimMethod("CreateLookupView", 36)]
            set {
                // A getter-like method with no parameters. The View return type must match the
                // declared signature.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, View>(), typeof(MultipleLookupViewController), base.Instance, "CreateLookupView", typeof(View), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>Criteria</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>Criteria</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Func<DevExpress.Data.Filtering.CriteriaOperator> CriteriaGet {
            // The criteria getter is non-public, hence flag 36 and the NonPublic registration.
            [ShimMethod("get_Criteria", 36)]
            set {
                // The fully qualified DevExpress.Data.Filtering.CriteriaOperator is used as the
                // return type. It has to match the declared property type for the lookup to
                // succeed.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, DevExpress.Data.Filtering.CriteriaOperator>(), typeof(MultipleLookupViewController), base.Instance, "get_Criteria", typeof(DevExpress.Data.Filtering.CriteriaOperator), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>CustomizeLookupTemplate</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>CustomizeLookupTemplate</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<IFrameTemplate> CustomizeLookupTemplateIFrameTemplate {
            // The IFrameTemplate argument is the template handed to the controller. Replacing this
            // skips the controller's own template customization for the bound instance.
            [ShimMethod("CustomizeLookupTemplate", 36)]
            set {
                // The single IFrameTemplate parameter identifies this overload.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, IFrameTemplate>(), typeof(MultipleLookupViewController), base.Instance, "CustomizeLookupTemplate", typeof(void), new Type[] { typeof(IFrameTemplate) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>CustomizePopupWindowParams</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>CustomizePopupWindowParams</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<CustomizePopupWindowParamsEventArgs> CustomizePopupWindowParamsCustomizePopupWindowParamsEventArgs {
            // A protected customization hook. It is distinct from the
            // lookupObjectsAction_CustomizePopupWindowParams event handler, which also receives
            // the sender.
            [ShimMethod("CustomizePopupWindowParams", 36)]
            set {
                // Takes a single CustomizePopupWindowParamsEventArgs parameter. Changing it to add
                // a sender would make the lookup pick the wrong member or none.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, CustomizePopupWindowParamsEventArgs>(), typeof(MultipleLookupViewController), base.Instance, "CustomizePopupWindowParams", typeof(void), new Type[] { typeof(CustomizePopupWindowParamsEventArgs) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>Dispose</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>Dispose</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<bool> DisposeBoolean {
            // This targets the non-public Dispose(bool) overload, not IDisposable.Dispose(). The
            // bool parameter in the Type array selects it.
            [ShimMethod("Dispose", 36)]
            set {
                // Detouring Dispose(bool) replaces the controller's cleanup for this instance, so
                // the test delegate decides what is released.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, bool>(), typeof(MultipleLookupViewController), base.Instance, "Dispose", typeof(void), new Type[] { typeof(bool) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>InitializeComponent</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>InitializeComponent</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action InitializeComponent {
            // The parameterless non-public InitializeComponent. A detour here replaces the
            // component setup for the bound instance.
            [ShimMethod("InitializeComponent", 36)]
            set {
                // Uncurrify without a return type argument, because the delegate is an Action with
                // no parameters.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController>(), typeof(MultipleLookupViewController), base.Instance, "InitializeComponent", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>LookUpEditorHelper</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>LookUpEditorHelper</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Func<LookupEditorHelper> LookUpEditorHelperGet {
            // The member name is spelled "LookUpEditorHelper" with a capital U, while the type is
            // LookupEditorHelper. The string must keep the member's exact spelling.
            [ShimMethod("get_LookUpEditorHelper", 36)]
            set {
                // The return type is the LookupEditorHelper type, not the property name.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, LookupEditorHelper>(), typeof(MultipleLookupViewController), base.Instance, "get_LookUpEditorHelper", typeof(LookupEditorHelper), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>LookUpEditorHelper</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>LookUpEditorHelper</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<LookupEditorHelper> LookUpEditorHelperSetLookupEditorHelper {
            // This is the non-public setter partner of LookUpEditorHelperGet. Shimming only one
            // side leaves the other running real code.
            [ShimMethod("set_LookUpEditorHelper", 36)]
            set {
                // A void return and one LookupEditorHelper parameter identify the setter.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, LookupEditorHelper>(), typeof(MultipleLookupViewController), base.Instance, "set_LookUpEditorHelper", typeof(void), new Type[] { typeof(LookupEditorHelper) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>LookupObjectType</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>LookupObjectType</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Func<Type> LookupObjectTypeGet {
            // Public getter, flag 20, registered through SetShimPublicInstance.
            [ShimMethod("get_LookupObjectType", 20)]
            set {
                // Returns a System.Type. The empty parameter array selects the getter, not the
                // setter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MultipleLookupViewController, Type>(), typeof(MultipleLookupViewController), base.Instance, "get_LookupObjectType", typeof(Type), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>LookupObjectTypeInfo</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>LookupObjectTypeInfo</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Func<ITypeInfo> LookupObjectTypeInfoGet {
            // A non-public getter for the ITypeInfo of the lookup type. It is detoured
            // independently of LookupObjectTypeGet, so the two can return values that disagree.
            [ShimMethod("get_LookupObjectTypeInfo", 36)]
            set {
                // ITypeInfo comes from DevExpress.ExpressApp.DC and must match the declared return
                // type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, ITypeInfo>(), typeof(MultipleLookupViewController), base.Instance, "get_LookupObjectTypeInfo", typeof(ITypeInfo), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>LookupObjectType</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>LookupObjectType</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<Type> LookupObjectTypeSetType {
            // Public setter for LookupObjectType. The Type passed to the delegate is the value
            // being assigned.
            [ShimMethod("set_LookupObjectType", 20)]
            set {
                // A void return and one Type parameter select the setter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MultipleLookupViewController, Type>(), typeof(MultipleLookupViewController), base.Instance, "set_LookupObjectType", typeof(void), new Type[] { typeof(Type) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>LookupObjectsAction</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>LookupObjectsAction</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Func<PopupWindowShowAction> LookupObjectsActionGet {
            // Public getter returning the PopupWindowShowAction used for the lookup.
            [ShimMethod("get_LookupObjectsAction", 20)]
            set {
                // Only this instance's getter is replaced. Event handlers wired to the real action
                // are not affected by this detour.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MultipleLookupViewController, PopupWindowShowAction>(), typeof(MultipleLookupViewController), base.Instance, "get_LookupObjectsAction", typeof(PopupWindowShowAction), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>LookupObjectsAction</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>LookupObjectsAction</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<PopupWindowShowAction> LookupObjectsActionSetPopupWindowShowAction {
            // Public setter for LookupObjectsAction, flag 20.
            [ShimMethod("set_LookupObjectsAction", 20)]
            set {
                // One PopupWindowShowAction parameter and a void return identify it.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MultipleLookupViewController, PopupWindowShowAction>(), typeof(MultipleLookupViewController), base.Instance, "set_LookupObjectsAction", typeof(void), new Type[] { typeof(PopupWindowShowAction) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>Model</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>Model</c> in <see cref="ShimMultipleLookupViewController"/>-Typ 
        /// entsprechen soll.</value>
        public FakesDelegates.Func<IModelControllerFentania> ModelGet {
            // Public getter returning IModelControllerFentania from the Model namespace imported
            // above.
            [ShimMethod("get_Model", 20)]
            set {
                // The return type IModelControllerFentania must match the property's declared type.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MultipleLookupViewController, IModelControllerFentania>(), typeof(MultipleLookupViewController), base.Instance, "get_Model", typeof(IModelControllerFentania), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>OnActivated</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>OnActivated</c> in <see cref="ShimMultipleLookupViewController"/>-Typ 
        /// entsprechen soll.</value>
        public FakesDelegates.Action OnActivated {
            // A non-public lifecycle hook. Replacing it skips the controller's real activation
            // logic for this instance.
            [ShimMethod("OnActivated", 36)]
            set {
                // A parameterless Action, so Uncurrify only needs the controller type argument.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController>(), typeof(MultipleLookupViewController), base.Instance, "OnActivated", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>OnDeactivated</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>OnDeactivated</c> in <see cref="ShimMultipleLookupViewController"/>-Typ 
        /// entsprechen soll.</value>
        public FakesDelegates.Action OnDeactivated {
            // A non-public deactivation hook. It is detoured separately from OnActivated.
            [ShimMethod("OnDeactivated", 36)]
            set {
                // Same parameterless signature as OnActivated. Only the member name string tells
                // them apart.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController>(), typeof(MultipleLookupViewController), base.Instance, "OnDeactivated", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>View</c> im Shim-Typ 
        /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
        /// <value>Methode, die <c>View</c> in <see cref="ShimMultipleLookupViewController"/>-Typ 
        /// entsprechen soll.</value>
        public FakesDelegates.Func<ListView> ViewGet {
            // Returns ListView, the view type declared on the controller, and differs from the
            // View returned by CreateLookupView.
            [ShimMethod("get_View", 36)]
            set {
                // The non-public get_View is registered with ListView as the return type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, ListView>(), typeof(MultipleLookupViewController), base.Instance, "get_View", typeof(ListView), new Type[0]);
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>lookupObjectsAction_CustomizePopupWindowParams</c> 
        /// im Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen 
        /// soll.</summary>
        /// <value>Methode, die <c>lookupObjectsAction_CustomizePopupWindowParams</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<object, CustomizePopupWindowParamsEventArgs> lookupObjectsAction_CustomizePopupWindowParamsObjectCustomizePopupWindowParamsEventArgs {
            // The sender/args event handler. Its name keeps the lower-case leading letter of the
            // real method.
            [ShimMethod("lookupObjectsAction_CustomizePopupWindowParams", 36)]
            set {
                // Uncurrify takes three type arguments here: the controller, the object sender and
                // the event args.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, object, CustomizePopupWindowParamsEventArgs>(), typeof(MultipleLookupViewController), base.Instance, "lookupObjectsAction_CustomizePopupWindowParams", typeof(void), new Type[] { typeof(object), typeof(CustomizePopupWindowParamsEventArgs) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>lookupObjectsAction_CustomizeTemplate</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen 
        /// soll.</summary>
        /// <value>Methode, die <c>lookupObjectsAction_CustomizeTemplate</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<object, CustomizeTemplateEventArgs> lookupObjectsAction_CustomizeTemplateObjectCustomizeTemplateEventArgs {
            // The handler for the action's CustomizeTemplate event, taking object and
            // CustomizeTemplateEventArgs.
            [ShimMethod("lookupObjectsAction_CustomizeTemplate", 36)]
            set {
                // The parameter order object, then CustomizeTemplateEventArgs, must match the
                // handler's signature.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, object, CustomizeTemplateEventArgs>(), typeof(MultipleLookupViewController), base.Instance, "lookupObjectsAction_CustomizeTemplate", typeof(void), new Type[] { typeof(object), typeof(CustomizeTemplateEventArgs) });
            }
        }
        
        /// <summary>Gibt eine Methode an, die <c>lookupObjectsAction_Execute</c> im 
        /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen 
        /// soll.</summary>
        /// <value>Methode, die <c>lookupObjectsAction_Execute</c> in
        /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
        public FakesDelegates.Action<object, PopupWindowShowActionExecuteEventArgs> lookupObjectsAction_ExecuteObjectPopupWindowShowActionExecuteEventArgs {
            // The Execute handler takes a sender, unlike Choice, which takes only the event args.
            [ShimMethod("lookupObjectsAction_Execute", 36)]
            set {
                // Registered as a non-public instance member with parameters object and
                // PopupWindowShowActionExecuteEventArgs.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MultipleLookupViewController, object, PopupWindowShowActionExecuteEventArgs>(), typeof(MultipleLookupViewController), base.Instance, "lookupObjectsAction_Execute", typeof(void), new Type[] { typeof(object), typeof(PopupWindowShowActionExecuteEventArgs) });
            }
        }
        #endregion
        
        #region static members
        /// <summary>Shim-Typ-Helfer für <see cref="ShimMultipleLookupViewController"/>.</summary>
        public static class AllInstances {
            
            #region static properties
            
            /// <summary>Gibt eine Methode an, die <c>AutoCommit</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>AutoCommit</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, bool> AutoCommitGet {
                // In AllInstances the delegate takes the controller as its first argument, so no
                // Uncurrify is needed.
                [ShimMethod("get_AutoCommit", 20)]
                set {
                    // A null instance argument applies the detour to every
                    // MultipleLookupViewController, not to one bound object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MultipleLookupViewController), null, "get_AutoCommit", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>AutoCommit</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>AutoCommit</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, bool> AutoCommitSetBoolean {
                // The delegate receives the controller and the bool being assigned.
                [ShimMethod("set_AutoCommit", 20)]
                set {
                    // This applies to all instances. An instance-specific shim is set through the
                    // non-static AutoCommitSetBoolean.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MultipleLookupViewController), null, "set_AutoCommit", typeof(void), new Type[] { typeof(bool) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>Choice</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>Choice</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, PopupWindowShowActionExecuteEventArgs> ChoicePopupWindowShowActionExecuteEventArgs {
                // The controller comes first, followed by the event args of the Choice call.
                [ShimMethod("Choice", 36)]
                set {
                    // Type-wide, non-public, flag 36.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "Choice", typeof(void), new Type[] { typeof(PopupWindowShowActionExecuteEventArgs) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>CollectionSource</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>CollectionSource</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, CollectionSourceBase> CollectionSourceGet {
                // Type-wide replacement of the non-public CollectionSource getter.
                [ShimMethod("get_CollectionSource", 36)]
                set {
                    // The null instance means no binding to a particular controller.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "get_CollectionSource", typeof(CollectionSourceBase), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>CreateLookupView</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>CreateLookupView</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, View> CreateLookupView {
                // Type-wide replacement of view creation. Each controller is passed in so the
                // delegate can tell them apart.
                [ShimMethod("CreateLookupView", 36)]
                set {
                    // Return type View with no parameters, the same lookup key as the instance
                    // form.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "CreateLookupView", typeof(View), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>Criteria</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>Criteria</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, DevExpress.Data.Filtering.CriteriaOperator> CriteriaGet {
                // Type-wide criteria getter.
                [ShimMethod("get_Criteria", 36)]
                set {
                    // Fully qualified CriteriaOperator return type, as in the instance form.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "get_Criteria", typeof(DevExpress.Data.Filtering.CriteriaOperator), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>CustomizeLookupTemplate</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>CustomizeLookupTemplate</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, IFrameTemplate> CustomizeLookupTemplateIFrameTemplate {
                // Type-wide template customization. The controller and the IFrameTemplate are
                // passed in.
                [ShimMethod("CustomizeLookupTemplate", 36)]
                set {
                    // The single IFrameTemplate parameter selects the overload.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "CustomizeLookupTemplate", typeof(void), new Type[] { typeof(IFrameTemplate) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>CustomizePopupWindowParams</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>CustomizePopupWindowParams</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, CustomizePopupWindowParamsEventArgs> CustomizePopupWindowParamsCustomizePopupWindowParamsEventArgs {
                // Type-wide. This is separate from the sender-based
                // lookupObjectsAction_CustomizePopupWindowParams.
                [ShimMethod("CustomizePopupWindowParams", 36)]
                set {
                    // Parameter list holds only the event args.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "CustomizePopupWindowParams", typeof(void), new Type[] { typeof(CustomizePopupWindowParamsEventArgs) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>Dispose</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>Dispose</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, bool> DisposeBoolean {
                // Type-wide Dispose(bool). It replaces disposal cleanup for every controller.
                [ShimMethod("Dispose", 36)]
                set {
                    // The bool in the Type array selects Dispose(bool).
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "Dispose", typeof(void), new Type[] { typeof(bool) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>InitializeComponent</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>InitializeComponent</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController> InitializeComponent {
                // Type-wide InitializeComponent, so constructors that call it run the delegate
                // instead.
                [ShimMethod("InitializeComponent", 36)]
                set {
                    // A parameterless non-public method with a null instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "InitializeComponent", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>LookUpEditorHelper</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>LookUpEditorHelper</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, LookupEditorHelper> LookUpEditorHelperGet {
                // Keeps the "LookUpEditorHelper" member spelling, as in the instance form.
                [ShimMethod("get_LookUpEditorHelper", 36)]
                set {
                    // The return type is LookupEditorHelper.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "get_LookUpEditorHelper", typeof(LookupEditorHelper), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>LookUpEditorHelper</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>LookUpEditorHelper</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, LookupEditorHelper> LookUpEditorHelperSetLookupEditorHelper {
                // The type-wide setter. The delegate receives the controller and the new helper.
                [ShimMethod("set_LookUpEditorHelper", 36)]
                set {
                    // One LookupEditorHelper parameter and a void return.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "set_LookUpEditorHelper", typeof(void), new Type[] { typeof(LookupEditorHelper) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>LookupObjectType</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>LookupObjectType</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, Type> LookupObjectTypeGet {
                // Type-wide public getter, flag 20.
                [ShimMethod("get_LookupObjectType", 20)]
                set {
                    // Registered through SetShimPublicInstance because the getter is public.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MultipleLookupViewController), null, "get_LookupObjectType", typeof(Type), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>LookupObjectTypeInfo</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>LookupObjectTypeInfo</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, ITypeInfo> LookupObjectTypeInfoGet {
                // Type-wide non-public getter for ITypeInfo.
                [ShimMethod("get_LookupObjectTypeInfo", 36)]
                set {
                    // The ITypeInfo return type is part of the key.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "get_LookupObjectTypeInfo", typeof(ITypeInfo), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>LookupObjectType</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>LookupObjectType</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, Type> LookupObjectTypeSetType {
                // Type-wide public setter for LookupObjectType.
                [ShimMethod("set_LookupObjectType", 20)]
                set {
                    // One Type parameter selects the setter.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MultipleLookupViewController), null, "set_LookupObjectType", typeof(void), new Type[] { typeof(Type) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>LookupObjectsAction</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>LookupObjectsAction</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, PopupWindowShowAction> LookupObjectsActionGet {
                // Type-wide public getter for the lookup action.
                [ShimMethod("get_LookupObjectsAction", 20)]
                set {
                    // A null instance applies it to all controllers.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MultipleLookupViewController), null, "get_LookupObjectsAction", typeof(PopupWindowShowAction), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>LookupObjectsAction</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>LookupObjectsAction</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, PopupWindowShowAction> LookupObjectsActionSetPopupWindowShowAction {
                // Type-wide public setter for the lookup action.
                [ShimMethod("set_LookupObjectsAction", 20)]
                set {
                    // One PopupWindowShowAction parameter.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MultipleLookupViewController), null, "set_LookupObjectsAction", typeof(void), new Type[] { typeof(PopupWindowShowAction) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>Model</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>Model</c> in <see cref="ShimMultipleLookupViewController"/>-Typ 
            /// entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, IModelControllerFentania> ModelGet {
                // Type-wide public Model getter.
                [ShimMethod("get_Model", 20)]
                set {
                    // The IModelControllerFentania return type must match the property.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MultipleLookupViewController), null, "get_Model", typeof(IModelControllerFentania), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>OnActivated</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>OnActivated</c> in <see cref="ShimMultipleLookupViewController"/>-Typ 
            /// entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController> OnActivated {
                // Type-wide activation hook. Every controller's activation runs the delegate.
                [ShimMethod("OnActivated", 36)]
                set {
                    // Parameterless non-public method with a null instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "OnActivated", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>OnDeactivated</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>OnDeactivated</c> in <see cref="ShimMultipleLookupViewController"/>-Typ 
            /// entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController> OnDeactivated {
                // Type-wide deactivation hook.
                [ShimMethod("OnDeactivated", 36)]
                set {
                    // Same signature as OnActivated. The name string alone distinguishes them.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "OnDeactivated", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>View</c> im Shim-Typ 
            /// <see cref="ShimMultipleLookupViewController"/> entsprechen soll.</summary>
            /// <value>Methode, die <c>View</c> in <see cref="ShimMultipleLookupViewController"/>-Typ 
            /// entsprechen soll.</value>
            public static FakesDelegates.Func<MultipleLookupViewController, ListView> ViewGet {
                // Type-wide non-public View getter returning ListView.
                [ShimMethod("get_View", 36)]
                set {
                    // The ListView return type must match the declared property type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "get_View", typeof(ListView), new Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>lookupObjectsAction_CustomizePopupWindowParams</c> 
            /// im Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen 
            /// soll.</summary>
            /// <value>Methode, die <c>lookupObjectsAction_CustomizePopupWindowParams</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, object, CustomizePopupWindowParamsEventArgs> lookupObjectsAction_CustomizePopupWindowParamsObjectCustomizePopupWindowParamsEventArgs {
                // Type-wide event handler. The controller, sender and args are passed in that
                // order.
                [ShimMethod("lookupObjectsAction_CustomizePopupWindowParams", 36)]
                set {
                    // Parameters object and CustomizePopupWindowParamsEventArgs, in the handler's
                    // order.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "lookupObjectsAction_CustomizePopupWindowParams", typeof(void), new Type[] { typeof(object), typeof(CustomizePopupWindowParamsEventArgs) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>lookupObjectsAction_CustomizeTemplate</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen 
            /// soll.</summary>
            /// <value>Methode, die <c>lookupObjectsAction_CustomizeTemplate</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, object, CustomizeTemplateEventArgs> lookupObjectsAction_CustomizeTemplateObjectCustomizeTemplateEventArgs {
                // Type-wide CustomizeTemplate handler.
                [ShimMethod("lookupObjectsAction_CustomizeTemplate", 36)]
                set {
                    // Parameters object and CustomizeTemplateEventArgs.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "lookupObjectsAction_CustomizeTemplate", typeof(void), new Type[] { typeof(object), typeof(CustomizeTemplateEventArgs) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die <c>lookupObjectsAction_Execute</c> im 
            /// Shim-Typ <see cref="ShimMultipleLookupViewController"/> entsprechen 
            /// soll.</summary>
            /// <value>Methode, die <c>lookupObjectsAction_Execute</c> in
            /// <see cref="ShimMultipleLookupViewController"/>-Typ entsprechen soll.</value>
            public static FakesDelegates.Action<MultipleLookupViewController, object, PopupWindowShowActionExecuteEventArgs> lookupObjectsAction_ExecuteObjectPopupWindowShowActionExecuteEventArgs {
                // Type-wide Execute handler. The sender precedes the args, unlike Choice.
                [ShimMethod("lookupObjectsAction_Execute", 36)]
                set {
                    // A null instance and the two-parameter list select the handler on every
                    // controller.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MultipleLookupViewController), null, "lookupObjectsAction_Execute", typeof(void), new Type[] { typeof(object), typeof(PopupWindowShowActionExecuteEventArgs) });
                }
            }
            #endregion
        }
        #endregion
    }
}
