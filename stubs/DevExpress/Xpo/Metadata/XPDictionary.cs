// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.Metadata {
    // Class metadata, built by reflection on first request and kept.
    public abstract class XPDictionary {
        readonly Dictionary<Type, XPClassInfo> classes = new Dictionary<Type, XPClassInfo>();
        readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

        public IEnumerable<XPClassInfo> Classes {
            get { lock (classes) return classes.Values.ToList(); }
        }

        public XPClassInfo GetClassInfo(Type classType) {
            if (classType == null) throw new ArgumentNullException("classType");
            lock (classes) {
                XPClassInfo result;
                if (!classes.TryGetValue(classType, out result)) {
                    result = new XPClassInfo(this, classType);
                    classes.Add(classType, result);
                }
                return result;
            }
        }
        public XPClassInfo GetClassInfo(object theObject) {
            return GetClassInfo(theObject.GetType());
        }
        public XPClassInfo GetClassInfo(string assemblyName, string className) {
            XPClassInfo result = QueryClassInfo(assemblyName, className);
            if (result == null) throw new ArgumentException("Unknown persistent class: " + className);
            return result;
        }
        // Null for types that are not persistent classes.
        public XPClassInfo QueryClassInfo(Type classType) {
            if (classType == null || !typeof(IXPSimpleObject).IsAssignableFrom(classType)) return null;
            return GetClassInfo(classType);
        }
        public XPClassInfo QueryClassInfo(string assemblyName, string className) {
            Type type = FindType(string.IsNullOrEmpty(assemblyName) ? className : className + ", " + assemblyName);
            return QueryClassInfo(type);
        }
        // By full name, short name or assembly-qualified name.
        public XPClassInfo FindClassInfoByName(string name) {
            XPClassInfo known = Classes.FirstOrDefault(c => c.FullName == name) ?? Classes.FirstOrDefault(c => c.ClassType.Name == name);
            return known ?? QueryClassInfo(FindType(name));
        }

        internal Type FindType(string name) {
            lock (typesByName) {
                Type type;
                if (typesByName.TryGetValue(name, out type)) return type;
                type = Type.GetType(name, false);
                if (type == null) {
                    string typeName = name.Split(',')[0].Trim();
                    foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                        if (assembly.IsDynamic) {
                            type = assembly.GetType(typeName, false);
                        }
                        else {
                            Type[] types;
                            try {
                                types = assembly.GetTypes();
                            }
                            catch (System.Reflection.ReflectionTypeLoadException e) {
                                types = e.Types.Where(t => t != null).ToArray();
                            }
                            type = types.FirstOrDefault(t => t.FullName == typeName)
                                ?? types.FirstOrDefault(t => t.Name == typeName && typeof(IXPSimpleObject).IsAssignableFrom(t));
                        }
                        if (type != null) break;
                    }
                }
                if (type != null) typesByName[name] = type;
                return type;
            }
        }
    }

    public class ReflectionDictionary : XPDictionary {
    }
}
