/*
 * Declares a domain-component interface whose Expression is edited against the chosen Type.
 * ImmediatePostData on Type posts changes at once, so the criteria editor can follow them.
 * Description is read-only and computed from DescriptionId.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Editors {
    [NavigationItem("Editors")]
    [DeferredDeletion(false)]
    [Hint(Hints.ExpressionPropertyEditorHint, ViewType.DetailView)]
    [DomainComponent]
    public interface ExpressionObject {
        [CriteriaOptions("Type")]
        [EditorAlias("ExpressionPropertyEditor")]
        string Expression { get; set; }

        [ImmediatePostData]
        [ValueConverter(typeof(TypeToStringConverter))]
        Type Type { get; set; }

        [ModelDefault("RowCount", "5")]
        string Description { get;}

        [Browsable(false)]
        string DescriptionId { get; set; }
    }
}
