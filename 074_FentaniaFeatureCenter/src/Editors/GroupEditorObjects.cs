/*
 * Defines two domain components linked by ten parallel one-to-many associations: each
 * ListPropertyN on the owner collects the list objects whose ObjectPropertyN points at that owner.
 * Besides the lists, the owner holds ten strings, ten integers, ten dates and ten single
 * references to list objects, giving many same-typed properties to lay out. The list object
 * carries one value of each kind plus ten owner references.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;

namespace Fentania.FeatureCenter.Editors {
    /// <summary>
    /// Owner component; its properties come in blocks of ten per type, numbered 1 to 10, and the
    /// number pairs each list with its back reference.
    /// </summary>
    [DomainComponent]
    public interface GroupPropertyEditorObject {
        string Name { get; set; }
        string StringProperty1 { get; set; }
        string StringProperty2 { get; set; }
        string StringProperty3 { get; set; }
        string StringProperty4 { get; set; }
        string StringProperty5 { get; set; }
        string StringProperty6 { get; set; }
        string StringProperty7 { get; set; }
        string StringProperty8 { get; set; }
        string StringProperty9 { get; set; }
        string StringProperty10 { get; set; }

        int IntProperty1 { get; set; }
        int IntProperty2 { get; set; }
        int IntProperty3 { get; set; }
        int IntProperty4 { get; set; }
        int IntProperty5 { get; set; }
        int IntProperty6 { get; set; }
        int IntProperty7 { get; set; }
        int IntProperty8 { get; set; }
        int IntProperty9 { get; set; }
        int IntProperty10 { get; set; }

        DateTime DateTimeProperty1 { get; set; }
        DateTime DateTimeProperty2 { get; set; }
        DateTime DateTimeProperty3 { get; set; }
        DateTime DateTimeProperty4 { get; set; }
        DateTime DateTimeProperty5 { get; set; }
        DateTime DateTimeProperty6 { get; set; }
        DateTime DateTimeProperty7 { get; set; }
        DateTime DateTimeProperty8 { get; set; }
        DateTime DateTimeProperty9 { get; set; }
        DateTime DateTimeProperty10 { get; set; }

        /// <summary>
        /// Each list names its back reference on the element type, so ListProperty3 holds the
        /// GroupPropertyEditorListObject items whose ObjectProperty3 is this object; the ten
        /// associations are independent, so one list object can sit in lists of different owners
        /// through different numbers.
        /// </summary>
        [BackReferenceProperty("ObjectProperty1")]
        IList<GroupPropertyEditorListObject> ListProperty1 { get; }
        [BackReferenceProperty("ObjectProperty2")]
        IList<GroupPropertyEditorListObject> ListProperty2 { get; }
        [BackReferenceProperty("ObjectProperty3")]
        IList<GroupPropertyEditorListObject> ListProperty3 { get; }
        [BackReferenceProperty("ObjectProperty4")]
        IList<GroupPropertyEditorListObject> ListProperty4 { get; }
        [BackReferenceProperty("ObjectProperty5")]
        IList<GroupPropertyEditorListObject> ListProperty5 { get; }
        [BackReferenceProperty("ObjectProperty6")]
        IList<GroupPropertyEditorListObject> ListProperty6 { get; }
        [BackReferenceProperty("ObjectProperty7")]
        IList<GroupPropertyEditorListObject> ListProperty7 { get; }
        [BackReferenceProperty("ObjectProperty8")]
        IList<GroupPropertyEditorListObject> ListProperty8 { get; }
        [BackReferenceProperty("ObjectProperty9")]
        IList<GroupPropertyEditorListObject> ListProperty9 { get; }
        [BackReferenceProperty("ObjectProperty10")]
        IList<GroupPropertyEditorListObject> ListProperty10 { get; }

        /// <summary>
        /// These references share names with the list object's owner references, but the
        /// BackReferenceProperty attributes above name the list object's members, not these.
        /// </summary>
        GroupPropertyEditorListObject ObjectProperty1 { get; set; }
        GroupPropertyEditorListObject ObjectProperty2 { get; set; }
        GroupPropertyEditorListObject ObjectProperty3 { get; set; }
        GroupPropertyEditorListObject ObjectProperty4 { get; set; }
        GroupPropertyEditorListObject ObjectProperty5 { get; set; }
        GroupPropertyEditorListObject ObjectProperty6 { get; set; }
        GroupPropertyEditorListObject ObjectProperty7 { get; set; }
        GroupPropertyEditorListObject ObjectProperty8 { get; set; }
        GroupPropertyEditorListObject ObjectProperty9 { get; set; }
        GroupPropertyEditorListObject ObjectProperty10 { get; set; }

        /// <summary>
        /// Getter-only reference of the owner's own type, declared without any association
        /// attribute.
        /// </summary>
        GroupPropertyEditorObject ThisObject { get; }
    }

    /// <summary>
    /// Element type of every ListPropertyN, with one string, one integer and one date, plus ten
    /// owner references.
    /// </summary>
    [DomainComponent]
    public interface GroupPropertyEditorListObject {
        string Name { get; set; }
        string StringProperty { get; set; }
        int IntProperty { get; set; }
        DateTime DateTimeProperty { get; set; }

        /// <summary>
        /// ObjectPropertyN is the single side of the association with the owner's ListPropertyN of
        /// the same number; assigning ObjectProperty2, for example, places this object in that
        /// owner's ListProperty2 only.
        /// </summary>
        GroupPropertyEditorObject ObjectProperty1 { get; set; }
        GroupPropertyEditorObject ObjectProperty2 { get; set; }
        GroupPropertyEditorObject ObjectProperty3 { get; set; }
        GroupPropertyEditorObject ObjectProperty4 { get; set; }
        GroupPropertyEditorObject ObjectProperty5 { get; set; }
        GroupPropertyEditorObject ObjectProperty6 { get; set; }
        GroupPropertyEditorObject ObjectProperty7 { get; set; }
        GroupPropertyEditorObject ObjectProperty8 { get; set; }
        GroupPropertyEditorObject ObjectProperty9 { get; set; }
        GroupPropertyEditorObject ObjectProperty10 { get; set; }
    }
}
