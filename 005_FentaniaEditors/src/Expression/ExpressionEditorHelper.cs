/*
 * Non-persistent holder for an expression string and the context it is edited in: the object type,
 * a context object and a string parameter table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
namespace Fentania.Editors.Expression
{
    [NonPersistent]
    public class ExpressionEditorHelper
    {
        [ EditorAlias("FullExpressionPropertyEditor")]
        [CriteriaOptions("ObjectType")]
        public string Expression { get; set; }

        [Browsable(false)]
        public Type ObjectType { get; set; }

        [Browsable(false)]
        public object ContextObject { get; set; }

        [Browsable(false)]
        public Dictionary<string, string> Parameters { get; set; }
    }
}
