// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Editors {
    public interface IEditorTypeRegistration {
        string Alias { get; }
        Type ElementType { get; }
        Type EditorType { get; }
        bool IsDefaultEditor { get; }
    }

    public class EditorTypeRegistration : IEditorTypeRegistration {
        public EditorTypeRegistration(string alias, Type elementType, Type editorType, bool isDefaultEditor) {
            Alias = alias;
            ElementType = elementType;
            EditorType = editorType;
            IsDefaultEditor = isDefaultEditor;
        }
        public string Alias { get; private set; }
        public Type ElementType { get; private set; }
        public Type EditorType { get; private set; }
        public bool IsDefaultEditor { get; private set; }
    }

    public abstract class EditorDescriptor {
        protected EditorDescriptor(IEditorTypeRegistration registrationParameters) {
            RegistrationParameters = registrationParameters;
        }
        public IEditorTypeRegistration RegistrationParameters { get; private set; }
    }

    public class ListEditorDescriptor : EditorDescriptor {
        public ListEditorDescriptor(IEditorTypeRegistration registrationParameters) : base(registrationParameters) {
        }
    }

    public class PropertyEditorDescriptor : EditorDescriptor {
        public PropertyEditorDescriptor(IEditorTypeRegistration registrationParameters) : base(registrationParameters) {
        }
    }

    // The editors the modules registered, by kind.
    public class EditorDescriptors {
        private readonly List<EditorDescriptor> descriptors;

        public EditorDescriptors(IEnumerable<EditorDescriptor> descriptors) {
            this.descriptors = descriptors.ToList();
        }
        public IEnumerable<IEditorTypeRegistration> ListEditorRegistrations {
            get { return descriptors.OfType<ListEditorDescriptor>().Select(d => d.RegistrationParameters).ToList(); }
        }
        public IEnumerable<IEditorTypeRegistration> PropertyEditorRegistrations {
            get { return descriptors.OfType<PropertyEditorDescriptor>().Select(d => d.RegistrationParameters).ToList(); }
        }
        // The default property editor registered for a member type: a reference to a business object
        // takes the "LookupProperty" editor, any other type the one registered for the nearest type.
        // Editors of an alias declared not to be the default for their type (AliasRegistration) are left out.
        // A business class with a default editor registered for it or a base class of its own (not object)
        // takes that editor.
        public Type FindPropertyEditorType(Type memberType, bool isLookup) {
            List<IEditorTypeRegistration> nonDefault = PropertyEditorRegistrations.Where(r => r is AliasRegistration && !r.IsDefaultEditor).ToList();
            List<IEditorTypeRegistration> registrations = PropertyEditorRegistrations.Where(r => !nonDefault.Any(n => n.Alias == r.Alias && (n.ElementType == r.ElementType || n.ElementType == typeof(object)))).ToList();
            Type type = Nullable.GetUnderlyingType(memberType) ?? memberType;
            Type own = isLookup ? FindDefaultEditorType(registrations.Where(r => r.Alias != "LookupProperty" && r.ElementType != typeof(object) && !r.ElementType.IsInterface), type) : null;
            return own ?? FindDefaultEditorType(registrations.Where(r => (r.Alias == "LookupProperty") == isLookup), type);
        }
        // The editor registered under a member's alias ([EditorAlias]), a default one first; null when none.
        public Type FindPropertyEditorType(string alias, Type memberType) {
            Type type = Nullable.GetUnderlyingType(memberType) ?? memberType;
            List<IEditorTypeRegistration> registrations = PropertyEditorRegistrations.Where(r => r.Alias == alias).ToList();
            return FindDefaultEditorType(registrations, type) ?? registrations.Where(r => r.EditorType != null && r.ElementType.IsAssignableFrom(type)).Select(r => r.EditorType).LastOrDefault();
        }
        // An editor registered for the objects' class or one of its interfaces goes before the one registered for any object.
        public Type FindListEditorType(Type objectType) {
            return FindDefaultEditorType(ListEditorRegistrations.Where(r => r.ElementType != typeof(object)), objectType) ?? FindDefaultEditorType(ListEditorRegistrations, objectType);
        }
        // Of equally near registrations the later one (of a later module) wins.
        private static Type FindDefaultEditorType(IEnumerable<IEditorTypeRegistration> registrations, Type type) {
            IEditorTypeRegistration found = null;
            int foundDistance = int.MaxValue;
            foreach (IEditorTypeRegistration registration in registrations.Where(r => r.EditorType != null && r.IsDefaultEditor && r.ElementType.IsAssignableFrom(type))) {
                int distance = Distance(registration.ElementType, type);
                if (distance <= foundDistance) {
                    found = registration;
                    foundDistance = distance;
                }
            }
            return found != null ? found.EditorType : null;
        }
        private static int Distance(Type baseType, Type type) {
            if (baseType.IsInterface) return 1000;
            // An interface type (a domain component) is farther from object than from its own interfaces.
            if (type.IsInterface) return 2000;
            int distance = 0;
            for (Type t = type; t != null && t != baseType; t = t.BaseType) distance++;
            return distance;
        }

    }
}
