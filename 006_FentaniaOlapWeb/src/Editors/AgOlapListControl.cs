/*
 * A control with a header row of four captioned labels (cube, dimension, hierarchy, subcube) and,
 * below it, a Silverlight host beside a hidden field. At pre-render it appends the control's
 * UniqueID, the OLAP term for ObjectType and the current cultures to the plug-in's init
 * parameters. The selected object is kept in the hidden field as HTML-encoded XML, and
 * CurrentObject converts between that string and an object of ObjectType. Postbacks aimed at the
 * control are passed on as CustomCallback.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Web;
using DevExpress.Web.ASPxCallback;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using Lanvafen.Olap.Core;
using Fentania.Olap.Web.Controls;


namespace Fentania.Olap.Web.Editors
{
    /// <summary>
    /// The class constraint lets CurrentObject return null when nothing is selected.
    /// </summary>
    public class AgOlapListControl<TObject> : ASPxWebControl
        where TObject : class
    {
        /// <summary>
        /// Must be set before pre-render and before CurrentObject is used, since both rely on it.
        /// The deserialized object is cast to TObject.
        /// </summary>
        public Type ObjectType { get; set; }

        public HiddenField Hidden { get; private set; }

        public Silverlight Silverlight { get; private set; }

        public event CallbackEventHandler CustomCallback;

        protected virtual void OnCustomCallback(CallbackEventArgs args)
        {
            if (CustomCallback != null)
                CustomCallback(this, args);
        }
        /// <summary>
        /// The postback argument is handed to CustomCallback subscribers unchanged.
        /// </summary>
        protected override void RaisePostBackEvent(string eventArgument)
        {
            this.OnCustomCallback(new CallbackEventArgs(eventArgument));
        }

        public ASPxLabel CubeLabel { get; private set; }
        public ASPxLabel HierarchyLabel { get; private set; }
        public ASPxLabel DimensionLabel { get; private set; }
        public ASPxLabel SubcubeLabel { get; private set; }

        public AgOlapListControl()
            : base()
        {
            var table = RenderHelper.CreateTable();
            table.Width = Unit.Percentage(100);

            var row = new TableRow();
            var cell = new TableCell();
            cell.Controls.Add(new ASPxLabel() { Text = "Cube: " });
            // The nested initializer sets Bold on the label's existing ControlStyle.Font instead
            // of assigning new style objects.
            CubeLabel = new ASPxLabel() { ControlStyle = { Font = { Bold = true } } };
            cell.Controls.Add(CubeLabel);
            row.Cells.Add(cell);

            cell = new TableCell();
            cell.Controls.Add(new ASPxLabel() { Text = "Dimension: " });
            DimensionLabel = new ASPxLabel() { ControlStyle = { Font = { Bold = true } } };
            cell.Controls.Add(DimensionLabel);
            row.Cells.Add(cell);

            cell = new TableCell();
            cell.Controls.Add(new ASPxLabel() { Text = "Hierarchy: " });
            HierarchyLabel = new ASPxLabel() { ControlStyle = { Font = { Bold = true } } };
            cell.Controls.Add(HierarchyLabel);
            row.Cells.Add(cell);

            cell = new TableCell();
            cell.Controls.Add(new ASPxLabel() { Text = "Subcube: " });
            SubcubeLabel = new ASPxLabel() { ControlStyle = { Font = { Bold = true } } };
            cell.Controls.Add(SubcubeLabel);
            row.Cells.Add(cell);

            table.Rows.Add(row);

            row = new TableRow();
            // ColumnSpan 4 matches the four label cells in the header row.
            cell = new TableCell() { ColumnSpan = 4 };

            Silverlight = new Silverlight() { Source = "~/ClientBin/OlapControls.xap", Windowless = true };
            cell.Controls.Add(Silverlight);

            Hidden = new HiddenField() { ID = "SelectedItem" };
            cell.Controls.Add(Hidden);
            row.Cells.Add(cell);

            table.Rows.Add(row);

            this.Controls.Add(table);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // "+=" with a leading comma keeps any parameters set earlier and appends pairs such as
            // ",controlId=<UniqueID>,culture=en-US". This runs on every pre-render.
            this.Silverlight.InitParameters += string.Format(",controlId={0},infoType={1},culture={2},uiCulture={3}",
                   this.UniqueID, OlapInfoId.GetOlapTerm(this.ObjectType), Thread.CurrentThread.CurrentCulture.Name, Thread.CurrentThread.CurrentUICulture.Name);

            base.OnPreRender(e);
        }

        public TObject CurrentObject
        {
            get
            {
                // An empty value or the literal "null" both mean no selection and return null
                // before any deserialization.
                if (string.IsNullOrEmpty(Hidden.Value) || Hidden.Value == "null")
                {
                    return null;
                }

                // HtmlDecode undoes the HtmlEncode applied by the setter.
                return (TObject)XmlSerializationUtility.XmlStr2Obj(ObjectType, HttpUtility.HtmlDecode(Hidden.Value));
            }
            set
            {
                // Null clears the field. Otherwise the object is serialized to XML and
                // HTML-encoded for storage in the hidden input.
                Hidden.Value = value == null ? null : HttpUtility.HtmlEncode(XmlSerializationUtility.Obj2XmlStr(value, string.Empty));
            }
        }
    }
}
