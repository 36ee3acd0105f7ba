/*
 * Backs the template's non-persistent GeneratorType property with the stored
 * UnderlyingGeneratorTypeName string. It resolves types in both directions through the XAF types
 * info registry.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using System;
using Fentania.DC;

namespace Fentania.Reports.File
{
    [DomainLogic(typeof(FileFentaniaReportTemplate))]
    public class FileFentaniaReportTemplateLogic : DomainLogicBase<FileFentaniaReportTemplate>
    {
        public FileFentaniaReportTemplateLogic(FileFentaniaReportTemplate instance)
            : base(instance)
        {
        }
        public Type Get_GeneratorType()
        {
            // Returns null when the stored name is null or no registered type matches it.
            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(Instance.UnderlyingGeneratorTypeName);
            return typeInfo == null ? null : typeInfo.Type;
        }
        public void Set_GeneratorType(Type value)
        {
            if (value != null)
            {
                // Only types known to the registry are accepted, so the stored name can later be
                // resolved by Get_GeneratorType. A null value clears the name.
                var typeInfo = XafTypesInfo.Instance.FindTypeInfo(value);
                if (typeInfo == null)
                {
                    var message = string.Format("Cannot store FentaniaFileReportGenerator type '{0}' to the application database. Type is not found in DevExpress.ExpressApp.XafTypesInfo.",
                        value.FullName);
                    throw new ArgumentException(message);
                }
                Instance.UnderlyingGeneratorTypeName = typeInfo.ToString();
            }
            else
            {
                Instance.UnderlyingGeneratorTypeName = null;
            }
        }
    }
}
