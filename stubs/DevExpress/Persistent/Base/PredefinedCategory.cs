// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base {
    // The action categories (the ids of the action containers that show them).
    public enum PredefinedCategory { Unspecified, Edit, RecordEdit, View, Reports, Tools, Export, Search, Filters, FullTextSearch, ObjectsCreation, Save, UndoRedo, OpenObject, Options, Diagnostic, Appearance, Print, PopupActions, Menu, RecordsNavigation, Link, ModelDifference }
}
