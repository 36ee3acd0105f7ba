/*
 * A grid row for one secured type in a permission matrix. Its flags read through to a wrapped type
 * permission, and setting a flag writes to that permission and raises PropertyChanged. A row built
 * from an owner gets its permission from the owner on the first change. A copy of the permission
 * can also be produced in another object space, and Source may be reassigned from outside;
 * assigning it raises no PropertyChanged.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;

namespace Fentania.Security.DC.PermissionMatrix
{
    /// <summary>
    /// Matrix row for one secured type: it wraps a stored type permission, or the owner that
    /// creates one on the first change.
    /// </summary>
    [DevExpress.Xpo.NonPersistent, XafDefaultProperty("Object"), DevExpress.ExpressApp.DefaultListViewOptions(true, DevExpress.ExpressApp.NewItemRowPosition.None), DisplayName("Type Permission Matrix Item")]
    [DomainComponent, DevExpress.ExpressApp.Editors.NonPersistentEditable, ImageName("BO_Security_Permission_Type")]
    public class DCTypePermissionMatrixItem : INotifyPropertyChanged
    {
        /// <summary>
        /// One counter for all rows; a row's number is fixed when its Id is first read.
        /// </summary>
        static int currentId;
        int id;

        public event PropertyChangedEventHandler PropertyChanged;

        public DCTypePermissionMatrixItem(IDCSecuritySystemTypePermissionObject source)
        {
            Guard.ArgumentNotNull(source, "source");
            Source = source;
            // Owner stays null on this path, so the row depends on Source staying set.
            TargetType = source.TargetType;
        }

        public DCTypePermissionMatrixItem(Type targetType, IPermissionMatrixTypePermissionsOwner owner)
        {
            Guard.ArgumentNotNull(targetType, "targetType");
            Guard.ArgumentNotNull(owner, "owner");
            TargetType = targetType;
            Owner = owner;
        }

        IDCSecuritySystemTypePermissionObject EnsureSource()
        {
            // The owner is asked once, on the first flag change; after that Source is reused, and
            // reading a flag never creates a permission.
            return Source ?? (Source = Owner.CreateItem(TargetType));
        }

        /// <summary>
        /// The stored permission made in another object space, for a detail view of this row.
        /// </summary>
        public IDCSecuritySystemTypePermissionObject CreateSourceInSpecificObjectSpace(DevExpress.ExpressApp.IObjectSpace objectSpace)
        {
            // Neither branch assigns this row's Source: an existing permission is fetched into
            // objectSpace; otherwise the owner is fetched there and creates a new permission,
            // which the caller may store back in Source.
            return Source != null ? objectSpace.GetObject(Source) : objectSpace.GetObject(Owner).CreateItem(TargetType);
        }

        void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [DevExpress.Xpo.Key, Browsable(false)]
        public int Id
        {
            get
            {
                // Zero means not yet assigned, so numbers follow the order of first reads: the
                // first row read gets 1.
                if (id == 0)
                {
                    id = ++currentId;
                }
                return id;
            }
            // Any written value is dropped, which keeps the assigned key.
            set { }
        }
        [Browsable(false)]
        public Type TargetType { get; private set; }
        public string Object
        {
            get { return CaptionHelper.GetClassCaption(TargetType.FullName); }
        }
        public bool Read
        {
            get { return Source != null && Source.AllowRead; }
            // A set raises PropertyChanged even when the value is unchanged, and setting false on
            // a row without a permission still creates one.
            set { EnsureSource().AllowRead = value; RaisePropertyChanged("Read"); }
        }
        public bool Write
        {
            get { return Source != null && Source.AllowWrite; }
            set { EnsureSource().AllowWrite = value; RaisePropertyChanged("Write"); }
        }
        public bool Create
        {
            get { return Source != null && Source.AllowCreate; }
            set { EnsureSource().AllowCreate = value; RaisePropertyChanged("Create"); }
        }
        public bool Delete
        {
            get { return Source != null && Source.AllowDelete; }
            set { EnsureSource().AllowDelete = value; RaisePropertyChanged("Delete"); }
        }
        public bool Navigate
        {
            get { return Source != null && Source.AllowNavigate; }
            set { EnsureSource().AllowNavigate = value; RaisePropertyChanged("Navigate"); }
        }
        [Browsable(false)]
        public IPermissionMatrixTypePermissionsOwner Owner { get; private set; }
        /// <summary>
        /// Settable, so a row shown in another object space can point at the saved permission.
        /// </summary>
        [Browsable(false)]
        public IDCSecuritySystemTypePermissionObject Source { get; set; }
    }
}
