/*
 * Supplies the Notes list for NotesSupport objects by reading whichever member the concrete type
 * maps to the "Notes" term.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base.Reports;
using DevExpress.Xpo;

using Fentania.Base;
using Fentania.DC;

namespace Fentania.BC.DC
{
    [DevExpress.ExpressApp.DC.DomainLogic(typeof(NotesSupport))]
    public class NotesSupportLogic : DomainLogicBase<NotesSupport>
    {
        public NotesSupportLogic(NotesSupport instance) : base(instance) { }

        public IList Notes
        {
            get 
            {
                IMemberInfo mi = TypeInfo.Type.GetTermMember("Notes");
                // An empty new list is returned in two cases: when no member is mapped, and when
                // the mapped member is the one literally named Notes. Items added to that list are
                // not stored anywhere.
                if(mi != null) {
                    if(mi.Name == "Notes") {
                        return new List<INote>();
                    }
                    return (IList)mi.GetValue(Instance);
                } else {
                    return new List<INote>();
                }
            }
        }
    }
}
