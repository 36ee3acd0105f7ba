/*
 * Provides two modal property-grid editors that open an expression dialog for a model string and
 * return the result prefixed with "=". ExpressionEditor offers the members of an
 * IModelDocflowCollectionProperty's collection type as fields. DocflowExpressionEditor finds the
 * enclosing document node, and its schema node if there is one, lists the document class's
 * members, and passes the schema's properties through RootColumnInfo. DocflowExpressionEditorForm
 * and its logic read those properties to offer document fields. A stored leading "=" is stripped
 * before editing and added back on OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Data;
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraEditors.Design;
using DevExpress.ExpressApp.DC;
using Fentania.Docflow.Model;
using Fentania.Model;


namespace Fentania.Docflow.Win.Model.Editors
{
    class ExpressionEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return RunExpressionDesigner(context, value);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        private static object RunExpressionDesigner(ITypeDescriptorContext context, object value)
        {
            // context.Instance must be an IModelDocflowCollectionProperty, or this cast throws.
            var type = ((IModelDocflowCollectionProperty) context.Instance).CollectionType;

            var info = new DocflowExpressionEditor.RootColumnInfo();
            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
            // Each member of the type becomes one field column, named after the member.
            foreach (var dataColumnInfo in typeInfo.Members.Select(m => new XafPropertyDescriptor(m, m.Name))
                .Select(xPd => new DataColumnInfo(xPd)))
                info.Columns.Add(dataColumnInfo);

            using (var editor = new ExpressionEditorFormEx(info, null))
            {
                var ee = (IExpressionEditor) editor;

                ExpressionEditorLogic logic = ee.EditorLogic;
                // Example: a stored "=[Amount] > 0" is shown as "[Amount] > 0", and a value
                // without "=" is shown as it is. An empty or whitespace value leaves the memo
                // empty.
                if (!string.IsNullOrWhiteSpace((string) value))
                    logic.InsertTextInExpressionMemo(((string) value).StartsWith("=")
                        ? ((string) value).Substring(1) : (string) value);

                // On OK the result is "=" followed by the edited expression; any other dialog
                // result returns the original value.
                return editor.ShowDialog() == DialogResult.OK
                        ? string.Format("={0}", editor.Expression) : value;
            }
        }
    }


    class DocflowExpressionEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return RunExpressionDesigner(context, value);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        private static object RunExpressionDesigner(ITypeDescriptorContext context, object value)
        {
            var info = new RootColumnInfo();

            // Among the document nodes whose path is contained in this node's path, the one with
            // the longest path wins, which is the nearest enclosing document.
            var path = ModelEditorHelper.GetModelNodePath((ModelNode) context.Instance);
            var parent = ((IModelNode)context.Instance).Application.Fentania().Docflow().Documents.Where(x => path.Contains(ModelEditorHelper.GetModelNodePath((ModelNode)x))).OrderByDescending(x => ModelEditorHelper.GetModelNodePath((ModelNode)x).Length).FirstOrDefault();
            // Outside any document node the editor returns null rather than the original value,
            // and no dialog is opened.
            if (parent == null)
                return null;

            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(parent.ModelClass.TypeInfo.Type);
            // The schema is chosen by the same nearest-path rule. With no matching schema,
            // DocflowDocumentProperties stays null, which DocflowExpressionEditorLogic treats as
            // having no document properties.
            var schema = parent.Schemas.Where(x => path.Contains(ModelEditorHelper.GetModelNodePath((ModelNode)x))).OrderByDescending(x => ModelEditorHelper.GetModelNodePath((ModelNode)x).Length).FirstOrDefault();
            if (schema != null)
                info.DocflowDocumentProperties = schema.Properties;
            foreach (var dataColumnInfo in typeInfo.Members.Select(m => new XafPropertyDescriptor(m, m.Name))
                .Select(xPd => new DataColumnInfo(xPd)))
                info.Columns.Add(dataColumnInfo);

            // The docflow form is used so that its logic can read DocflowDocumentProperties from
            // this RootColumnInfo.
            using (var editor = new DocflowExpressionEditorForm(info, null))
            {
                var ee = (IExpressionEditor)editor;

                ExpressionEditorLogic logic = ee.EditorLogic;
                if (!string.IsNullOrWhiteSpace((string)value))
                    logic.InsertTextInExpressionMemo(((string)value).StartsWith("=")
                        ? ((string)value).Substring(1) : (string)value);
                
                return editor.ShowDialog() == DialogResult.OK
                    ? string.Format("={0}", editor.Expression) : value;
            }
        }

        /// <summary>
        /// Root column handed to the expression form. It holds fixed placeholder values, the field
        /// columns filled by RunExpressionDesigner, and the schema properties used for the field
        /// list.
        /// </summary>
        public class RootColumnInfo : IDataColumnInfo
        {
            public string Caption
            {
                get { return "root"; }
            }

            public List<IDataColumnInfo> Columns
            {
                get { return _columns; }
            }

            public DataControllerBase Controller
            {
                // No data controller backs these columns.
                get { return null; }
            }

            public string FieldName
            {
                get { return "field"; }
            }

            public Type FieldType
            {
                get { return typeof(object); }
            }

            public string Name
            {
                get { return "name"; }
            }

            public string UnboundExpression
            {
                get { return ""; }
            }

            public IModelDocflowProperties DocflowDocumentProperties { get; set; }

            private readonly List<IDataColumnInfo> _columns = new List<IDataColumnInfo>();
        }
    }
}
