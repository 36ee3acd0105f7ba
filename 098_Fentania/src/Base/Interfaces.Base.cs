/*
 * Shared contracts for business objects: small interfaces that each expose one property, such as
 * Name, Code or Tags, and a hierarchy node contract with per-hierarchy accessors. It also defines
 * enums for period results, deletion and child counting. Each interface stands alone, so a type
 * can combine any of them.
 */
using System;
using System.Collections;

namespace Fentania.Base
{
    /// <summary>
    /// Explicit values starting at Unknown = 0 keep default(ResultAs) as Unknown and fix the
    /// numbers wherever values are stored.
    /// </summary>
    public enum ResultAs
    {
        Unknown = 0,
        Year = 1,
        Quarter = 2,
        Month = 3,
        Day = 4,
        DaysPeriod = 5,
        MonthPeriod = 6
    }

    /// <summary>
    /// Data Services.
    /// </summary>

    #region ITitleSupport / INameSupport / IShortNameSupport / INumberSupport / ICodeSupport / IDisplayNameSupport / INameReadOnlySupport / IFullNameSupport / IAsStringSupport / IPeriodDateSupport

    public interface ITitleSupport
    {
        string Title { get; set; }
    }

    public interface INameSupport
    {
        String Name { get; set; }
    }

    public interface INumberSupport
    {
        String Number { get; set; }
    }

    public interface ICodeSupport
    {
        String Code { get; set; }
    }

    public interface IDisplayNameSupport
    {
        String DisplayName { get; set; }
    }

    /// <summary>
    /// Read-only counterpart of INameSupport. A type implementing both can satisfy them with one
    /// public Name property that has a setter.
    /// </summary>
    public interface INameReadOnlySupport
    {
        String Name { get; }
    }

    public interface IFullNameSupport
    {
        String FullName { get; set; }
    }

    public interface IAsStringSupport
    {
        string AsString { get; set; }
    }

    public interface IPeriodDateSupport
    {
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
    }
    #endregion

    #region IOwnerTypeSupport/IOwnerSupport

    public interface IOwnerTypeSupport
    {
        Type OwnerType { get; }
    }

    public interface IOwnerSupport
    {
        Object Owner { get; set; }
    }
    #endregion

    #region IShortNameSupport/IDescriptionSupport/IImageNameSupport

    public interface IShortNameSupport
    {
        String ShortName { get; set; }
    }

    public interface IDescriptionSupport
    {
        String Description { get; set; }
    }

    public interface IImageNameSupport
    {
        String ImageName { get; set; }
    }
    #endregion

    #region ITagsSupport

    public interface ITagsSupport
    {
        String Tags { get; set; }
    }
    #endregion

    #region IModifyDateSupport

    public interface IModifyDateSupport
    {
        DateTime ModifyDate { get; set; }
    }
    #endregion

    #region IHierarchyNode / IIndexSupport / IIsServiceSupport

    /// <summary>
    /// Every accessor takes an optional hierarchyName, so one object can report a separate parent,
    /// full name, full path and children for each named hierarchy. Omitting the argument passes
    /// null.
    /// </summary>
    public interface IHierarchyNode
    {
        string GetHierarchyNodeName(string hierarchyName = null);

        string GetHierarchyNodeFullName(string hierarchyName = null);
        void SetHierarchyNodeFullName(string value, string hierarchyName = null);

        string GetHierarchyNodeFullPath(string hierarchyName = null);
        void SetHierarchyNodeFullPath(string value, string hierarchyName = null);

        IHierarchyNode GetHierarchyParent(string hierarchyName = null);
        void SetHierarchyParent(IHierarchyNode parent, string hierarchyName = null);

        /// <summary>
        /// Children come back as a non-generic IList, so callers must cast the items.
        /// </summary>
        IList GetHierarchyChildren(string hierarchyName = null);
    }

    public interface IIndexSupport
    {
        int Index { get; set; }
    }

    public interface IIsServiceSupport
    {
        bool IsService { get; set; }
    }
    #endregion

    #region IPropertyInfo

    /// <summary>
    /// Inherits the settable Name from INameSupport and adds the property's Type.
    /// </summary>
    public interface IPropertyInfo : INameSupport
    {
        Type PropertyType { get; }
    }
    #endregion

    #region IThisObjectSupport

    public interface IThisObjectSupport
    {
        object ThisObject { get; }
    }
    #endregion

    #region DeletingMode

    /// <summary>
    /// Aliases share values with base members: All and Children equal Cascade (1), and Clear equals
    /// Default (0). Because of this, a switch cannot list both Cascade and Children as cases, and
    /// ToString on such a value may return either name.
    /// </summary>
    public enum DeletingMode
	{
		Default = 0,
		Cascade = 1,
		Replacement = 2,
		// Deletes all descendants with the node (the name the docflow hierarchy uses).
		All = Cascade,
		// The names the feature center's hierarchies use: Clear clears the children's parent (as
		// Default), Children deletes them (as Cascade), Restrict refuses to delete a node that has
		// children, Ignore leaves them as they are.
		Clear = Default,
		Children = Cascade,
		Restrict = 3,
		Ignore = 4
	}
    #endregion

    #region ICurrentNodeProvider<T> / ICurrentHierarchyProvider

    /// <summary>
    /// Pairs the settable CurrentNode with a change event for listeners.
    /// </summary>
    public interface ICurrentNodeProvider<T>
    {
        T CurrentNode { get; set; }
        event EventHandler CurrentNodeChanged;
    }

    public interface ICurrentHierarchyProvider
    {
        string CurrentHierarchyName { get; set; }
    }

    #endregion

    #region GetChildrenCountMode

    /// <summary>
    /// ByRealCount is an alias of CollectionCount (2), so the two cannot be told apart at run time.
    /// </summary>
    public enum GetChildrenCountMode
	{
		Default = 0,
		DirectDatabaseCount = 1,
		CollectionCount = 2,
		// Counts the real items of the children collection.
		ByRealCount = CollectionCount
	}
    #endregion
}
