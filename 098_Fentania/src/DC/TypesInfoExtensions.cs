/*
 * Extension methods that register entity types in the types info under a composed name, then raise
 * a static event so other code can react. The generic overloads pass their arguments to the
 * Type-based method. That method checks for null arguments and registers only types for which
 * IsPersistent is true. It raises AfterRegisterEntity for every type that passes the null checks,
 * whether or not that type was registered.
 */
using System;
using DevExpress.ExpressApp.DC;

namespace Fentania.DC
{
	public static class TypesInfoExtensions
	{
		public delegate void RegisterEntityDelegate(ITypesInfo typesInfo, Type entityType, string ns = null,
			Type baseType = null,
			string entityName = null);



		public static void RegisterEntity<T>(this ITypesInfo typesInfo, string ns = null, Type baseType = null,
			string entityName = null)
			where T : class
		{
			RegisterEntity(typesInfo, typeof (T), ns, baseType, entityName);
		}

		public static void RegisterEntity(this ITypesInfo typesInfo, Type entityType, string ns = null, Type baseType = null,
			string entityName = null)
		{
			if (typesInfo == null)
			{
				throw new ArgumentNullException("typesInfo");
			}
			if (entityType == null)
			{
				throw new ArgumentNullException("entityType");
			}
			if (entityType.IsPersistent())
			{
				// Example: ns Crm, entityName null and type Customer give Crm_Customer. With a
				// blank or whitespace ns the name is just Customer, because the format only uses
				// the second argument.
				var format = !String.IsNullOrWhiteSpace(ns) ? "{0}_{1}" : "{1}";
				if (baseType == null)
				{
					typesInfo.RegisterEntity(String.Format(format, ns, String.IsNullOrEmpty(entityName) ? entityType.Name : entityName), entityType);
				}
				else
				{
					typesInfo.RegisterEntity(String.Format(format, ns, String.IsNullOrEmpty(entityName) ? entityType.Name : entityName), entityType, baseType);
				}
			}
			// This runs even when the type is not persistent, so subscribers see every call that
			// passed the null checks.
			OnAfterRegisterEntity(typesInfo, entityType, ns, baseType, entityName);
		}

		public static event RegisterEntityDelegate AfterRegisterEntity;

		private static void OnAfterRegisterEntity(ITypesInfo typesinfo, Type entitytype, string ns, Type basetype,
			string entityname)
		{
			// The delegate is copied first, so an unsubscribe on another thread cannot set it to
			// null between the check and the call.
			RegisterEntityDelegate eventdelegate = AfterRegisterEntity;
			if (eventdelegate != null)
			{
				eventdelegate(typesinfo, entitytype, ns, basetype, entityname);
			}
		}




		/// <summary>
		/// Registers the specified type in TypesInfo and assigns the specified base type for it.
		/// </summary>
		/// <typeparam name="T">Type of an instance which should be registered as a persistent type.</typeparam>
		/// <typeparam name="TBaseType">Type used as a base type for the registered type.</typeparam>
		/// <param name="typesInfo">TypesInfo instance.</param>
		public static void RegisterEntity<T, TBaseType>(this ITypesInfo typesInfo, string ns = null,
			string entityName = null)
			where T : class where TBaseType : class
		{
			RegisterEntity(typesInfo, typeof (T), ns, typeof (TBaseType), entityName);
		}
	}
}
