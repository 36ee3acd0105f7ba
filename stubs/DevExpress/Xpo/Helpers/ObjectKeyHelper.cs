// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using DevExpress.Data.Utils;

namespace DevExpress.Xpo.Helpers {
    // Object keys as text: a plain key is its invariant text; a composite key (IdList) is its parts,
    // each "[Type]text", joined by "|".
    public class ObjectKeyHelper {
        static readonly ObjectKeyHelper instance = new ObjectKeyHelper();

        public static ObjectKeyHelper Instance {
            get { return instance; }
        }

        public string SerializeObjectKey(object key) {
            IdList list = key as IdList;
            if (list == null) return InvariantValueText.ToText(key);
            return string.Join("|", list.Select(XPWeakReference.KeyToString));
        }
        public object DeserializeObjectKey(string keyString, Type keyType) {
            if (keyString == null) return null;
            if (keyType == typeof(IdList)) return new IdList(keyString.Split('|').Select(XPWeakReference.StringToKey));
            return InvariantValueText.FromText(keyString, keyType);
        }
    }
}
