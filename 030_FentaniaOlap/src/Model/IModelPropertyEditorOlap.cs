/*
 * Adds the same OLAP settings to property editor nodes. Each one defaults through
 * ModelValueCalculator to the value on the editor's model member, so setting it on the member is
 * enough, while setting it here overrides it for that one editor.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.Olap.Model
{
    public interface IModelPropertyEditorOlap : IModelPropertyEditor
    {
        [Category("OLAP")]
        [ModelValueCalculator("this.ModelMember == null ? null : ((IModelMemberOlap)this.ModelMember).OlapCubeMember")]
        [DataSourceProperty("ModelMember.ModelClass.AllMembers")]
        IModelMember OlapCubeMember { get; set; }

        [Category("OLAP")]
        [ModelValueCalculator("this.ModelMember == null ? null : ((IModelMemberOlap)this.ModelMember).OlapDimensionMember")]
        [DataSourceProperty("ModelMember.ModelClass.AllMembers")]
        IModelMember OlapDimensionMember { get; set; }

        [Category("OLAP")]
        [ModelValueCalculator("this.ModelMember == null ? null : ((IModelMemberOlap)this.ModelMember).OlapHierarchyMember")]
        [DataSourceProperty("ModelMember.ModelClass.AllMembers")]
        IModelMember OlapHierarchyMember { get; set; }

        [Category("OLAP")]
        [ModelValueCalculator("this.ModelMember == null ? null : ((IModelMemberOlap)this.ModelMember).OlapSubCubeMember")]
        [DataSourceProperty("ModelMember.ModelClass.AllMembers")]
        IModelMember OlapSubCubeMember { get; set; }

        /// <summary>
        /// With no model member, MultiSelect falls back to true, matching the member-level default,
        /// while the four member links fall back to null.
        /// </summary>
        [Category("OLAP")]
        [ModelValueCalculator("this.ModelMember == null ? true : ((IModelMemberOlap)this.ModelMember).MultiSelect")]
        bool MultiSelect { get; set; }
    }
}
