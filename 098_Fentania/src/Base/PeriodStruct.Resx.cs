namespace Fentania.Base {
    using System.Diagnostics;
    using System.Globalization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class PeriodRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static CultureInfo resourceCulture;

        internal PeriodRes() {
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    var temp = new global::System.Resources.ResourceManager("Fentania.Base.PeriodRes", typeof(PeriodRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string DateNotSet {
            get {
                return ResourceManager.GetString("DateNotSet", resourceCulture);
            }
        }
        
        internal static string PeriodIsNotSet {
            get {
                return ResourceManager.GetString("PeriodIsNotSet", resourceCulture);
            }
        }
        
        internal static string PeriodSet {
            get {
                return ResourceManager.GetString("PeriodSet", resourceCulture);
            }
        }

        internal static string Quarter {
            get {
                return ResourceManager.GetString("Quarter", resourceCulture);
            }
        }
        
        internal static string YearPostfix {
            get {
                return ResourceManager.GetString("YearPostfix", resourceCulture);
            }
        }
    }
}
