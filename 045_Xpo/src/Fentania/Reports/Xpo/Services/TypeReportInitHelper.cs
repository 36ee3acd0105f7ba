/*
 * Makes sure each concrete persistent subclass of TypedReportObject has an instance. For every
 * such type with no object found, it creates one and saves it, then commits all of them at once.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;

namespace Fentania.Reports.Xpo.Services
{
    public class TypeReportInitHelper
    {
        public static void InitializeTypeReporObjects(IObjectSpace objectSpace)
        {
            // The query is lazy, so FindObject and CreateObject run type by type while the foreach
            // enumerates it. FindObject with null criteria finds any existing object of that type.
            var persistentTypesWithoutReportObject = objectSpace.TypesInfo.PersistentTypes
                                          .Where(typeInfo => typeInfo.Type != null && !typeInfo.Type.IsAbstract && typeInfo.IsPersistent && typeInfo.Type.IsSubclassOf(typeof(TypedReportObject)))
                                          .Select(typeInfo => new { typeInfo = typeInfo, result = (TypedReportObject)objectSpace.FindObject(typeInfo.Type, null) })
                                          .Where(k => k.result == null)
                                          .Select(k => (TypedReportObject)objectSpace.CreateObject(k.typeInfo.Type));

            foreach (var item in persistentTypesWithoutReportObject)
            {
                item.Save();
            }
            objectSpace.CommitChanges();

        }

        public static void InitializeTypeReporObjects(IObjectSpace objectSpace, System.Reflection.Assembly assembly)
        {
            foreach (Type referecedType in assembly.GetTypes())
            {
            }
        }



    }
}
