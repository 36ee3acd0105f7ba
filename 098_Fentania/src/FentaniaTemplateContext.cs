/*
 * Wraps a template context name in a value type that, unlike TemplateContext, can be created
 * freely for any name, including the wizard and popup contexts predefined here. Name is the only
 * state, so two instances built separately with the same name compare equal and hash alike.
 * Equality also accepts a plain string, and the mixed operators compare against a TemplateContext
 * by name. Implicit conversions to and from string and TemplateContext let the type be used
 * wherever either is expected, such as when a wizard's context is stored in a model node.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania {
    /// <summary>
    /// Similar to DevExpress.ExpressApp.TemplateContext but allows creating new TemplateContext instances
    /// </summary>
    public struct FentaniaTemplateContext {
        public static FentaniaTemplateContext PopupContainer { get; private set; }
        public static FentaniaTemplateContext Wizard { get; private set; }
        public static FentaniaTemplateContext Wizard2 { get; private set; }
        public static FentaniaTemplateContext Wizard3 { get; private set; }
        public static FentaniaTemplateContext Wizard4 { get; private set; }
        public static FentaniaTemplateContext LookupPopupFrame { get; private set; }
        /// <summary>
        /// Creates every predefined instance once, on first use of the type; the properties have
        /// private setters, so callers cannot replace them.
        /// </summary>
        static FentaniaTemplateContext() {
            PopupContainer = new FentaniaTemplateContext() {
                Name = "PopupContainerContext"
            };
            Wizard = new FentaniaTemplateContext() {
                Name = "Wizard"
            };
            Wizard2 = new FentaniaTemplateContext() {
                Name = "Wizard2"
            };
            Wizard3 = new FentaniaTemplateContext() {
                Name = "Wizard3"
            };
            Wizard4 = new FentaniaTemplateContext() {
                Name = "Wizard4"
            };
            LookupPopupFrame = new FentaniaTemplateContext() {
                Name = "LookupPopupFrameContext"
            };
        }
        public string Name { get; private set; }
        public override string ToString() {
            return Name;
        }
        public override int GetHashCode() {
            // Hashes the name only, so the hash agrees with Equals, which also compares names
            // only.
            return Name.GetHashCode();
        }
        public override bool Equals(object obj) {
            if (obj is FentaniaTemplateContext) {
                FentaniaTemplateContext templateContext = (FentaniaTemplateContext)obj;
                return Name == templateContext.Name;
            }
            // Lets a context equal a bare string: FentaniaTemplateContext.Wizard.Equals("Wizard")
            // is true.
            String s = obj as String;
            if (s != null) {
                return Name == s;
            }
            return false;
        }
        public static bool operator ==(FentaniaTemplateContext x, FentaniaTemplateContext y) {
            // object.Equals boxes both values and ends in the overridden Equals, so this
            // comparison is by name.
            return object.Equals(x, y);
        }
        public static bool operator !=(FentaniaTemplateContext x, FentaniaTemplateContext y) {
            return !object.Equals(x, y);
        }
        public static bool operator ==(FentaniaTemplateContext x, TemplateContext y) {
            // Lets a DevExpress context be tested against a custom one by name without first
            // converting either side.
            return object.Equals(x.Name, y.Name);
        }
        public static bool operator !=(FentaniaTemplateContext x, TemplateContext y) {
            return !object.Equals(x.Name, y.Name);
        }
        public static bool operator ==(TemplateContext x, FentaniaTemplateContext y) {
            return object.Equals(x.Name, y.Name);
        }
        public static bool operator !=(TemplateContext x, FentaniaTemplateContext y) {
            return !object.Equals(x.Name, y.Name);
        }

        #region implicit operators
        public static implicit operator FentaniaTemplateContext(String s) {
            // Any string, including one naming no predefined context, becomes a context; "Wizard"
            // converted this way equals FentaniaTemplateContext.Wizard.
            return new FentaniaTemplateContext() {
                Name = s
            };
        }
        public static implicit operator String(FentaniaTemplateContext s) {
            return s.Name;
        }
        public static implicit operator FentaniaTemplateContext(TemplateContext s) {
            return new FentaniaTemplateContext() {
                Name = (string)s
            };
        }
        public static implicit operator TemplateContext(FentaniaTemplateContext s) {
            return (TemplateContext)s.Name;
        }
        #endregion
    }
}
