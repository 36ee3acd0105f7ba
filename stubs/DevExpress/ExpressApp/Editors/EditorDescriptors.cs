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
    }
}
