using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Editors;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using Fentania.Utils;
using Fentania.Base;
using Fentania.BC.Entities;

namespace Fentania.BC.DC
{
    /// <summary>
    /// The identify object with names.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletion(false)]
    public interface NameSupport : INameSupport
    {
        /// <summary>
        /// The Name.
        /// </summary>
        [Size(300)]
        [ImmediatePostData]
        [RuleRequiredField]
        [HierarchyNodeNameProperty]
        [ModelDefault("RowCount", "0")]
        new String Name { get; set; }
    }

    /// <summary>
    /// Audit stamps for creation, modification and deletion. The contract itself is not stored, but
    /// each stamp is marked as persistent so it is kept in the implementing entity's table.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface HistoryInfo
    {
        /// <summary>
        /// Hidden in every view. The value comes from history tracking, not from user input.
        /// </summary>
        [PersistentDc]
        [VisibleInDetailView(false)]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Category("History")]
        ActionInfo HistoryCreate { get; set; }

        [PersistentDc]
        [VisibleInDetailView(false)]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Category("History")]
        ActionInfo HistoryModify { get; set; }

        [PersistentDc]
        [VisibleInDetailView(false)]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Category("History")]
        ActionInfo HistoryDelete { get; set; }
    }

    /// <summary>
    /// Interface for named document.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    [Custom("GroupName", "Documents")]
    [ImageName("BO_Document")]
    public interface Document : FentaniaObject, HistoryInfo, AsStringSupport, CreateDateSupport, ICreateDateSupport, NameSupport, INameSupport, DescriptionSupport, IDescriptionSupport, CodeSupport, ICodeSupport, NumberSupport, NotesSupport, INotesSupport, DisplayNameSupport, IDocument, INumberSupport, ITagsSupport, Fentania.BC.Entities.IEntity
    {
        /// <summary>
        /// Document date, kept separate from the creation date inherited through CreateDateSupport.
        /// </summary>
        DateTime DocDate { get; set; }

        /// <summary>
        /// Redeclares Tags so that ITagsSupport has a member on the document contract itself.
        /// </summary>
        string Tags { get; set; }

    }

    /// <summary>
    /// Interface for entity with full name.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface FullNameSupport : IFullNameSupport
    {
        /// <summary>
        /// The full name.
        /// </summary>
        new String FullName { get; set; }
    }

    /// <summary>
    /// Support for notes list.
    /// </summary>
    public interface INotesSupport
    {
        /// <summary>
        /// Untyped list, so persistent and non-persistent implementations can both expose their own
        /// note collections. Hidden from the UI, since notes are shown through their own views.
        /// </summary>
        [Browsable(false)]
        IList Notes { get; }
    }

    /// <summary>
    /// Interface for imageable entity.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface ImageNameSupport : IImageNameSupport
    {
        /// <summary>
        /// Image key.
        /// </summary>
        new String ImageName { get; set; }
    }

    /// <summary>
    /// Support the indexed entities.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface IndexSupport : IIndexSupport
    {
        /// <summary>
        /// Index for list.
        /// </summary>
        new int Index { get; set; }
    }

    /// <summary>
    /// Support the service flag.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface IsServiceSupport : IIsServiceSupport
    {
        /// <summary>
        /// True if the entity is a service one.
        /// </summary>
        new Boolean IsService { get; set; }
    }

    /// <summary>
    /// Holds an application model identifier for the object. It is hidden everywhere and limited to
    /// 1000 characters.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    public interface ModelPathSupport
    {
        /// <summary>
        /// 1000 characters, because model paths can be long.
        /// </summary>
        [FieldSize(1000)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        String ModelId { get; set; }
    }

    /// <summary>
    /// Interface for modified entity.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface ModifyDateSupport : IModifyDateSupport
    {
        /// <summary>
        /// The modification date.
        /// </summary>
        new DateTime ModifyDate { get; set; }
    }

    /// <summary>
    /// Interface for named document.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface NameReadOnlySupport : INameReadOnlySupport
    {
        /// <summary>
        /// The Name of the document.
        /// </summary>
        new String Name {
            // Getter only, so the name is derived and cannot be set through this contract.
            get;
        }
    }

    /// <summary>
    /// Interface for owned entity.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface OwnerSupport : IOwnerSupport
    {
        /// <summary>
        /// Untyped owner, so any entity can own the object. It is hidden because the UI has no
        /// editor for an untyped reference.
        /// </summary>
        [Browsable(false)]
        new Object Owner { get; set; }
    }

    /// <summary>
    /// Interface for entity with owner type.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface OwnerTypeSupport : IOwnerTypeSupport
    {
        /// <summary>
        /// Owner object type.
        /// </summary>
        new Type OwnerType {
            // Read-only, because the owner type follows from the owner and is not entered
            // separately.
            get;
        }
    }

    /// <summary>
    /// Interface for periodical entity.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface PeriodDateSupport : IPeriodDateSupport
    {
        /// <summary>
        /// The start date.
        /// </summary>
        new DateTime StartDate
        {
            // No ordering with EndDate is enforced here.
            get;
            set;
        }
        /// <summary>
        /// The end date.
        /// </summary>
        new DateTime EndDate
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Supports the Status property.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface StatusSupport : IStatusSupport
    {
        /// <summary>
        /// Current object status.
        /// </summary>
        [ModelDefault("AllowEdit", "false")]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        new StatusTypes CurrentStatus { get; set; }

        /// <summary>
        /// Last current object status modify user.
        /// </summary>
        [Obsolete("Use StatusModify")]
        [NonPersistentDc]
        [Browsable(false)]
        [ModelDefault("AllowEdit", "false")]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        String LastStatusModifyUser { get; set; }

        /// <summary>
        /// Last current object status modify date.
        /// </summary>
        [Obsolete("Use StatusModify")]
        [NonPersistentDc]
        [Browsable(false)]
        [ModelDefault("AllowEdit", "false")]
        [ModelDefault("DisplayFormat", "G")]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        DateTime LastStatusModifyDate { get; set; }

        /// <summary>
        /// Replaces LastStatusModifyUser and LastStatusModifyDate with one persistent stamp that
        /// holds both who changed the status and when.
        /// </summary>
        [PersistentDc]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        ActionInfo StatusModify { get; set; }
    }

    /// <summary>
    /// Adds expiry and an actuality window to the status contract. All three dates are hidden from
    /// views.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface StatusSupportEx : StatusSupport, IStatusSupportEx
    {
        /// <summary>
        /// A DateTime that is not nullable, so "no expiry" needs a sentinel value, for example
        /// DateTime.MinValue.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        DateTime ExpirationDate { get; set; }

        /// <summary>
        /// Start of the period in which the status is considered current.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        DateTime ActualityPeriodStart { get; set; }

        /// <summary>
        /// End of the same period. No check ties it to ActualityPeriodStart.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        DateTime ActualityPeriodEnd { get; set; }
    }

    /// <summary>
    /// Hierarchical classifier item.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public interface HierarchicalClassifierItem : ClassifierItem, IHierarchyNode
    {
        /// <summary>
        /// The full name of the item including all
        /// tag name of hierarchy.
        /// </summary>
        [FieldSize(FentaniaConstants.HierarchyFullName)]
        [ModelDefault("AllowEdit", "false")]
        [HierarchyFullNameProperty]
        [ModelDefault("RowCount", "0")]
        String HierarchyFullName {
            // Read-only in the UI because it is built from the names along the parent chain. It is
            // capped at 1000 characters, so very deep or long-named hierarchies are truncated by
            // the field size.
            get;
            set;
        }

        /// <summary>
        /// Path counterpart of HierarchyFullName. It is hidden and kept for lookups, not for
        /// display.
        /// </summary>
        [FieldSize(FentaniaConstants.HierarchyFullPath)]
        [ModelDefault("AllowEdit", "false")]
        [HierarchyFullPathProperty]
        [ModelDefault("RowCount", "0")]
        [Browsable(false)]
        String HierarchyFullPath
        {
            get;
            set;
        }

        /// <summary>
        /// Kept only for compatibility. Callers should not rely on it to refresh HierarchyFullName.
        /// </summary>
        [Obsolete("Do not use anymore.")]
        void UpdateFullNameValue(String separator = "/");
    }

    /// <summary>
    /// Hierarchical classifier item maintained as persistent classes.
    /// </summary>
    [DomainComponent]
    public interface PersistentHierarchicalClassifierItem : HierarchicalClassifierItem
    {
        /// <summary>
        /// Narrows Parent to the persistent type so that the parent and children relationship can
        /// be mapped to storage.
        /// </summary>
        [ParentProperty]
        new PersistentHierarchicalClassifierItem Parent {
            get; set;
        }

        /// <summary>
        /// Back reference to Parent. Setting a child's Parent is what adds it to this list.
        /// </summary>
        [ChildrenProperty]
        [BackReferenceProperty("Parent")]
        new IList<PersistentHierarchicalClassifierItem> Children {
            get;
        }
    }

    /// <summary>
    /// The interface to indicate the entity is numbered.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface NumberSupport : INumberSupport
    {
        /// <summary>
        /// The identity number.
        /// </summary>
        new String Number { get; set; }
    }

    /// <summary>
    /// Support for notes.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    public interface NoteObject : FentaniaObject, HistoryInfo, AsStringSupport, OwnerSupport, INote, ITitleSupport, IHierarchyNode, CreateDateSupport, IndexSupport, DisplayNameSupport
    {
        /// <summary>
        /// Parent note for threaded notes. Hidden, since nesting is shown by the tree.
        /// </summary>
        [Browsable(false)]
        NoteObject Parent {
            get; set;
        }

        /// <summary>
        /// Untyped children list, which lets PersistentNote supply a typed collection.
        /// </summary>
        [Browsable(false)]
        IList ChildrenNotes {
            get;
        }

        /// <summary>
        /// Redeclared here so it resolves unambiguously against ITitleSupport.
        /// </summary>
        String Title {
            get;
            set;
        }

        /// <summary>
        /// Html text.
        /// </summary>
        [FieldSize(-1)]
        [EditorAlias("HtmlPropertyEditor")]
        String Text {
            // Unlimited size (-1), because HTML bodies can exceed the default string length.
            get;
            set;
        }

        /// <summary>
        /// File attachment.
        /// </summary>
        [Custom("Caption", "File attachment")]
        FileData AttachmentFile {
            // The file itself is stored through FileData. The note only references it.
            get;
            set;
        }

        /// <summary>
        /// Author. Can't edit.
        /// </summary>
        [NoForeignKey]
        [Custom("AllowEdit", "false")]
        String Author {
            // No foreign key is created for this column. It is read-only in the UI, so it must be
            // filled in code.
            get; set;
        }

        /// <summary>
        /// True if the note should be eliminated.
        /// </summary>
        Boolean ToEliminate {
            // Marks the note for removal, without deleting it straight away.
            get;
            set;
        }

        /// <summary>
        /// Read-only format string used when the note is rendered as a string.
        /// </summary>
        String AsStringFormat {
            get;
        }
    }

    /// <summary>
    /// Support for notes.
    /// </summary>
    [DomainComponent]
    [DeferredDeletionAttribute(false)]
    public interface PersistentNote : NoteObject, PersistentNotesSupport
    {
        /// <summary>
        /// Typed persistent parent. It has to stay consistent with PersistentChildrenNotes through
        /// the back reference.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [ParentProperty]
        new PersistentNote PersistentNoteParent {
            get; set;
        }

        /// <summary>
        /// Aggregated, so child notes are saved and deleted together with their parent note.
        /// </summary>
        [BackReferenceProperty("PersistentNoteParent")]
        [DevExpress.ExpressApp.DC.Aggregated]
        [ChildrenProperty]
        new IList<PersistentNote> PersistentChildrenNotes {
            get;
        }

        /// <summary>
        /// The owning entity. Its back reference is PersistentNotesSupport.PersistentNotes.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Owner]
        new PersistentNotesSupport PersistentNoteOwner {
            get; set;
        }
    }

    /// <summary>
    /// Support for notes.
    /// </summary>
    [DomainComponent]
    [DeferredDeletionAttribute(false)]
    public interface PersistentNotesSupport : NotesSupport
    {
        /// <summary>
        /// Aggregated, so deleting the owner deletes its notes. The Notes attribute marks this as
        /// the notes collection.
        /// </summary>
        [BackReferenceProperty("PersistentNoteOwner")]
        [Notes]
        [DevExpress.ExpressApp.DC.Aggregated]
        new IList<PersistentNote> PersistentNotes { get; }
    }

    /// <summary>
    /// Support short name property.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface ShortNameSupport : IShortNameSupport
    {
        new String ShortName {
            get;
            set;
        }
    }

    /// <summary>
    /// Support for states.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    public interface StateSupport : IStateSupport, ICurrentStateSupport, IStateListProvider
    {
        /// <summary>
        /// Stores the current state as a string, because IState itself is not persisted here.
        /// </summary>
        [VisibleInDetailView(false)]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        String DCCurrentState
        {
            get; set;
        }

        /// <summary>
        /// States available to the owner. They are computed, not stored.
        /// </summary>
        [NonPersistentDc]
        [Browsable(false)]
        IList<IState> States
        {
            get;
        }

        /// <summary>
        /// NonCloneable, so a copied object does not carry over the source object's state. It is
        /// not persisted, because it is backed by DCCurrentState.
        /// </summary>
        [NonPersistentDc]
        [Browsable(false)]
        [NonCloneable]
        IState CurrentState
        {
            get; set;
        }
    }

    /// <summary>
    /// A titleable object interface.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface TitleSupport : ITitleSupport {
        /// <summary>
        /// Title.
        /// </summary>
        new String Title { get; set; }
    }

    /// <summary>
    /// An interface to support tags.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface TagsSupport : ITagsSupport {
        /// <summary>
        /// The tags of the item. Concatenated by the separator.
        /// </summary>
        new String Tags { get; set; }
    }

    /// <summary>
    /// Exposes the object itself as a property, so a detail view can embed it in a tabbed editor.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    public interface ThisObjectSupport : IThisObjectSupport {
        [NonPersistentDc]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        [EditorAlias("TabbedDetailPropertyEditor")]
        object ThisObject { get;}
    }

    /// <summary>
    /// The object state object.
    /// </summary>
    [DomainComponent]
    [XafDefaultProperty("Name")]
    [XafDisplayName("State")]
    [Appearance("DCState.Status", AppearanceItemType.ViewItem, "ModifyStatus = False", TargetItems = "Status", Enabled = false)]
    [CustomAttribute("ObjectCaptionFormat", "State {0:OwnerType}.{0:Name}")]
    public interface ObjectState : IState, INameSupport, ITitleSupport, IImageNameSupport, IOwnerTypeSupport, IAppearanceProvider
    {
        /// <summary>
        /// Support the status switching through the storyboard.
        /// </summary>
        [ImmediatePostData]
        Boolean ModifyStatus {
            // ImmediatePostData makes the Status editor's enabled state update as soon as this
            // flag changes (see the DCState.Status appearance rule).
            get;
            set;
        }

        /// <summary>
        /// Whether the owner object is read only in such state.
        /// </summary>
        Boolean ReadOnly
        {
            // When true, the owner object is treated as read-only while it is in this state.
            get;
            set;
        }

        /// <summary>
        /// The state name.
        /// </summary>
        [RuleRequiredField("DCState.Name", DefaultContexts.Save, "Name must be specified")]
        [RuleRegularExpression("DCState.ValidName", "Compile", @"^[A-Za-z_а-яА-Я][0-9A-Za-z_а-яА-Я]*$")]
        new String Name
        {
            // Must be an identifier that starts with a Latin or Cyrillic letter or an underscore,
            // followed by letters, digits or underscores. For example "Draft_2" passes and
            // "2Draft" fails. The check runs in the "Compile" context, not on save.
            get;
            set;
        }

        /// <summary>
        /// The state title.
        /// </summary>
        new String Title
        {
            get;
            set;
        }

        /// <summary>
        /// The related owner object status.
        /// </summary>
        new StatusTypes Status
        {
            // Editable only when ModifyStatus is true. Otherwise the DCState.Status appearance
            // rule disables it.
            get;
            set;
        }

        /// <summary>
        /// The state image name.
        /// </summary>
        new String ImageName
        {
            get;
            set;
        }

        /// <summary>
        /// The type of the owner object.
        /// </summary>
        [PersistentDc]
        [Indexed("Name", Unique = true)]
        [RuleRequiredField("DCState.OwnerType", DefaultContexts.Save, "Owner object type must be specified")]
        [TypeConverter(typeof(FilteredLocalizedClassInfoTypeConverter<IStateSupport>))]
        [ValueConverter(typeof(DevExpress.ExpressApp.Utils.TypeToStringConverter))]
        new Type OwnerType
        {
            // Stored as a type-name string. The picker offers only types implementing
            // IStateSupport. It is indexed together with Name as unique, so each owner type can
            // have only one state with a given name.
            get;
            set;
        }

        /// <summary>
        /// Array of related DC appearances.
        /// </summary>
        [Browsable(false)]
        IList<IAppearanceRuleProperties> Appearances
        {
            // Read-only view of the rules, in the form the appearance system consumes.
            get;
        }

        /// <summary>
        /// List of related DC appearances.
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("State")]
        IList<StateAppearance> Appearance {
            // Aggregated, so rules are deleted together with their state. Each rule links back
            // through State.
            get;
        }
    }

    /// <summary>
    /// The state appearance rule object.
    /// </summary>
    [DomainComponent]
    [XafDisplayName("State Appearance")]
    public interface StateAppearance : IAppearanceRuleProperties
    {
        /// <summary>
        /// The parent state object.
        /// </summary>
        [Browsable(false)]
        ObjectState State {
            // Back reference for ObjectState.Appearance.
            get;
            set;
        }
        
        /// <summary>
        /// The appearance item type.
        /// </summary>
        [ImmediatePostData]
        new string AppearanceItemType {
            // Stored as a string, not an enum. ImmediatePostData refreshes dependent editors when
            // it changes.
            get;
            set;
        }

        /// <summary>
        /// The rule context.
        /// </summary>
        new string Context {
            get;
            set;
        }

        /// <summary>
        /// The rule criteria.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        new string Criteria {
            // Hidden from the editor and from IntelliSense.
            get;
            set;
        }

        /// <summary>
        /// The Type declaring the applied method.
        /// </summary>
        [Browsable(false)]
        new Type DeclaringType {
            get;
        }

        /// <summary>
        /// Rule is enabled.
        /// </summary>
        new bool? Enabled {
            get;
            set;
        }

        /// <summary>
        /// The Font Color.
        /// </summary>
        [PersistentDc]
        [ValueConverter(typeof(NullableColorConverter))]
        new Color? FontColor {
            // Color is not a native storage type, so it is converted. Null means the color is left
            // unchanged.
            get;
            set;
        }

        /// <summary>
        /// The FontStyle.
        /// </summary>
        new FontStyle? FontStyle {
            get;
            set;
        }

        /// <summary>
        /// The BackColor.
        /// </summary>
        [PersistentDc]
        [ValueConverter(typeof(NullableColorConverter))]
        new Color? BackColor {
            get;
            set;
        }

        /// <summary>
        /// The rule method.
        /// </summary>
        [Browsable(false)]
        new string Method {
            get;
            set;
        }

        /// <summary>
        /// The rule priority.
        /// </summary>
        new int Priority { 
            get;
            set;
        }

        /// <summary>
        /// Target object's list of items (View pane groups).
        /// </summary>
        [RuleRequiredField("IDCStateAppearance.TargetItems", DefaultContexts.Save)]
        new string TargetItems {
            // Required on save, because a rule with no targets would have no effect.
            get;
            set;
        }

        /// <summary>
        /// VIsibility flag.
        /// </summary>
        new ViewItemVisibility? Visibility {
            get;
            set;
        }
    }
}
