/*
 * Implements NoteObject behaviour through XAF domain-logic method names: AfterConstruction stamps
 * the time and author, AfterChange_Title and AfterChange_Text refresh AsString, OnSaving derives a
 * missing title, and Get_AsStringFormat supplies the AsString format. Parent, ChildrenNotes and
 * Owner work through members found by term on the type, and the hierarchy methods build on these
 * members and on Title.
 */
using DevExpress.ExpressApp;
using Fentania.Base;
using Fentania.DC;
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;

namespace Fentania.BC.DC
{
    [DomainLogic(typeof(NoteObject))]
    public class NoteLogic : DomainLogicBase<NoteObject>
    {
        public NoteLogic(NoteObject instance) :
            base(instance)
        {
        }

        /// <summary>
        /// Uses the member that the type marks as parent. Without one, the getter returns null and
        /// the setter silently ignores the value.
        /// </summary>
        public NoteObject Parent
        {
            get
            {
                var info = TypeInfo.Type.GetParentMember();

                if (info == null)
                {
                    return null;
                }

                return (NoteObject)info.GetValue(Instance);
            }
            set
            {
                var info = TypeInfo.Type.GetParentMember();

                if (info != null)
                {
                    info.SetValue(Instance, value);
                }
            }
        }

        /// <summary>
        /// Returns null when the type declares no children member, so callers must handle null.
        /// </summary>
        public IList ChildrenNotes
        {
            get
            {
                var info = TypeInfo.Type.GetChildrenMember();

                if (info != null)
                {
                    return (IList)info.GetValue(Instance);
                }

                return null;
            }
        }

        /// <summary>
        /// If the Owner-term member holds something that does not implement INotesSupport, the
        /// getter's cast throws InvalidCastException. Without that member, reads give null and
        /// writes are dropped.
        /// </summary>
        public INotesSupport Owner
        {
            get
            {
                var info = TypeInfo.Type.GetTermMember("Owner");

                if (info != null)
                {
                    return ((INotesSupport)info.GetValue(Instance));
                }

                return null;
            }
            set
            {
                var info = TypeInfo.Type.GetTermMember("Owner");

                if (info != null)
                {
                    info.SetValue(Instance, value);
                }
            }
        }

        /// <summary>
        /// Uses local time, not UTC, together with the current security user name.
        /// </summary>
        public void AfterConstruction()
        {
            Instance.CreationDate = DateTime.Now;
            Instance.Author = SecuritySystem.CurrentUserName;
        }

        public void AfterChange_Title()
        {
            Instance.UpdateAsStringValue();
        }

        public void AfterChange_Text()
        {
            Instance.UpdateAsStringValue();
        }

        /// <summary>
        /// Fills an empty or whitespace Title from non-null Text. Text longer than 100 characters
        /// is trimmed and cut to 100, so 250 characters give the first 100 after trimming. Shorter
        /// text is copied untrimmed, leading spaces included.
        /// </summary>
        public void OnSaving()
        {
            if (String.IsNullOrWhiteSpace(Instance.Title))
            {
                if (!(Instance.Text == null))
                {
                    if (Instance.Text.Length > 100)
                    {
                        var text = Instance.Text.Trim();
                        Instance.Title = text.Length > 100 ? text.Substring(0, 100) : text;
                    }
                    else
                    {
                        Instance.Title = Instance.Text;
                    }
                }
            }
        }

        public String GetHierarchyNodeName(String hierarchyName = null)
        {
            return Instance.Title;
        }

        /// <summary>
        /// Joins titles from the root down with dots, so a root Work with a child Tasks gives
        /// Work.Tasks. The recursion does not pass hierarchyName on to the parents.
        /// </summary>
        public String GetHierarchyNodeFullName(String hierarchyName = null)
        {
            var parent = Instance.Parent;
            if (parent == null)
            {
                return Instance.Title;
            }
            return parent.GetHierarchyNodeFullName() + "." + Instance.Title;
        }

        public IHierarchyNode GetHierarchyParent(String hierarchyName = null)
        {
            return Instance.Parent;
        }

        public IList GetHierarchyChildren(String hierarchyName = null)
        {
            return Instance.ChildrenNotes;
        }

        public void SetHierarchyParent(IHierarchyNode value, string hierarchyName = null)
        {
            throw new NotImplementedException();
        }

        public String GetHierarchyNodeFullPath(String hierarchyName = null)
        {
            throw new NotImplementedException();
        }

        public void SetHierarchyNodeFullPath(String value, String hierarchyName = null)
        {
            throw new NotImplementedException();
        }

        public void SetHierarchyNodeFullName(String value, String hierarchyName = null)
        {
            throw new NotImplementedException();
        }

        public string Get_AsStringFormat()
        {
			return "{0:Title}:{0:Text}";
        }
    }
}
