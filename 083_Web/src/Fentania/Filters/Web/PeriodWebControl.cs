/*
 * A composite web control that edits a PeriodStruct with two date editors and shows the period's
 * text in a label above them. As an ITemplate it can be instantiated into a container such as a
 * drop-down window. When either date editor changes, the control rebuilds the period from both
 * dates and assigns it to Value. That refreshes the child controls and raises ValueChanged.
 */
using System;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Templates;
using System.Web.UI;
using DevExpress.Web.ASPxEditors;
using System.Web.UI.WebControls;
using System.Web;
using Fentania.Base;

namespace Fentania.Filters.Web {
    public class PeriodWebControl : WebControl, ITemplate {
        /// <summary>
        /// These constants are assigned as client instance names to the two date editors, so every
        /// instance of this control uses the same two names.
        /// </summary>
        private const string DateStartName = "PeriodDateEditStart";
        private const string DateEndName = "PeriodDateEditEnd";
        private PeriodStruct _period;

        public PeriodWebControl()
            : base() {
            InitializeComponents();
        }

        
        public ASPxDateEdit DateStart { get; private set; }
        public ASPxDateEdit DateEnd { get; private set; }
        public ASPxLabel Label { get; private set; }
        public PeriodStruct Value
        {
            get { return _period; }
            set
            {
                // Relies on PeriodStruct's == operator. An equal value neither refreshes the
                // children nor raises ValueChanged.
                if (_period == value)
                    return;
                _period = value;

                UpdateControls();
                OnValueChanged();
            }
        }
        protected void OnValueChanged() {
            if (ValueChanged != null) {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        private void UpdateControls()
        {
            // object.Equals compares the boxed values and accepts null on either side, so a child
            // is written only when its content differs.
            if (!object.Equals(DateStart.Value, Value.Start))
                DateStart.Value = Value.Start;
            if (!object.Equals(DateEnd.Value, Value.End))
                DateEnd.Value = Value.End;
            if (!object.Equals(Label.Text, Value.ToString()))
                Label.Text = Value.ToString();
        }

        private void InitializeComponents()
        {
            XafUpdatePanel panel = new XafUpdatePanel();

            DateStart = new ASPxDateEdit() { AllowUserInput = false, ClientInstanceName = DateStartName };
            DateStart.ValueChanged += new EventHandler(DateStart_ValueChanged);
            DateEnd = new ASPxDateEdit() { AllowUserInput = false, ClientInstanceName = DateEndName };
            DateEnd.ValueChanged += new EventHandler(DateEnd_ValueChanged);
            Label = new ASPxLabel();

            
            TableEx table = CreateTable();
            panel.Controls.Add(table);
            Controls.Add(panel);
            
            // Runs once at construction so the editors and label show the default _period before
            // any value is assigned.
            UpdateControls();
        }

        void DateEnd_ValueChanged(object sender, EventArgs e)
        {
            // Both handlers read both editors, so the date that did not change is kept. The casts
            // turn a null editor Value into a null DateTime?.
            Value = new PeriodStruct((DateTime?)DateStart.Value, (DateTime?)DateEnd.Value);
        }

        void DateStart_ValueChanged(object sender, EventArgs e)
        {
            Value = new PeriodStruct((DateTime?)DateStart.Value, (DateTime?)DateEnd.Value);
        }

        /// <summary>
        /// Builds three rows: the label spanning two columns, then a caption and editor for the
        /// start date, then the same for the end date. Captions come from the localized Texts
        /// group.
        /// </summary>
        private TableEx CreateTable()
        {
            TableRow tr0 = new TableRow();
            TableRow tr1 = new TableRow();
            TableRow tr2 = new TableRow();

            TableCell td0 = new TableCell();
            TableCell td1 = new TableCell();
            TableCell td2 = new TableCell();
            TableCell td3 = new TableCell();
            TableCell td4 = new TableCell();

            td0.Controls.Add(this.Label);
            td0.ColumnSpan = 2;

            td1.Controls.Add(new ASPxLabel() { Text = CaptionHelper.GetLocalizedText("Texts", "StartDate") });
            td2.Controls.Add(DateStart);

            td3.Controls.Add(new ASPxLabel() { Text = CaptionHelper.GetLocalizedText("Texts", "EndDate") });
            td4.Controls.Add(DateEnd);

            tr0.Cells.Add(td0);

            tr1.Cells.Add(td1);
            tr1.Cells.Add(td2);

            tr2.Cells.Add(td3);
            tr2.Cells.Add(td4);

            TableEx table = RenderHelper.CreateTable();
            table.CellPadding = 4;
            table.Rows.Add(tr0);
            table.Rows.Add(tr1);
            table.Rows.Add(tr2);

            return table;

        }

        /// <summary>
        /// Removes the date handlers before disposal so the child editors no longer call back into
        /// this control.
        /// </summary>
        public override void Dispose()
        {
            if (DateStart != null)
                DateStart.ValueChanged -= DateStart_ValueChanged;
            if (DateEnd != null)
                DateEnd.ValueChanged -= DateEnd_ValueChanged;

            base.Dispose();
        }

        /// <summary>
        /// Adds this instance itself rather than a new copy, so the container receives this control
        /// and the value it already holds.
        /// </summary>
        public void InstantiateIn(Control container)
        {
            container.Controls.Add(this);
        }

        public event EventHandler ValueChanged;
    }
}
