using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.ClassGeneration;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes;
namespace Fentania.DC.Fakes
{
    /// <summary>Shim-Klasse für XPWeakManyToMany</summary>
    [ShimClass(typeof(global::Fentania.DC.XPWeakManyToMany))]
    [global::System.Diagnostics.DebuggerDisplay("Shim von XPWeakManyToMany")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class ShimXPWeakManyToMany : ShimBase<global::Fentania.DC.XPWeakManyToMany>
    {
        /// <summary>Creates a new shim that is not yet bound to an instance.</summary>
        public ShimXPWeakManyToMany()
        {
        }

        /// <summary>Creates a new shim for the given instance.</summary>
        public ShimXPWeakManyToMany(global::Fentania.DC.XPWeakManyToMany instance) : base(instance)
        {
        }

        #region Static Constructors
        
        /// <summary>Sets an optional Behavior that will be attached to every new shim. Using CurrentProxy will cause the shim runtime to forward any calls to a static type. Using NotImplemented will cause an exception to be thrown. </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attaching the behaviour to XPWeakManyToMany sets what happens for each member
                // that has no detour on this type.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DC.XPWeakManyToMany), value);
            }
        }

        /// <summary>Sets the static behavior of the shim to behave as if specific shims haven't been applied.</summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour keep running their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the static behavior of the shim to behave as if no specific shims had been applied.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour throw, which exposes calls a test did not expect.
            Behavior = ShimBehaviors.NotImplemented;
        }
        #endregion
		
		#region Method Shims

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.ExpressApp.DC.ClassGeneration.IDCIntermediateObject target)
        {
            // Each Bind overload takes one interface the link object implements and rejects null
            // before binding. Only the members of that interface on the given target are detoured.
            if (target == null) throw new ArgumentNullException("target");
            // Binding the same target more than once throws. One shim serves one target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.ExpressApp.DC.ClassGeneration.IDCIntermediateObject>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.IXPCustomPropertyStore target)
        {
            // Detours the custom property store members of this target only.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.IXPCustomPropertyStore>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.IXPInvalidateableObject target)
        {
            // Limits the detour to the IXPInvalidateableObject members of one target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.IXPInvalidateableObject>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.IXPModificationsStore target)
        {
            // Only the IXPModificationsStore members of this target change.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.IXPModificationsStore>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.IXPObject target)
        {
            // IXPObject calls on this target go to the shim.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.IXPObject>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.IXPReceiveOnChangedFromArbitrarySource target)
        {
            // Binds change notifications from arbitrary sources for this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.IXPReceiveOnChangedFromArbitrarySource>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.IXPReceiveOnChangedFromDelayedProperty target)
        {
            // Binds change notifications from delayed properties for this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.IXPReceiveOnChangedFromDelayedProperty>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.IXPReceiveOnChangedFromXPPropertyDescriptor target)
        {
            // Binds change notifications raised through property descriptors for this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.IXPReceiveOnChangedFromXPPropertyDescriptor>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.IXPSimpleObject target)
        {
            // IXPSimpleObject members of this target go to the shim.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.IXPSimpleObject>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.Helpers.IDataLayerProvider target)
        {
            // Binds the data layer provider members of this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.Helpers.IDataLayerProvider>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.Helpers.IObjectLayerProvider target)
        {
            // Binds the object layer provider members of this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.Helpers.IObjectLayerProvider>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.Helpers.ISessionProvider target)
        {
            // Session lookup through ISessionProvider is routed for this target only.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.Helpers.ISessionProvider>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider target)
        {
            // Binds the combined class info and session provider members of this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.Helpers.IXPClassInfoProvider target)
        {
            // Binds the class info provider members of this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.Helpers.IXPClassInfoProvider>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.Helpers.IXPImmutableHashCode target)
        {
            // Binds the hash code members of this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.Helpers.IXPImmutableHashCode>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider target)
        {
            // Binds the dictionary provider members of this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::System.ComponentModel.ICustomTypeDescriptor target)
        {
            // Type descriptor queries on this target go through the shim.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::System.ComponentModel.ICustomTypeDescriptor>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::System.ComponentModel.IEditableObject target)
        {
            // Edit begin, end and cancel calls on this target go to the shim.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::System.ComponentModel.IEditableObject>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::System.ComponentModel.INotifyPropertyChanged target)
        {
            // Binds the property change notification members of this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::System.ComponentModel.INotifyPropertyChanged>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::Fentania.DC.IRelationNameSupport target)
        {
            // RelationName read through IRelationNameSupport is detoured on this target. A
            // RelationNameGet set on the shim does not cover this interface path.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::Fentania.DC.IRelationNameSupport>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::Fentania.DC.IWeakIntermediateObject target)
        {
            // Binds the IWeakIntermediateObject members of this target.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::Fentania.DC.IWeakIntermediateObject>(this, target);
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakManyToMany Bind(global::System.IComparable target)
        {
            // Comparisons through IComparable on this target go to the shim.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakManyToMany, ShimXPWeakManyToMany, global::System.IComparable>(this, target);
            return this;
        }
		#endregion

		
		#region property Get
		
		/// <summary>Access to the Get method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String> RelationNameGet { 
			[ShimMethod("get_RelationName", 20)]
			set { 
            // The RelationName getter is replaced for the bound link object only. Other
            // XPWeakManyToMany objects return their real value.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakManyToMany,global::System.String>(), typeof(global::Fentania.DC.XPWeakManyToMany), base.Instance, "get_RelationName", typeof(global::System.String), new Type[]{});             
			}
		}
		
		#endregion
		
		#region property Set
		
		/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String> RelationNameSetString { 
			[ShimMethod("set_RelationName", 20)]
			set { 
            // Unlike the helper's setters, set_RelationName is public, so it is registered with
            // SetShimPublicInstance. If the non-public call is used here, the member will not be
            // found.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakManyToMany,global::System.String>(), typeof(global::Fentania.DC.XPWeakManyToMany), base.Instance, "set_RelationName", typeof(void), new Type[]{typeof(global::System.String)});             
			}
		}
		
		#endregion

		#region ctor
		/// <summary>Access to the constructor behavior of the Construktor</summary>		
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakManyToMany, global::DevExpress.Xpo.Session> ConstructorSession { 		
			[ShimMethod(".ctor", 20)]
			set { 
            // The constructor detour is static and keyed by its single Session parameter. The
            // delegate gets the new object first, then the session. While it is set, the real
            // constructor body does not run, so members it would set up stay unset unless the
            // delegate sets them.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakManyToMany), null, ".ctor", typeof(void), new Type[]{typeof(global::DevExpress.Xpo.Session)});             
			}		
		}
		#endregion
		#region static method CustomizeTypesInfo
		
		/// <summary>Access to the Static Method shim Copy behavior</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo, global::System.Type> CustomizeTypesInfoITypesInfoType{ 
			[ShimMethod("CustomizeTypesInfo", 24)]
			set { 
            	// CustomizeTypesInfo is static, so it is registered with SetShimPublicStatic and
            	// no instance. The delegate gets the ITypesInfo and the Type in the order of the
            	// array, and replaces the call for the whole type.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((Delegate)value, typeof(global::Fentania.DC.XPWeakManyToMany), "CustomizeTypesInfo", typeof(void), new Type[]{typeof(global::DevExpress.ExpressApp.DC.ITypesInfo), typeof(global::System.Type)});             
			}
		}
		#endregion
		
		#region All instances 
	    /// <summary>Fakesklasse, welche Unterstützung für die Methodenaufrufe auf alle Instanzen liefert.</summary>
		public static class AllInstances
        {
		
			#region property Get
			
			/// <summary>Access to the Get method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.XPWeakManyToMany, global::System.String> RelationNameGet { 
				[ShimMethod("get_RelationName", 20)]
				set { 
            	// Every XPWeakManyToMany returns the delegate's value for RelationName. The
            	// delegate gets the object as its first argument.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakManyToMany), null, "get_RelationName", typeof(global::System.String), new Type[]{});             
				}
			}
			
			#endregion
			
			#region property Set
			
			/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakManyToMany, global::System.String> RelationNameSetString { 
				[ShimMethod("set_RelationName", 20)]
				set { 
            	// Every instance's public RelationName setter is routed here. The delegate gets
            	// the object and the new string.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakManyToMany), null, "set_RelationName", typeof(void), new Type[]{typeof(global::System.String)});             
				}
			}
			
			#endregion
		}
		#endregion
    }
}
