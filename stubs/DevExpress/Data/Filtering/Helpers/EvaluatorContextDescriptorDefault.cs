// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Reflection;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering.Helpers {
    // Reads public properties (then fields) of the object's own type; "This" is the object itself.
    // Joins are answered by the session of a persistent object.
    public class EvaluatorContextDescriptorDefault : EvaluatorContextDescriptor {
        const BindingFlags Flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

        public EvaluatorContextDescriptorDefault(Type type) {
            ObjectType = type;
        }
        public Type ObjectType { get; private set; }

        public override object GetPropertyValue(object source, string propertyName) {
            if (source == null) return null;
            if (string.Equals(propertyName, "This", StringComparison.OrdinalIgnoreCase)) return source;
            Type type = source.GetType();
            PropertyInfo property;
            try {
                property = type.GetProperty(propertyName, Flags);
            }
            catch (AmbiguousMatchException) {
                property = type.GetProperty(propertyName, Flags | BindingFlags.DeclaredOnly) ?? type.GetProperty(propertyName);
            }
            if (property != null && property.GetIndexParameters().Length == 0) return property.GetValue(source, null);
            FieldInfo field = type.GetField(propertyName, Flags);
            if (field != null) return field.GetValue(source);
            throw new InvalidPropertyPathException(string.Format("The '{0}' property does not exist in the '{1}' type.", propertyName, type.FullName));
        }

        public override IEnumerable GetQueryContexts(object source, string joinTypeName) {
            ISessionProvider provider = source as ISessionProvider;
            if (provider == null || provider.Session == null) return base.GetQueryContexts(source, joinTypeName);
            Session session = provider.Session;
            DevExpress.Xpo.Metadata.XPClassInfo classInfo = session.Dictionary.FindClassInfoByName(joinTypeName);
            if (classInfo == null) throw new InvalidPropertyPathException("Unknown class in join: " + joinTypeName);
            return session.GetObjects(classInfo, null, PersistentCriteriaEvaluationBehavior.InTransaction);
        }
    }
}
