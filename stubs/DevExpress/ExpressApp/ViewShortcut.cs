// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.ExpressApp {
    public class ViewShortcut : Dictionary<string, string> {
        public const string ViewIdParamName = "ViewID";
        public const string ObjectKeyParamName = "ObjectKey";
        public const string ObjectClassNameParamName = "ObjectClassName";
        public const string ScrollPositionParamName = "ScrollPosition";

        // The shortcut of a request that names no view (compared by reference).
        public static readonly ViewShortcut Empty = new ViewShortcut();
        public ViewShortcut() {
        }
        public ViewShortcut(string viewId, string objectKey) : this(null, objectKey, viewId) {
        }
        public ViewShortcut(Type objectClass, string objectKey, string viewId) {
            ViewId = viewId;
            ObjectKey = objectKey;
            if (objectClass != null) ObjectClassName = objectClass.FullName;
        }
        public ViewShortcut(Type objectClass, string objectKey, string viewId, Point scrollPosition) : this(objectClass, objectKey, viewId) {
            this[ScrollPositionParamName] = scrollPosition.X + "," + scrollPosition.Y;
        }
        public new string this[string key] {
            get {
                string value;
                return TryGetValue(key, out value) ? value : null;
            }
            set {
                if (value == null) Remove(key);
                else base[key] = value;
            }
        }
        public string ViewId {
            get { return this[ViewIdParamName]; }
            set { this[ViewIdParamName] = value; }
        }
        public string ObjectKey {
            get { return this[ObjectKeyParamName]; }
            set { this[ObjectKeyParamName] = value; }
        }
        public string ObjectClassName {
            get { return this[ObjectClassNameParamName]; }
            set { this[ObjectClassNameParamName] = value; }
        }
        public Point ScrollPosition {
            get {
                string[] parts = (this[ScrollPositionParamName] ?? "").Split(',');
                int x, y;
                return parts.Length == 2 && int.TryParse(parts[0], out x) && int.TryParse(parts[1], out y) ? new Point(x, y) : Point.Empty;
            }
        }
    }
}
