// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.DC {
    // What type descriptions share: the store describing the persistent types, which in the stand-in
    // is the one XPO source of the application's classes.
    public abstract class BaseInfo {
        public object Source {
            get { return DevExpress.ExpressApp.Xpo.XpoTypesInfoHelper.GetXpoTypeInfoSource(); }
        }
        // Attributes of a removed type are no longer found on the description.
        internal readonly System.Collections.Generic.List<System.Type> RemovedAttributeTypes = new System.Collections.Generic.List<System.Type>();
        public void RemoveAttributes<T>() where T : System.Attribute {
            RemovedAttributeTypes.Add(typeof(T));
        }
    }
}
