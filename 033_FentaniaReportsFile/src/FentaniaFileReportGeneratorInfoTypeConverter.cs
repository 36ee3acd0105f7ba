using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using System.ComponentModel;
using System.Linq;

namespace Fentania.Reports.File
{
    /// <summary>
    /// Provides possible values for the type of the report generator.
    /// </summary>
    public class FentaniaFileReportGeneratorInfoTypeConverter : ClassInfoTypeConverter
    {
        /// <summary>
        /// Gets a collection of possible values.
        /// </summary>
        /// <param name="context">Type converter context that provides additional information.</param>
        /// <returns></returns>
        public override List<Type> GetSourseCollection(ITypeDescriptorContext context)
        {
            List<Type> result = new List<Type>();
            // When the concrete TypesInfo is available its type hierarchy is used; otherwise
            // descendants are found through ReflectionHelper.
            TypesInfo typeInfo = XafTypesInfo.Instance as TypesInfo;
            if (typeInfo != null)
            {
                // Abstract generators are excluded because they cannot be instantiated by the
                // builder.
                result = typeInfo.TypeHierarchyHelper.GetDescendants(typeof(FentaniaFileReportGenerator)).Where(t => !t.IsAbstract).ToList();
            }
            else
            {
                ITypeInfo inheritorsInfo = XafTypesInfo.Instance.FindTypeInfo(typeof(FentaniaFileReportGenerator));
                if (inheritorsInfo != null)
                {
                    result = ReflectionHelper.FindTypeDescendants(inheritorsInfo).Where(t => !t.Type.IsAbstract).Select(t => t.Type).ToList();
                }
            }
            return result;
        }
        /// <summary>
        /// When overridden in a derived class, gets the caption of a class that corresponds to the specified class arguments.
        /// </summary>
        /// <param name="fullName">The full class name for which the caption should be retrieved.</param>
        /// <returns></returns>
        protected override string GetClassCaption(string fullName)
        {
            // Falls back to the full type name when the type is unknown or has no display name, so
            // every entry still gets a caption.
            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(fullName);
            if (typeInfo == null)
            {
                return fullName;
            }
            var displayName = ReportAttributesHelper.GetDisplayNameAttributeValue(typeInfo.Type);
            if (string.IsNullOrEmpty(displayName))
            {
                return fullName;
            }
            return displayName;
        }
    }
}
