// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.DC;

namespace DevExpress.Persistent.Base {
    public static class ReflectionHelper {
        // The member that shows a member's value: for a reference to an object with a default
        // member, that member's path ("Member.DefaultMember"); else the member itself.
        public static IMemberInfo FindDisplayableMemberDescriptor(ITypeInfo typeInfo, string memberName) {
            IMemberInfo member = typeInfo == null ? null : typeInfo.FindMember(memberName);
            if (member == null || member.MemberTypeInfo == null || member.MemberTypeInfo.DefaultMember == null) return member;
            return typeInfo.FindMember(memberName + "." + member.MemberTypeInfo.DefaultMember.Name) ?? member;
        }
        public static Type FindType(string typeName) {
            if (string.IsNullOrEmpty(typeName)) return null;
            Type type = Type.GetType(typeName, false);
            if (type != null) return type;
            // The newest assembly first: a class made again for a later application in the process (a domain
            // component's) stands in a later assembly under the same name.
            foreach (Assembly assembly in Enumerable.Reverse(AppDomain.CurrentDomain.GetAssemblies())) {
                type = assembly.GetType(typeName, false);
                if (type != null) return type;
            }
            return null;
        }
        public static Type GetType(string typeName) {
            Type type = FindType(typeName);
            if (type == null) throw new TypeLoadException(string.Format("The type '{0}' was not found.", typeName));
            return type;
        }
        public static object CreateObject(Type type, params object[] args) {
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }
        public static object CreateObject(string typeName, params object[] args) {
            return CreateObject(GetType(typeName), args);
        }
        // An assembly by name or file name, relative to path (the program's folder when path is empty).
        public static Assembly GetAssembly(string assemblyName, string path) {
            string fileName = assemblyName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || assemblyName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? assemblyName : assemblyName + ".dll";
            string filePath = Path.Combine(string.IsNullOrEmpty(path) ? AppDomain.CurrentDomain.BaseDirectory : path, fileName);
            return File.Exists(filePath) ? Assembly.LoadFrom(filePath) : Assembly.Load(Path.GetFileNameWithoutExtension(fileName));
        }
        // As GetAssembly (an assembly already loaded first), but null when there is none.
        public static Assembly LoadAssembly(string assemblyName, string path) {
            Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
            if (loaded != null) return loaded;
            try {
                return GetAssembly(assemblyName, path);
            }
            catch (IOException) {
                return null;
            }
        }
        public static IEnumerable<ITypeInfo> FindTypeDescendants(ITypeInfo typeInfo) {
            return new[] { typeInfo }.Concat(typeInfo.Descendants);
        }
        public static void SetMemberValue(object obj, string memberName, object value) {
            PropertyInfo property = obj.GetType().GetProperty(memberName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property != null) {
                property.SetValue(obj, value, null);
                return;
            }
            FieldInfo field = obj.GetType().GetField(memberName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (field == null) throw new ArgumentException(string.Format("The member '{0}' was not found in '{1}'.", memberName, obj.GetType()), "memberName");
            field.SetValue(obj, value);
        }
        public static object Convert(object value, Type type) {
            if (value == null || type.IsInstanceOfType(value)) return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            string text = value as string;
            if (text != null) {
                if (text.Length == 0 && target != typeof(string)) return null;
                if (target.IsEnum) return Enum.Parse(target, text);
                if (target == typeof(Guid)) return new Guid(text);
                TypeConverter converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(typeof(string))) return converter.ConvertFromInvariantString(text);
            }
            return System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
