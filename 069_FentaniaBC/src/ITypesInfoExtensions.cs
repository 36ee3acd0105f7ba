using System;
using DevExpress.ExpressApp.DC;
using Fentania.BC.Entities;

namespace Fentania.BC
{
    public static class ITypesInfoExtensions
    {
        /// <summary>
        ///     Registers entity and Entity into ITypeInfo and ITypeFactory
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="typesInfo">ITypesInfo instance</param>
        /// <param name="ns">Entity name namespace prefix</param>
        /// <param name="useEntityFactory">Use entity factory</param>
        /// <param name="baseType">Using custom Entity as a base type for the generated Entity</param>
        /// <exception cref="ArgumentNullException"></exception>
        public static void RegisterEntity<T>(this ITypesInfo typesInfo, string ns = null,
                                             bool useEntityFactory = true,
                                             Type baseType = null)
            where T : class
        {
            if (typesInfo == null) throw new ArgumentNullException("typesInfo");
            // Only persistent types are registered in typesInfo; the entity factory registration
            // below happens either way when useEntityFactory is true.
            if (typeof (T).IsPersistent())
            {
                // Example: ns "Crm" and type IOrder give the name "Crm_IOrder"; a null or blank ns
                // gives "IOrder".
                var ss = string.IsNullOrWhiteSpace(ns) ? "{1}" : "{0}_{1}";
                if (baseType == null)
                    typesInfo.RegisterEntity(string.Format(ss, ns, typeof (T).Name), typeof (T));
                else
                    typesInfo.RegisterEntity(string.Format(ss, ns, typeof (T).Name),typeof (T), baseType);
            }
            if (useEntityFactory)
                EntityFactory.Instance.RegisterEntity(typeof (T));
        }

        /// <summary>
        /// Registers entity and Entity into ITypeInfo and ITypeFactory
        /// </summary>
        /// <typeparam name="T">Entity type</typeparam>
        /// <typeparam name="TBaseType">Using custom Entity as a base type for the generated Entity</typeparam>
        /// <param name="typesInfo">ITypesInfo instance</param>
        /// <param name="ns">Entity name namespace prefix</param>
        /// <param name="useEntityFactory">Use entity factory</param>
        /// <exception cref="ArgumentNullException"></exception>
        public static void RegisterEntity<T, TBaseType>(this ITypesInfo typesInfo, string ns = null,
                                                        bool useEntityFactory = true)
            where T : class
            where TBaseType : class
        {
            // Generic form that passes TBaseType as the base type of the generated entity.
            typesInfo.RegisterEntity<T>(ns, useEntityFactory, typeof (TBaseType));
        }
    }
}
