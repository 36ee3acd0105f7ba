/*
 * Domain logic that fills calculated model lists for numerator link nodes: the owning class's
 * writable string members, and every numerator defined in the BC model.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

using Fentania.Model;
using Fentania.BC.Model;
using Fentania.BC.Numerators.Model;

namespace Fentania.BC.Numerators.Model
{
    [DomainLogic(typeof(IModelNumeratorLink))]
    public static class ModelNumeratorLinkLogic
    {
        public static ICollection<IModelMember> Get_StringWritableMembers(IModelNumeratorLink modelExtender)
        {
            CalculatedModelNodeList<IModelMember> items = new CalculatedModelNodeList<IModelMember>();
            // Assumes the grandparent node is an IModelClass; any other node layout makes the cast
            // throw. Only non-read-only String members are offered, because ApplyNumbering skips
            // members of other types.
            items.AddRange(((IModelClass)modelExtender.Parent.Parent).AllMembers.Where(a => a.Type == typeof(String) && !a.MemberInfo.IsReadOnly));
            return items;
        }

        public static ICollection<IModelNumerator> Get_AllNumerators(IModelNumeratorLink modelExtender)
        {
            CalculatedModelNodeList<IModelNumerator> items = new CalculatedModelNodeList<IModelNumerator>();
            items.AddRange(modelExtender.Application.Fentania().BC().Numerators().Numerators);
            return items;
        }
    }
}
