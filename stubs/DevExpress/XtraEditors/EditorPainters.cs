// Stand-in for the DevExpress framework, which is not available here.
// The view info, painter and accessibility classes an editor registration names; the plain
// controls paint themselves, so these only carry the names.
namespace DevExpress.XtraEditors.ViewInfo {
    public class BaseEditViewInfo {
    }
    public class PopupBaseEditViewInfo : BaseEditViewInfo {
    }
    public class ProgressBarViewInfo : BaseEditViewInfo {
    }
}
namespace DevExpress.XtraEditors.Drawing {
    public class BaseEditPainter {
    }
    public class ButtonEditPainter : BaseEditPainter {
    }
    public class ProgressBarPainter : BaseEditPainter {
    }
}
namespace DevExpress.Accessibility {
    public class BaseAccessible {
    }
    public class PopupEditAccessible : BaseAccessible {
    }
    public class ProgressBarAccessible : BaseAccessible {
    }
}
namespace DevExpress.Utils.Paint {
    internal static class NamespaceMarker {
    }
}
namespace DevExpress.XtraEditors.ViewInfo {
    public class PopupContainerEditViewInfo : PopupBaseEditViewInfo {
    }
}
namespace DevExpress.XtraEditors.Registrator {
    // Names the static method that registers a custom repository item.
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : System.Attribute {
        public UserRepositoryItemAttribute(string registerMethodName) {
            RegisterMethodName = registerMethodName;
        }
        public string RegisterMethodName { get; private set; }
    }
}
// Namespaces that callers name in using directives only.
namespace DevExpress.XtraEditors.Persistent {
    internal static class NamespaceMarker {
    }
}
namespace DevExpress.XtraEditors.TextEditColumn {
    internal static class NamespaceMarker {
    }
}
namespace DevExpress.XtraEditors.Design {
    internal static class NamespaceMarker {
    }
}
namespace DevExpress.Utils.Serializing {
    internal static class NamespaceMarker {
    }
}
