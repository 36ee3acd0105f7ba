/*
 * Adds OLAP settings to each member node of the application model: links to other members of the
 * same class, picked from ModelClass.AllMembers, that supply the cube, dimension, hierarchy and
 * sub-cube, plus a MultiSelect flag defaulting to true.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.Olap.Model
{
    public interface IModelMemberOlap : IModelMember
    {

        [Category("OLAP")]
        [DataSourceProperty("ModelClass.AllMembers")]
        IModelMember OlapCubeMember { get; set; }

        [Category("OLAP")]
        [DataSourceProperty("ModelClass.AllMembers")]
        IModelMember OlapDimensionMember { get; set; }

        [Category("OLAP")]
        [DataSourceProperty("ModelClass.AllMembers")]
        IModelMember OlapHierarchyMember { get; set; }

        [Category("OLAP")]
        [DataSourceProperty("ModelClass.AllMembers")]
        IModelMember OlapSubCubeMember { get; set; }

        [Category("OLAP")]
        [DefaultValue(true)]
        bool MultiSelect { get; set; }
    }
}
