/*
 * A WinForms user control, built from DevExpress editors, that edits a PeriodStruct (an optional
 * start and end date) and shows it as text in labelPeriod. The Interval tab picks each bound
 * separately, relative to WorkingDate: unlimited, N days, begin or end of year, quarter, month,
 * week or day, or a custom date. The Period tab picks a whole year, quarter, month or day, or a
 * From/To range. Editor handlers rebuild the period either through the Value setter, which
 * re-attaches all handlers and re-selects the radio buttons that match the new dates, or by
 * writing _value directly and calling OnValueChanged. Two flags, _controlOpening and
 * _customCheckEditPeriodChange, let code fill editors without their handlers rebuilding the
 * period. Callers construct the control, call InitializePeriodControl and optionally
 * SetCurrentDate, and listen to ValueChanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentania.Base;
using Fentania.Filters.Win.Localization;

namespace Fentania.Filters.Win {
    /// <summary>
    /// PeriodControl is used as editor for PeriodStruct objects
    /// </summary>
    [ToolboxBitmap(typeof(PeriodControl), "Bitmaps256.PeriodControl.png")]
    public class PeriodControl : XtraUserControl {
        /// <summary>
        /// Popup container passed to InitializePeriodControl and read back through _OwnerPopupCtl;
        /// it stays null until that call.
        /// </summary>
        private PopupContainerControl _parentPopupCtl;

        /// <summary>
        /// Shows Value.ToString(). OnValueChanged rewrites it, and every path in this class that
        /// changes the stored period calls OnValueChanged.
        /// </summary>
        private Label labelPeriod;
        private CheckEdit checkEditUseByDefault;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label3;
        private Label label4;
        private RadioButton radioButtonIntervalStart_NDays;
        private RadioButton radioButtonIntervalStart_BeginOfYear;
        private RadioButton radioButtonIntervalStart_BeginOfQuarter;
        private RadioButton radioButtonIntervalStart_BeginOfMonth;
        private RadioButton radioButtonIntervalStart_BeginOfWeek;
        private RadioButton radioButtonIntervalStart_BeginOfDay;
        private RadioButton radioButtonIntervalStart_CustomDate;
        private DateEdit dateEditIntervalStart_CustomDate;
        private RadioButton radioButtonIntervalStart_Unlimited;
        private DateEdit dateEditIntervalEnd_CustomDate;
        private RadioButton radioButtonIntervalEnd_Unlimited;
        private RadioButton radioButtonIntervalEnd_NDays;
        private RadioButton radioButtonIntervalEnd_EndOfYear;
        private RadioButton radioButtonIntervalEnd_EndOfQuarter;
        private RadioButton radioButtonIntervalEnd_EndOfMonth;
        private RadioButton radioButtonIntervalEnd_EndOfWeek;
        private RadioButton radioButtonIntervalEnd_EndOfDay;
        private RadioButton radioButtonIntervalEnd_CustomDate;
        /// <summary>
        /// One of three "from" flags, with FromQuarter and FromMonth, that are passed to the
        /// PeriodHelper start functions. Checking any one of them clears the other two.
        /// </summary>
        private CheckEdit checkEditPeriod_FromYear;
        private DateEdit dateEditCustomDate_From;
        /// <summary>
        /// InitializeComponent limits this spinner to whole numbers from 1900 to 2999. Its value is
        /// the year for GetPeriodStartYear and GetPeriodEndYear.
        /// </summary>
        private SpinEdit spinEditPeriod_Year;
        private RadioButton radioButtonPeriod_Year;
        /// <summary>
        /// While checked, _SetWorkingPeriod locks the editor of the selected Period option and
        /// resets the date editors to CurrentDate, or to today when CurrentDate is null.
        /// </summary>
        private CheckEdit checkEditWorkingPeriod;
        private RadioButton radioButtonPeriod_Quarter;
        private RadioButton radioButtonPeriod_Month;
        private RadioButton radioButtonPeriod_Day;
        private RadioButton radioButtonPeriod_Custom;
        /// <summary>
        /// Packs quarter and year into one number as quarter * 10000 + year, so quarter 2 of 2024
        /// is 22024. Its increment of 10000 makes each spin step move one quarter, and the Changing
        /// handler wraps the value past quarter 4 or below quarter 1.
        /// </summary>
        private SpinEdit spinEditPeriod_Quarter;
        /// <summary>
        /// The numeric value holds only the year; the month, an int from 1 to 12, lives in Tag. The
        /// Changing handler turns each year step into a month step and rewrites the display format
        /// so the month name appears before the year.
        /// </summary>
        private SpinEdit spinEditPeriod_Month;
        private DateEdit dateEditCustomDate_To;
        private CheckEdit checkEditPeriod_FromQuarter;
        private CheckEdit checkEditPeriod_FromMonth;
        /// <summary>
        /// Date used by the Day option; it feeds GetPeriodStartDay and GetPeriodEndDay.
        /// </summary>
        private DateEdit dateEditPeriod_Day;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Panel panel1;
        /// <summary>
        /// Holds two pages: layoutControlGroupInterval at index 0, with the two group boxes, and
        /// layoutControlGroupPeriod, with panel1.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPeriod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Number of days before WorkingDate for the interval start. The NDays start option enables
        /// it, and the other start options disable it.
        /// </summary>
        private SpinEdit spinEditInterval_NDaysBeforeWorkDate;
        /// <summary>
        /// Number of days after WorkingDate for the interval end. The NDays end option enables it,
        /// and the other end options disable it.
        /// </summary>
        private SpinEdit spinEditInterval_NDaysAfterWorkDate;

        /// <summary>
        /// Replaces the captions that InitializeComponent loaded from resources with strings from
        /// PeriodControlLocalizer.Active. It must run after InitializeComponent has created the
        /// controls. The constructor calls it after both disable methods.
        /// </summary>
        private void _LocalizeResources()
        {
            // Interval Start
            groupBox1.Text = PeriodControlLocalizer.Active.GetLocalizedString(PeriodControlStringId.BeginOfInterval);
            // The start and end Unlimited buttons share one string id, while the N-days options
            // use DaysBefore for the start and DaysAfter for the end.
            radioButtonIntervalStart_Unlimited.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.Unlimited);
            radioButtonIntervalStart_NDays.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.DaysBefore);
            radioButtonIntervalStart_BeginOfYear.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.StartOfYear);
            radioButtonIntervalStart_BeginOfQuarter.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.StartOfQuarter);
            radioButtonIntervalStart_BeginOfMonth.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.StartOfMonth);
            radioButtonIntervalStart_BeginOfWeek.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.StartOfWeek);
            radioButtonIntervalStart_BeginOfDay.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.StartOfDay);

            // Interval End
            groupBox2.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.EndOfInterval);
            radioButtonIntervalEnd_Unlimited.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.Unlimited);
            radioButtonIntervalEnd_NDays.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.DaysAfter);
            radioButtonIntervalEnd_EndOfYear.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.EndOfYear);
            radioButtonIntervalEnd_EndOfQuarter.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.EndOfQuarter);
            radioButtonIntervalEnd_EndOfMonth.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.EndOfMonth);
            radioButtonIntervalEnd_EndOfWeek.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.EndOfWeek);
            radioButtonIntervalEnd_EndOfDay.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.EndOfDay);
            
            // Period
            checkEditPeriod_FromYear.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.FromBeginOfYear);
            radioButtonPeriod_Year.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.Year);
            label3.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.UserDefinedIntervalFrom);
            checkEditWorkingPeriod.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.PredefinedWorkingPeriod);

            checkEditPeriod_FromQuarter.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.FromBeginOfQuart);

            checkEditPeriod_FromMonth.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.FromBeginOfMonth);
            
            label4.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.UserDefinedIntervalTo);
            radioButtonPeriod_Custom.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.UserDefinedInterval);
            radioButtonPeriod_Quarter.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.Quarter);
            radioButtonPeriod_Month.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.Month);
            radioButtonPeriod_Day.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.Day);
            // The tab page captions come from the same localizer, replacing the resource captions
            // of the layout groups.
            layoutControlGroupInterval.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.Interval);
            layoutControlGroupPeriod.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.Period);
            // The use-by-default check box only gets its caption here; no handler in this class
            // reads it.
            checkEditUseByDefault.Text = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.UseSettingsDefault);

            // Format quarter number string
            spinEditPeriod_Quarter.Properties.DisplayFormat.FormatString = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.QuarterDisplayFormat);
            // Both the display and edit formats get the localized string, replacing the literal
            // format set by InitializeComponent. The string has to render the packed quarter *
            // 10000 + year number, for example 22024, as a quarter and a year.
            spinEditPeriod_Quarter.Properties.EditFormat.FormatString = PeriodControlLocalizer.Active.GetLocalizedString(
                PeriodControlStringId.QuarterDisplayFormat);
        }

        /// <summary>
        /// Occurs when Value change event is invoked
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Raises the Value change event and update label value.
        /// </summary>
        /// <param name="e">An System.EventArgs that contains the event data.</param>
        protected void OnValueChanged(EventArgs e) {
            // Refresh label value
            labelPeriod.Text = Value.ToString();

            // The label above reads Value, so code that writes _value directly must do so before
            // calling this method. The null check covers a control with no subscribers; the label
            // is refreshed either way.
            if (ValueChanged != null) {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Period Start Date
        /// </summary>
        public DateTime WorkingDate { get; set; }

        /// <summary>
        /// Current PeriodValue
        /// </summary>
        public PeriodStruct Value {
            get { return _value; }
            set {
                // The equality check ends re-entrant chains. Handlers raised by the steps below
                // may assign Value again, and an equal period returns here without raising
                // ValueChanged or touching the controls.
                if (_value == value)
                    return;
                _value = value;
                // The event is raised before the controls are refreshed, so subscribers see the
                // new period while the radio buttons and editors still show the previous
                // selection.
                OnValueChanged(EventArgs.Empty);
                // Removing each handler before adding it keeps repeated calls from stacking
                // copies. The handlers are live while the two update methods below set radio
                // buttons and editors, so those assignments can run handlers that recompute
                // bounds.
                UnsubscribeEvents();
                SubscribeEvents();
                // The Interval page is refreshed first, then the Period page; both derive their
                // selection from the dates now in Value.
                _updateControls();
                _updateControls2();
            }
        }

        /// <summary>
        /// Selects the Interval radio buttons that describe Value relative to WorkingDate. A null
        /// bound selects Unlimited. Otherwise the custom date editor is loaded, the helper tests
        /// run from year down to day with the first match winning, and CustomDate is the fallback.
        /// No branch selects the NDays options. Checking a button raises its handler, which
        /// recomputes that bound and writes _value.
        /// </summary>
        private void _updateControls() {
            if (!Value.Start.HasValue) {
                radioButtonIntervalStart_Unlimited.Checked = true;
            } else {
                // Loaded before any radio button is checked, so the CustomDate handler, if
                // reached, reads this date rather than an earlier one. The assignment also raises
                // the editor's own handler, which sets the start from this date.
                dateEditIntervalStart_CustomDate.EditValue = Value.Start;

                // Order matters when several tests hold for the same date: the earlier and wider
                // unit is chosen.
                if (PeriodHelper.IsBeginOfYear(Value.Start, WorkingDate))
                    radioButtonIntervalStart_BeginOfYear.Checked = true;
                else if (PeriodHelper.IsBeginOfQuarter(Value.Start, WorkingDate))
                    radioButtonIntervalStart_BeginOfQuarter.Checked = true;
                else if (PeriodHelper.IsBeginOfMonth(Value.Start, WorkingDate))
                    radioButtonIntervalStart_BeginOfMonth.Checked = true;
                else if (PeriodHelper.IsBeginOfWeek(Value.Start, WorkingDate))
                    radioButtonIntervalStart_BeginOfWeek.Checked = true;
                else if (PeriodHelper.IsBeginOfDay(Value.Start, WorkingDate))
                    radioButtonIntervalStart_BeginOfDay.Checked = true;
                else
                    radioButtonIntervalStart_CustomDate.Checked = true;
            }

            // The end bound mirrors the start. Null gives Unlimited; otherwise the tests run from
            // end of year down to end of day against WorkingDate, with CustomDate as the fallback.
            if (!Value.End.HasValue) {
                radioButtonIntervalEnd_Unlimited.Checked = true;
            } else {
                // Loaded before any end radio button is checked, for the same reason as the start
                // editor above.
                dateEditIntervalEnd_CustomDate.EditValue = Value.End;

                if (PeriodHelper.IsEndOfYear(Value.End, WorkingDate))
                    radioButtonIntervalEnd_EndOfYear.Checked = true;
                else if (PeriodHelper.IsEndOfQuarter(Value.End, WorkingDate))
                    radioButtonIntervalEnd_EndOfQuarter.Checked = true;
                else if (PeriodHelper.IsEndOfMonth(Value.End, WorkingDate))
                    radioButtonIntervalEnd_EndOfMonth.Checked = true;
                else if (PeriodHelper.IsEndOfWeek(Value.End, WorkingDate))
                    radioButtonIntervalEnd_EndOfWeek.Checked = true;
                else if (PeriodHelper.IsEndOfDay(Value.End, WorkingDate))
                    radioButtonIntervalEnd_EndOfDay.Checked = true;
                else
                    radioButtonIntervalEnd_CustomDate.Checked = true;
            }
        }

        /// <summary>
        /// Internal Current date.
        /// </summary>
        DateTime? CurrentDate { get; set; }

        /// <summary>
        /// Selects the Period option that matches Value, using each bound's own date as the
        /// reference. It tries Year, then Quarter, then Month, then Day, where Day means equal
        /// start and end. When a bound is null or no test holds, nothing is checked and the current
        /// Period selection stays. The From/To editors are loaded whenever their bound exists.
        /// </summary>
        void _updateControls2() {
            if (Value.Start.HasValue) {
                // These assignments raise the From/To handlers. Each handler rebuilds Value with
                // one side replaced, and the setter returns early when the result equals the
                // current period.
                dateEditCustomDate_From.DateTime = (Value.Start.Value);
            }

            if (Value.End.HasValue) {
                dateEditCustomDate_To.DateTime = (Value.End.Value);
            }

            // Unlike _updateControls, the reference date passed to the helpers is the bound
            // itself, so this match does not depend on WorkingDate.
            if ((Value.Start.HasValue)
                && (Value.End.HasValue)
                && (PeriodHelper.IsBeginOfYear(Value.Start, Value.Start.Value))
                && (PeriodHelper.IsEndOfYear(Value.End, Value.End.Value))) {
                // No flag is set here: the Year handler rebuilds Value from spinEditPeriod_Year.
                radioButtonPeriod_Year.Checked = true;
            } else if ((Value.Start.HasValue)
                && (Value.End.HasValue)
                && (PeriodHelper.IsBeginOfQuarter(Value.Start, Value.Start.Value))
                && (PeriodHelper.IsEndOfQuarter(Value.End, Value.End.Value))) {
                // The flag makes the Quarter handler skip rebuilding Value from
                // spinEditPeriod_Quarter, which may hold another quarter. The handler then only
                // updates which editors are enabled.
                _controlOpening = true;
                radioButtonPeriod_Quarter.Checked = true;
                _controlOpening = false;
            } else if ((Value.Start.HasValue)
                && (Value.End.HasValue)
                && (PeriodHelper.IsBeginOfMonth(Value.Start, Value.Start.Value))
                && (PeriodHelper.IsEndOfMonth(Value.End, Value.End.Value))) {
                // Same reason as for Quarter: without the flag, the Month handler would rebuild
                // Value from the year and Tag month in spinEditPeriod_Month.
                _controlOpening = true;
                radioButtonPeriod_Month.Checked = true;
                _controlOpening = false;
            } else if ((Value.Start.HasValue)
                && (Value.End.HasValue)
                && (Value.Start.Value == Value.End.Value)) {
                // No flag is set here: the Day handler rebuilds Value from dateEditPeriod_Day and
                // the three From flags.
                radioButtonPeriod_Day.Checked = true;
            }
        }

        /// <summary>
        /// Set around code that fills Period editors. While it is true: the Quarter and Month radio
        /// handlers skip rebuilding Value; the month Changing handler keeps the given year and Tag
        /// month instead of treating the change as a spin step; and the month Changed handler
        /// rebuilds Value, which it does nothing about otherwise.
        /// </summary>
        bool _controlOpening;
        bool spinEditPeriod_Month_EditValueChanging_firstTime = true; // Click on up/down invokes both events
        /// <summary>
        /// While true, the three From check box handlers return at once. It is set while one of
        /// them clears the other two, and for the whole of _SetWorkingPeriod.
        /// </summary>
        private bool _customCheckEditPeriodChange;
        /// <summary>
        /// Backing store for Value. Interval handlers write it directly and then call
        /// OnValueChanged. This skips the setter's equality check, handler re-attach and control
        /// refresh, so the radio button just picked is not re-derived from the dates.
        /// </summary>
        private PeriodStruct _value;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private Container components;

        /// <summary>
        /// PeriodControl constructor
        /// </summary>
        public PeriodControl() {
            // Initial work working date
            WorkingDate = DateTime.Today;

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Disables the Period editors, then resets the Interval page to Unlimited on both
            // sides with an empty Value. The radio assignments in it run before this constructor
            // attaches the handlers at its end. WorkingDate is already today at this point.
            _DisableAllOnPeriodPage();
            _DisableAllOnIntervalPage();
            // Localization runs after InitializeComponent, so the localizer strings win over the
            // resource captions.
            _LocalizeResources();
            // Default page
            tabbedControlGroup1.SelectedTabPageIndex = 0;

            // Subscribe events
            SubscribeEvents();
        }

        /// <summary>
        /// Subscribe to relevant events
        /// </summary>
        void SubscribeEvents() {
            // Each handler listed here must also be listed in UnsubscribeEvents. The Value setter
            // and the tab change handler call the two methods as a pair, so a handler missing from
            // the unsubscribe list would be added once more on each call.
            checkEditPeriod_FromQuarter.CheckedChanged += checkEditPeriod_FromQuarter_CheckedChanged;
            checkEditPeriod_FromMonth.CheckedChanged += checkEditPeriod_FromMonth_CheckedChanged;
            dateEditCustomDate_To.EditValueChanged += dateEditCustomDate_To_EditValueChanged;
            spinEditPeriod_Month.EditValueChanged += spinEditPeriod_Month_EditValueChanged;
            // The month and quarter spinners handle both events. Changing corrects the pending
            // value before it is applied; Changed reacts after it is applied.
            spinEditPeriod_Month.EditValueChanging += spinEditPeriod_Month_EditValueChanging;
            spinEditPeriod_Quarter.EditValueChanged += spinEditPeriod_Quarter_EditValueChanged;
            spinEditPeriod_Quarter.EditValueChanging += spinEditPeriod_Quarter_EditValueChanging;
            radioButtonPeriod_Custom.CheckedChanged += radioButtonPeriod_Custom_CheckedChanged;
            radioButtonPeriod_Day.CheckedChanged += radioButtonPeriod_Day_CheckedChanged;
            radioButtonPeriod_Month.CheckedChanged += radioButtonPeriod_Month_CheckedChanged;
            radioButtonPeriod_Quarter.CheckedChanged += radioButtonPeriod_Quarter_CheckedChanged;
            checkEditWorkingPeriod.CheckedChanged += checkEditWorkingPeriod_CheckedChanged;
            radioButtonPeriod_Year.CheckedChanged += radioButtonPeriod_Year_CheckedChanged;
            spinEditPeriod_Year.EditValueChanged += spinEditPeriod_Year_EditValueChanged;
            dateEditCustomDate_From.EditValueChanged += dateEditCustomDate_From_EditValueChanged;
            checkEditPeriod_FromYear.CheckedChanged += checkEditPeriod_FromYear_CheckedChanged;
            dateEditPeriod_Day.EditValueChanged += dateEditPeriod_Day_EditValueChanged;
            radioButtonIntervalEnd_CustomDate.CheckedChanged += radioButtonIntervalEnd_CustomDate_CheckedChanged;
            radioButtonIntervalEnd_EndOfDay.CheckedChanged += radioButtonIntervalEnd_EndOfDay_CheckedChanged;
            radioButtonIntervalEnd_EndOfWeek.CheckedChanged += radioButtonIntervalEnd_EndOfWeek_CheckedChanged;
            radioButtonIntervalEnd_EndOfMonth.CheckedChanged += radioButtonIntervalEnd_EndOfMonth_CheckedChanged;
            radioButtonIntervalEnd_EndOfQuarter.CheckedChanged += radioButtonIntervalEnd_EndOfQuarter_CheckedChanged;
            radioButtonIntervalEnd_EndOfYear.CheckedChanged += radioButtonIntervalEnd_EndOfYear_CheckedChanged;
            radioButtonIntervalEnd_NDays.CheckedChanged += radioButtonIntervalEnd_NDays_CheckedChanged;
            radioButtonIntervalEnd_Unlimited.CheckedChanged += radioButtonIntervalEnd_Unlimited_CheckedChanged;
            dateEditIntervalEnd_CustomDate.EditValueChanged += dateEditIntervalEnd_CustomDate_EditValueChanged;
            spinEditInterval_NDaysAfterWorkDate.EditValueChanged += spinEditInterval_NDaysAfterWorkDate_EditValueChanged;
            radioButtonIntervalStart_CustomDate.CheckedChanged += radioButtonIntervalStart_CustomDate_CheckedChanged;
            radioButtonIntervalStart_BeginOfDay.CheckedChanged += radioButtonIntervalStart_BeginOfDay_CheckedChanged;
            radioButtonIntervalStart_BeginOfWeek.CheckedChanged += radioButtonIntervalStart_BeginOfWeek_CheckedChanged;
            radioButtonIntervalStart_BeginOfMonth.CheckedChanged += radioButtonIntervalStart_BeginOfMonth_CheckedChanged;
            radioButtonIntervalStart_BeginOfQuarter.CheckedChanged += radioButtonIntervalStart_BeginOfQuarter_CheckedChanged;
            radioButtonIntervalStart_BeginOfYear.CheckedChanged += radioButtonIntervalStart_BeginOfYear_CheckedChanged;
            spinEditInterval_NDaysBeforeWorkDate.EditValueChanged += spinEditInterval_NDaysBeforeWorkDate_EditValueChanged;
            dateEditIntervalStart_CustomDate.EditValueChanged += dateEditIntervalStart_CustomDate_EditValueChanged;
            radioButtonIntervalStart_Unlimited.CheckedChanged += radioButtonIntervalStart_Unlimited_CheckedChanged;
            radioButtonIntervalStart_NDays.CheckedChanged += radioButtonIntervalStart_NDays_CheckedChanged;
        }

        /// <summary>
        /// Unsubscribe events.
        /// </summary>
        void UnsubscribeEvents() {
            // Mirror of SubscribeEvents. Removing a handler that is not attached has no effect, so
            // this can run before the first subscription.
            checkEditPeriod_FromQuarter.CheckedChanged -= checkEditPeriod_FromQuarter_CheckedChanged;
            checkEditPeriod_FromMonth.CheckedChanged -= checkEditPeriod_FromMonth_CheckedChanged;
            dateEditCustomDate_To.EditValueChanged -= dateEditCustomDate_To_EditValueChanged;
            spinEditPeriod_Month.EditValueChanged -= spinEditPeriod_Month_EditValueChanged;
            spinEditPeriod_Month.EditValueChanging -= spinEditPeriod_Month_EditValueChanging;
            spinEditPeriod_Quarter.EditValueChanged -= spinEditPeriod_Quarter_EditValueChanged;
            spinEditPeriod_Quarter.EditValueChanging -= spinEditPeriod_Quarter_EditValueChanging;
            radioButtonPeriod_Custom.CheckedChanged -= radioButtonPeriod_Custom_CheckedChanged;
            radioButtonPeriod_Day.CheckedChanged -= radioButtonPeriod_Day_CheckedChanged;
            radioButtonPeriod_Month.CheckedChanged -= radioButtonPeriod_Month_CheckedChanged;
            radioButtonPeriod_Quarter.CheckedChanged -= radioButtonPeriod_Quarter_CheckedChanged;
            checkEditWorkingPeriod.CheckedChanged -= checkEditWorkingPeriod_CheckedChanged;
            radioButtonPeriod_Year.CheckedChanged -= radioButtonPeriod_Year_CheckedChanged;
            spinEditPeriod_Year.EditValueChanged -= spinEditPeriod_Year_EditValueChanged;
            dateEditCustomDate_From.EditValueChanged -= dateEditCustomDate_From_EditValueChanged;
            checkEditPeriod_FromYear.CheckedChanged -= checkEditPeriod_FromYear_CheckedChanged;
            dateEditPeriod_Day.EditValueChanged -= dateEditPeriod_Day_EditValueChanged;
            radioButtonIntervalEnd_CustomDate.CheckedChanged -= radioButtonIntervalEnd_CustomDate_CheckedChanged;
            radioButtonIntervalEnd_EndOfDay.CheckedChanged -= radioButtonIntervalEnd_EndOfDay_CheckedChanged;
            radioButtonIntervalEnd_EndOfWeek.CheckedChanged -= radioButtonIntervalEnd_EndOfWeek_CheckedChanged;
            radioButtonIntervalEnd_EndOfMonth.CheckedChanged -= radioButtonIntervalEnd_EndOfMonth_CheckedChanged;
            radioButtonIntervalEnd_EndOfQuarter.CheckedChanged -= radioButtonIntervalEnd_EndOfQuarter_CheckedChanged;
            radioButtonIntervalEnd_EndOfYear.CheckedChanged -= radioButtonIntervalEnd_EndOfYear_CheckedChanged;
            radioButtonIntervalEnd_NDays.CheckedChanged -= radioButtonIntervalEnd_NDays_CheckedChanged;
            radioButtonIntervalEnd_Unlimited.CheckedChanged -= radioButtonIntervalEnd_Unlimited_CheckedChanged;
            dateEditIntervalEnd_CustomDate.EditValueChanged -= dateEditIntervalEnd_CustomDate_EditValueChanged;
            spinEditInterval_NDaysAfterWorkDate.EditValueChanged -= spinEditInterval_NDaysAfterWorkDate_EditValueChanged;
            radioButtonIntervalStart_CustomDate.CheckedChanged -= radioButtonIntervalStart_CustomDate_CheckedChanged;
            radioButtonIntervalStart_BeginOfDay.CheckedChanged -= radioButtonIntervalStart_BeginOfDay_CheckedChanged;
            radioButtonIntervalStart_BeginOfWeek.CheckedChanged -= radioButtonIntervalStart_BeginOfWeek_CheckedChanged;
            radioButtonIntervalStart_BeginOfMonth.CheckedChanged -= radioButtonIntervalStart_BeginOfMonth_CheckedChanged;
            radioButtonIntervalStart_BeginOfQuarter.CheckedChanged -= radioButtonIntervalStart_BeginOfQuarter_CheckedChanged;
            radioButtonIntervalStart_BeginOfYear.CheckedChanged -= radioButtonIntervalStart_BeginOfYear_CheckedChanged;
            spinEditInterval_NDaysBeforeWorkDate.EditValueChanged -= spinEditInterval_NDaysBeforeWorkDate_EditValueChanged;
            dateEditIntervalStart_CustomDate.EditValueChanged -= dateEditIntervalStart_CustomDate_EditValueChanged;
            radioButtonIntervalStart_Unlimited.CheckedChanged -= radioButtonIntervalStart_Unlimited_CheckedChanged;
            radioButtonIntervalStart_NDays.CheckedChanged -= radioButtonIntervalStart_NDays_CheckedChanged;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Unsubscribe events
            if (disposing) {
                // The tab handler is attached in InitializeComponent, not in SubscribeEvents, so
                // it is detached here on its own.
                tabbedControlGroup1.SelectedPageChanged -= tabbedControlGroup1_SelectedPageChanged;
                if (components != null) {
                    components.Dispose();
                }
            }

            // The base class is disposed for both values of disposing.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodControl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.spinEditInterval_NDaysBeforeWorkDate = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditIntervalStart_CustomDate = new DevExpress.XtraEditors.DateEdit();
            this.radioButtonIntervalStart_Unlimited = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalStart_NDays = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalStart_BeginOfYear = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalStart_BeginOfQuarter = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalStart_BeginOfMonth = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalStart_BeginOfWeek = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalStart_BeginOfDay = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalStart_CustomDate = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.spinEditInterval_NDaysAfterWorkDate = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditIntervalEnd_CustomDate = new DevExpress.XtraEditors.DateEdit();
            this.radioButtonIntervalEnd_Unlimited = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalEnd_NDays = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalEnd_EndOfYear = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalEnd_EndOfQuarter = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalEnd_EndOfMonth = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalEnd_EndOfWeek = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalEnd_EndOfDay = new System.Windows.Forms.RadioButton();
            this.radioButtonIntervalEnd_CustomDate = new System.Windows.Forms.RadioButton();
            this.dateEditPeriod_Day = new DevExpress.XtraEditors.DateEdit();
            this.checkEditPeriod_FromYear = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.dateEditCustomDate_From = new DevExpress.XtraEditors.DateEdit();
            this.spinEditPeriod_Year = new DevExpress.XtraEditors.SpinEdit();
            this.radioButtonPeriod_Year = new System.Windows.Forms.RadioButton();
            this.checkEditWorkingPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.radioButtonPeriod_Quarter = new System.Windows.Forms.RadioButton();
            this.radioButtonPeriod_Month = new System.Windows.Forms.RadioButton();
            this.radioButtonPeriod_Day = new System.Windows.Forms.RadioButton();
            this.radioButtonPeriod_Custom = new System.Windows.Forms.RadioButton();
            this.spinEditPeriod_Quarter = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPeriod_Month = new DevExpress.XtraEditors.SpinEdit();
            this.dateEditCustomDate_To = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.checkEditPeriod_FromMonth = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPeriod_FromQuarter = new DevExpress.XtraEditors.CheckEdit();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.checkEditUseByDefault = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupInterval = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPeriod = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterval_NDaysBeforeWorkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIntervalStart_CustomDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIntervalStart_CustomDate.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterval_NDaysAfterWorkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIntervalEnd_CustomDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIntervalEnd_CustomDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod_Day.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod_Day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPeriod_FromYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomDate_From.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomDate_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriod_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWorkingPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriod_Quarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriod_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomDate_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomDate_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPeriod_FromMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPeriod_FromQuarter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseByDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.spinEditInterval_NDaysBeforeWorkDate);
            this.groupBox1.Controls.Add(this.dateEditIntervalStart_CustomDate);
            this.groupBox1.Controls.Add(this.radioButtonIntervalStart_Unlimited);
            this.groupBox1.Controls.Add(this.radioButtonIntervalStart_NDays);
            this.groupBox1.Controls.Add(this.radioButtonIntervalStart_BeginOfYear);
            this.groupBox1.Controls.Add(this.radioButtonIntervalStart_BeginOfQuarter);
            this.groupBox1.Controls.Add(this.radioButtonIntervalStart_BeginOfMonth);
            this.groupBox1.Controls.Add(this.radioButtonIntervalStart_BeginOfWeek);
            this.groupBox1.Controls.Add(this.radioButtonIntervalStart_BeginOfDay);
            this.groupBox1.Controls.Add(this.radioButtonIntervalStart_CustomDate);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // spinEditInterval_NDaysBeforeWorkDate
            // 
            resources.ApplyResources(this.spinEditInterval_NDaysBeforeWorkDate, "spinEditInterval_NDaysBeforeWorkDate");
            this.spinEditInterval_NDaysBeforeWorkDate.Name = "spinEditInterval_NDaysBeforeWorkDate";
            this.spinEditInterval_NDaysBeforeWorkDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditInterval_NDaysBeforeWorkDate.Properties.IsFloatValue = false;
            this.spinEditInterval_NDaysBeforeWorkDate.Properties.Mask.EditMask = resources.GetString("spinEditInterval_NDaysBeforeWorkDate.Properties.Mask.EditMask");
            // 
            // dateEditIntervalStart_CustomDate
            // 
            resources.ApplyResources(this.dateEditIntervalStart_CustomDate, "dateEditIntervalStart_CustomDate");
            this.dateEditIntervalStart_CustomDate.Name = "dateEditIntervalStart_CustomDate";
            this.dateEditIntervalStart_CustomDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIntervalStart_CustomDate.Properties.Buttons"))), ((System.Drawing.Image)(resources.GetObject("dateEditIntervalStart_CustomDate.Properties.Buttons1"))), ((DevExpress.Utils.SuperToolTip)(null)))});
            this.dateEditIntervalStart_CustomDate.Properties.Mask.EditMask = resources.GetString("dateEditIntervalStart_CustomDate.Properties.Mask.EditMask");
            this.dateEditIntervalStart_CustomDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditIntervalStart_CustomDate.Properties.Mask.MaskType")));
            this.dateEditIntervalStart_CustomDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // radioButtonIntervalStart_Unlimited
            // 
            resources.ApplyResources(this.radioButtonIntervalStart_Unlimited, "radioButtonIntervalStart_Unlimited");
            this.radioButtonIntervalStart_Unlimited.Name = "radioButtonIntervalStart_Unlimited";
            // 
            // radioButtonIntervalStart_NDays
            // 
            resources.ApplyResources(this.radioButtonIntervalStart_NDays, "radioButtonIntervalStart_NDays");
            this.radioButtonIntervalStart_NDays.Name = "radioButtonIntervalStart_NDays";
            // 
            // radioButtonIntervalStart_BeginOfYear
            // 
            resources.ApplyResources(this.radioButtonIntervalStart_BeginOfYear, "radioButtonIntervalStart_BeginOfYear");
            this.radioButtonIntervalStart_BeginOfYear.Name = "radioButtonIntervalStart_BeginOfYear";
            // 
            // radioButtonIntervalStart_BeginOfQuarter
            // 
            resources.ApplyResources(this.radioButtonIntervalStart_BeginOfQuarter, "radioButtonIntervalStart_BeginOfQuarter");
            this.radioButtonIntervalStart_BeginOfQuarter.Name = "radioButtonIntervalStart_BeginOfQuarter";
            // 
            // radioButtonIntervalStart_BeginOfMonth
            // 
            resources.ApplyResources(this.radioButtonIntervalStart_BeginOfMonth, "radioButtonIntervalStart_BeginOfMonth");
            this.radioButtonIntervalStart_BeginOfMonth.Name = "radioButtonIntervalStart_BeginOfMonth";
            // 
            // radioButtonIntervalStart_BeginOfWeek
            // 
            resources.ApplyResources(this.radioButtonIntervalStart_BeginOfWeek, "radioButtonIntervalStart_BeginOfWeek");
            this.radioButtonIntervalStart_BeginOfWeek.Name = "radioButtonIntervalStart_BeginOfWeek";
            // 
            // radioButtonIntervalStart_BeginOfDay
            // 
            resources.ApplyResources(this.radioButtonIntervalStart_BeginOfDay, "radioButtonIntervalStart_BeginOfDay");
            this.radioButtonIntervalStart_BeginOfDay.Name = "radioButtonIntervalStart_BeginOfDay";
            // 
            // radioButtonIntervalStart_CustomDate
            // 
            resources.ApplyResources(this.radioButtonIntervalStart_CustomDate, "radioButtonIntervalStart_CustomDate");
            this.radioButtonIntervalStart_CustomDate.Name = "radioButtonIntervalStart_CustomDate";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.spinEditInterval_NDaysAfterWorkDate);
            this.groupBox2.Controls.Add(this.dateEditIntervalEnd_CustomDate);
            this.groupBox2.Controls.Add(this.radioButtonIntervalEnd_Unlimited);
            this.groupBox2.Controls.Add(this.radioButtonIntervalEnd_NDays);
            this.groupBox2.Controls.Add(this.radioButtonIntervalEnd_EndOfYear);
            this.groupBox2.Controls.Add(this.radioButtonIntervalEnd_EndOfQuarter);
            this.groupBox2.Controls.Add(this.radioButtonIntervalEnd_EndOfMonth);
            this.groupBox2.Controls.Add(this.radioButtonIntervalEnd_EndOfWeek);
            this.groupBox2.Controls.Add(this.radioButtonIntervalEnd_EndOfDay);
            this.groupBox2.Controls.Add(this.radioButtonIntervalEnd_CustomDate);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // spinEditInterval_NDaysAfterWorkDate
            // 
            resources.ApplyResources(this.spinEditInterval_NDaysAfterWorkDate, "spinEditInterval_NDaysAfterWorkDate");
            this.spinEditInterval_NDaysAfterWorkDate.Name = "spinEditInterval_NDaysAfterWorkDate";
            this.spinEditInterval_NDaysAfterWorkDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditInterval_NDaysAfterWorkDate.Properties.IsFloatValue = false;
            this.spinEditInterval_NDaysAfterWorkDate.Properties.Mask.EditMask = resources.GetString("spinEditInterval_NDaysAfterWorkDate.Properties.Mask.EditMask");
            // 
            // dateEditIntervalEnd_CustomDate
            // 
            resources.ApplyResources(this.dateEditIntervalEnd_CustomDate, "dateEditIntervalEnd_CustomDate");
            this.dateEditIntervalEnd_CustomDate.Name = "dateEditIntervalEnd_CustomDate";
            this.dateEditIntervalEnd_CustomDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIntervalEnd_CustomDate.Properties.Buttons"))), ((System.Drawing.Image)(resources.GetObject("dateEditIntervalEnd_CustomDate.Properties.Buttons1"))), ((DevExpress.Utils.SuperToolTip)(null)))});
            this.dateEditIntervalEnd_CustomDate.Properties.Mask.EditMask = resources.GetString("dateEditIntervalEnd_CustomDate.Properties.Mask.EditMask");
            this.dateEditIntervalEnd_CustomDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditIntervalEnd_CustomDate.Properties.Mask.MaskType")));
            this.dateEditIntervalEnd_CustomDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // radioButtonIntervalEnd_Unlimited
            // 
            resources.ApplyResources(this.radioButtonIntervalEnd_Unlimited, "radioButtonIntervalEnd_Unlimited");
            this.radioButtonIntervalEnd_Unlimited.Name = "radioButtonIntervalEnd_Unlimited";
            // 
            // radioButtonIntervalEnd_NDays
            // 
            resources.ApplyResources(this.radioButtonIntervalEnd_NDays, "radioButtonIntervalEnd_NDays");
            this.radioButtonIntervalEnd_NDays.Name = "radioButtonIntervalEnd_NDays";
            // 
            // radioButtonIntervalEnd_EndOfYear
            // 
            resources.ApplyResources(this.radioButtonIntervalEnd_EndOfYear, "radioButtonIntervalEnd_EndOfYear");
            this.radioButtonIntervalEnd_EndOfYear.Name = "radioButtonIntervalEnd_EndOfYear";
            // 
            // radioButtonIntervalEnd_EndOfQuarter
            // 
            resources.ApplyResources(this.radioButtonIntervalEnd_EndOfQuarter, "radioButtonIntervalEnd_EndOfQuarter");
            this.radioButtonIntervalEnd_EndOfQuarter.Name = "radioButtonIntervalEnd_EndOfQuarter";
            // 
            // radioButtonIntervalEnd_EndOfMonth
            // 
            resources.ApplyResources(this.radioButtonIntervalEnd_EndOfMonth, "radioButtonIntervalEnd_EndOfMonth");
            this.radioButtonIntervalEnd_EndOfMonth.Name = "radioButtonIntervalEnd_EndOfMonth";
            // 
            // radioButtonIntervalEnd_EndOfWeek
            // 
            resources.ApplyResources(this.radioButtonIntervalEnd_EndOfWeek, "radioButtonIntervalEnd_EndOfWeek");
            this.radioButtonIntervalEnd_EndOfWeek.Name = "radioButtonIntervalEnd_EndOfWeek";
            // 
            // radioButtonIntervalEnd_EndOfDay
            // 
            resources.ApplyResources(this.radioButtonIntervalEnd_EndOfDay, "radioButtonIntervalEnd_EndOfDay");
            this.radioButtonIntervalEnd_EndOfDay.Name = "radioButtonIntervalEnd_EndOfDay";
            // 
            // radioButtonIntervalEnd_CustomDate
            // 
            resources.ApplyResources(this.radioButtonIntervalEnd_CustomDate, "radioButtonIntervalEnd_CustomDate");
            this.radioButtonIntervalEnd_CustomDate.Name = "radioButtonIntervalEnd_CustomDate";
            // 
            // dateEditPeriod_Day
            // 
            resources.ApplyResources(this.dateEditPeriod_Day, "dateEditPeriod_Day");
            this.dateEditPeriod_Day.Name = "dateEditPeriod_Day";
            this.dateEditPeriod_Day.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPeriod_Day.Properties.Buttons"))), ((System.Drawing.Image)(resources.GetObject("dateEditPeriod_Day.Properties.Buttons1"))), ((DevExpress.Utils.SuperToolTip)(null)))});
            this.dateEditPeriod_Day.Properties.Mask.EditMask = resources.GetString("dateEditPeriod_Day.Properties.Mask.EditMask");
            this.dateEditPeriod_Day.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditPeriod_Day.Properties.Mask.MaskType")));
            this.dateEditPeriod_Day.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // checkEditPeriod_FromYear
            // 
            resources.ApplyResources(this.checkEditPeriod_FromYear, "checkEditPeriod_FromYear");
            this.checkEditPeriod_FromYear.Name = "checkEditPeriod_FromYear";
            this.checkEditPeriod_FromYear.Properties.Caption = resources.GetString("checkEditPeriod_FromYear.Properties.Caption");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // dateEditCustomDate_From
            // 
            resources.ApplyResources(this.dateEditCustomDate_From, "dateEditCustomDate_From");
            this.dateEditCustomDate_From.Name = "dateEditCustomDate_From";
            this.dateEditCustomDate_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditCustomDate_From.Properties.Buttons"))), ((System.Drawing.Image)(resources.GetObject("dateEditCustomDate_From.Properties.Buttons1"))), ((DevExpress.Utils.SuperToolTip)(null)))});
            this.dateEditCustomDate_From.Properties.Mask.EditMask = resources.GetString("dateEditCustomDate_From.Properties.Mask.EditMask");
            this.dateEditCustomDate_From.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditCustomDate_From.Properties.Mask.MaskType")));
            this.dateEditCustomDate_From.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // spinEditPeriod_Year
            // 
            resources.ApplyResources(this.spinEditPeriod_Year, "spinEditPeriod_Year");
            this.spinEditPeriod_Year.Name = "spinEditPeriod_Year";
            this.spinEditPeriod_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPeriod_Year.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPeriod_Year.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPeriod_Year.Properties.IsFloatValue = false;
            this.spinEditPeriod_Year.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditPeriod_Year.Properties.Mask.MaskType")));
            this.spinEditPeriod_Year.Properties.MaxLength = 4;
            this.spinEditPeriod_Year.Properties.MaxValue = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.spinEditPeriod_Year.Properties.MinValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            // 
            // radioButtonPeriod_Year
            // 
            resources.ApplyResources(this.radioButtonPeriod_Year, "radioButtonPeriod_Year");
            this.radioButtonPeriod_Year.Name = "radioButtonPeriod_Year";
            // 
            // checkEditWorkingPeriod
            // 
            resources.ApplyResources(this.checkEditWorkingPeriod, "checkEditWorkingPeriod");
            this.checkEditWorkingPeriod.Name = "checkEditWorkingPeriod";
            this.checkEditWorkingPeriod.Properties.Caption = resources.GetString("checkEditWorkingPeriod.Properties.Caption");
            // 
            // radioButtonPeriod_Quarter
            // 
            resources.ApplyResources(this.radioButtonPeriod_Quarter, "radioButtonPeriod_Quarter");
            this.radioButtonPeriod_Quarter.Name = "radioButtonPeriod_Quarter";
            // 
            // radioButtonPeriod_Month
            // 
            resources.ApplyResources(this.radioButtonPeriod_Month, "radioButtonPeriod_Month");
            this.radioButtonPeriod_Month.Name = "radioButtonPeriod_Month";
            // 
            // radioButtonPeriod_Day
            // 
            resources.ApplyResources(this.radioButtonPeriod_Day, "radioButtonPeriod_Day");
            this.radioButtonPeriod_Day.Name = "radioButtonPeriod_Day";
            // 
            // radioButtonPeriod_Custom
            // 
            resources.ApplyResources(this.radioButtonPeriod_Custom, "radioButtonPeriod_Custom");
            this.radioButtonPeriod_Custom.Name = "radioButtonPeriod_Custom";
            // 
            // spinEditPeriod_Quarter
            // 
            resources.ApplyResources(this.spinEditPeriod_Quarter, "spinEditPeriod_Quarter");
            this.spinEditPeriod_Quarter.Name = "spinEditPeriod_Quarter";
            this.spinEditPeriod_Quarter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPeriod_Quarter.Properties.DisplayFormat.FormatString = "0 quarter 0000";
            this.spinEditPeriod_Quarter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPeriod_Quarter.Properties.EditFormat.FormatString = "0 quarter 0000";
            this.spinEditPeriod_Quarter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPeriod_Quarter.Properties.Increment = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditPeriod_Quarter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditPeriod_Quarter.Properties.Mask.MaskType")));
            this.spinEditPeriod_Quarter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // spinEditPeriod_Month
            // 
            resources.ApplyResources(this.spinEditPeriod_Month, "spinEditPeriod_Month");
            this.spinEditPeriod_Month.Name = "spinEditPeriod_Month";
            this.spinEditPeriod_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPeriod_Month.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPeriod_Month.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPeriod_Month.Properties.IsFloatValue = false;
            this.spinEditPeriod_Month.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditPeriod_Month.Properties.Mask.MaskType")));
            this.spinEditPeriod_Month.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // dateEditCustomDate_To
            // 
            resources.ApplyResources(this.dateEditCustomDate_To, "dateEditCustomDate_To");
            this.dateEditCustomDate_To.Name = "dateEditCustomDate_To";
            this.dateEditCustomDate_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditCustomDate_To.Properties.Buttons"))), ((System.Drawing.Image)(resources.GetObject("dateEditCustomDate_To.Properties.Buttons1"))), ((DevExpress.Utils.SuperToolTip)(null)))});
            this.dateEditCustomDate_To.Properties.Mask.EditMask = resources.GetString("dateEditCustomDate_To.Properties.Mask.EditMask");
            this.dateEditCustomDate_To.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditCustomDate_To.Properties.Mask.MaskType")));
            this.dateEditCustomDate_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // checkEditPeriod_FromMonth
            // 
            resources.ApplyResources(this.checkEditPeriod_FromMonth, "checkEditPeriod_FromMonth");
            this.checkEditPeriod_FromMonth.Name = "checkEditPeriod_FromMonth";
            this.checkEditPeriod_FromMonth.Properties.Caption = resources.GetString("checkEditPeriod_FromMonth.Properties.Caption");
            // 
            // checkEditPeriod_FromQuarter
            // 
            resources.ApplyResources(this.checkEditPeriod_FromQuarter, "checkEditPeriod_FromQuarter");
            this.checkEditPeriod_FromQuarter.Name = "checkEditPeriod_FromQuarter";
            this.checkEditPeriod_FromQuarter.Properties.Caption = resources.GetString("checkEditPeriod_FromQuarter.Properties.Caption");
            // 
            // labelPeriod
            // 
            resources.ApplyResources(this.labelPeriod, "labelPeriod");
            this.labelPeriod.Name = "labelPeriod";
            // 
            // checkEditUseByDefault
            // 
            resources.ApplyResources(this.checkEditUseByDefault, "checkEditUseByDefault");
            this.checkEditUseByDefault.Name = "checkEditUseByDefault";
            this.checkEditUseByDefault.Properties.Caption = resources.GetString("checkEditUseByDefault.Properties.Caption");
            this.checkEditUseByDefault.StyleController = this.layoutControl1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.labelPeriod);
            this.layoutControl1.Controls.Add(this.checkEditUseByDefault);
            this.layoutControl1.Controls.Add(this.groupBox1);
            this.layoutControl1.Controls.Add(this.groupBox2);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkEditPeriod_FromMonth);
            this.panel1.Controls.Add(this.checkEditPeriod_FromQuarter);
            this.panel1.Controls.Add(this.dateEditPeriod_Day);
            this.panel1.Controls.Add(this.checkEditPeriod_FromYear);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dateEditCustomDate_From);
            this.panel1.Controls.Add(this.spinEditPeriod_Year);
            this.panel1.Controls.Add(this.radioButtonPeriod_Year);
            this.panel1.Controls.Add(this.checkEditWorkingPeriod);
            this.panel1.Controls.Add(this.radioButtonPeriod_Quarter);
            this.panel1.Controls.Add(this.radioButtonPeriod_Month);
            this.panel1.Controls.Add(this.radioButtonPeriod_Day);
            this.panel1.Controls.Add(this.radioButtonPeriod_Custom);
            this.panel1.Controls.Add(this.spinEditPeriod_Quarter);
            this.panel1.Controls.Add(this.spinEditPeriod_Month);
            this.panel1.Controls.Add(this.dateEditCustomDate_To);
            this.panel1.Controls.Add(this.label4);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEditUseByDefault;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 293);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(368, 30);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(368, 300);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            resources.ApplyResources(this.tabbedControlGroup1, "tabbedControlGroup1");
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 31);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupInterval;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(368, 269);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupInterval,
            this.layoutControlGroupPeriod});
            this.tabbedControlGroup1.SelectedPageChanged += tabbedControlGroup1_SelectedPageChanged;
            // 
            // layoutControlGroupInterval
            // 
            resources.ApplyResources(this.layoutControlGroupInterval, "layoutControlGroupInterval");
            this.layoutControlGroupInterval.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroupInterval.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupInterval.Name = "layoutControlGroupInterval";
            this.layoutControlGroupInterval.Size = new System.Drawing.Size(347, 226);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupBox1;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(175, 226);
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupBox2;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(175, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(172, 226);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupPeriod
            // 
            resources.ApplyResources(this.layoutControlGroupPeriod, "layoutControlGroupPeriod");
            this.layoutControlGroupPeriod.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupPeriod.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPeriod.Name = "layoutControlGroupPeriod";
            this.layoutControlGroupPeriod.Size = new System.Drawing.Size(347, 226);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panel1;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(347, 226);
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelPeriod;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(368, 31);
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // PeriodControl
            // 
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(368, 300);
            this.Name = "PeriodControl";
            resources.ApplyResources(this, "$this");
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterval_NDaysBeforeWorkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIntervalStart_CustomDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIntervalStart_CustomDate.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterval_NDaysAfterWorkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIntervalEnd_CustomDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIntervalEnd_CustomDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod_Day.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod_Day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPeriod_FromYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomDate_From.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomDate_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriod_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWorkingPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriod_Quarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeriod_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomDate_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomDate_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPeriod_FromMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPeriod_FromQuarter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseByDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Initialize data displays
        /// </summary>
        /// <param name="popupCtl">Associated popup control.</param>
        public void InitializePeriodControl(BarEditItem editCtl, PopupContainerControl popupCtl) {
            // Save parent popup control
            _parentPopupCtl = popupCtl;

            // The Interval page is selected again on every call.
            tabbedControlGroup1.SelectedTabPage = layoutControlGroupInterval;

            // Seeds every Period editor and both custom interval dates with today. Handlers are
            // attached by now, so these assignments can rebuild Value, and the last handler that
            // runs decides the stored period.
            DateTime now = DateTime.Today;
            // Year
            int nowQuarter = 1 + (now.Month - 1) / 3;
            // The year goes in as a four-digit string. The quarter is derived from the month:
            // months 1 to 3 give 1 and months 4 to 6 give 2. So month 5 of 2024 gives 1 + 4 / 3 =
            // 2, and the quarter editor gets 2 * 10000 + 2024 = 22024.
            spinEditPeriod_Year.EditValue = now.Year.ToString("0000");
            // Quarter
            spinEditPeriod_Quarter.EditValue = ((now.Year) + 10000 * (nowQuarter));
            // Month
            _controlOpening = true;
            // Tag must be set before EditValue. With _controlOpening true, the Changing handler
            // takes its month from Tag to build the display format, and the Changed handler
            // rebuilds Value from this month and year.
            spinEditPeriod_Month.Tag = now.Month;
            spinEditPeriod_Month.EditValue = now.Year;
            _controlOpening = false;
            // Day
            dateEditPeriod_Day.DateTime = now;
            // Custom date
            dateEditCustomDate_From.DateTime = now;
            dateEditCustomDate_To.DateTime = now;
            // Interval custom dates are seeded too; their handlers replace only one bound of
            // _value.
            dateEditIntervalEnd_CustomDate.DateTime = now;
            dateEditIntervalStart_CustomDate.DateTime = now;


            // Collects the DevExpress editors nested anywhere inside this control.
            ArrayList _EditableCtls = new ArrayList();
            _GetEditableControls(this, _EditableCtls);

            _RestoreSettings(editCtl);
        }

        /// <summary>
        /// Restore old saved settings
        /// </summary>
        void _RestoreSettings(BarEditItem editCtl) {

        }

        #region Period section events
        private void radioButtonPeriod_Year_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged fires for the button losing the check as well as for the one gaining
            // it, so only the newly checked button acts. Every option handler below follows the
            // same pattern.
            if (!((RadioButton)sender).Checked) return;

            // The Year option covers the spinner's year from its start helper to its end helper.
            Value = new PeriodStruct(
                            PeriodHelper.GetPeriodStartYear((int)spinEditPeriod_Year.Value),
                            PeriodHelper.GetPeriodEndYear((int)spinEditPeriod_Year.Value));

            // BeginUpdate and EndUpdate batch the enable changes. Everything is disabled first,
            // then only the editors this option uses are enabled again.
            _BeginUpdatePeriodPage();

            _DisableAllOnPeriodPage();
            // The year editor stays locked while the working-period box is checked.
            spinEditPeriod_Year.Properties.Enabled = !checkEditWorkingPeriod.Checked;
            checkEditWorkingPeriod.Properties.Enabled = true;

            _EndUpdatePeriodPage();
        }

        private void radioButtonPeriod_Quarter_CheckedChanged(object sender, EventArgs e) {
            if (!((RadioButton)sender).Checked) return;

            // The rebuild is skipped when _updateControls2 checks this button for a Value it has
            // already set.
            if (!_controlOpening) {
                // The packed quarter value, for example 22024, is passed unchanged; only the start
                // helper receives the FromYear flag.
                Value = new PeriodStruct(
                                PeriodHelper.GetPeriodStartQuarter((int)spinEditPeriod_Quarter.Value, checkEditPeriod_FromYear.Checked),
                                PeriodHelper.GetPeriodEndQuarter((int)spinEditPeriod_Quarter.Value)
                                );
            }

            _BeginUpdatePeriodPage();

            _DisableAllOnPeriodPage();
            spinEditPeriod_Quarter.Properties.Enabled = !checkEditWorkingPeriod.Checked;
            checkEditPeriod_FromYear.Properties.Enabled = true;
            checkEditWorkingPeriod.Properties.Enabled = true;

            _EndUpdatePeriodPage();
        }

        private void radioButtonPeriod_Month_CheckedChanged(object sender, EventArgs e) {
            if (!((RadioButton)sender).Checked) return;

            if (!_controlOpening) {
                // The year comes from the spinner value and the month from Tag. The start helper
                // also gets the FromYear and FromQuarter flags.
                Value = new PeriodStruct(
                                PeriodHelper.GetPeriodStartMonth((int)spinEditPeriod_Month.Value,
                                    (int)(spinEditPeriod_Month.Tag),
                                    checkEditPeriod_FromYear.Checked, checkEditPeriod_FromQuarter.Checked),
                                PeriodHelper.GetPeriodEndMonth((int)spinEditPeriod_Month.Value,
                                    (int)(spinEditPeriod_Month.Tag)));
            }

            _BeginUpdatePeriodPage();

            _DisableAllOnPeriodPage();
            spinEditPeriod_Month.Properties.Enabled = !checkEditWorkingPeriod.Checked;
            checkEditPeriod_FromYear.Properties.Enabled = true;
            // Month enables two From boxes, Quarter enables one and Day enables all three.
            checkEditPeriod_FromQuarter.Properties.Enabled = true;
            checkEditWorkingPeriod.Properties.Enabled = true;

            _EndUpdatePeriodPage();
        }

        private void radioButtonPeriod_Day_CheckedChanged(object sender, EventArgs e) {
            if (!((RadioButton)sender).Checked) return;

            // The Day option passes all three From flags to the start helper; the end is taken
            // from the same day.
            Value = new PeriodStruct(
                            PeriodHelper.GetPeriodStartDay(dateEditPeriod_Day.DateTime, checkEditPeriod_FromYear.Checked, checkEditPeriod_FromQuarter.Checked, checkEditPeriod_FromMonth.Checked),
                            PeriodHelper.GetPeriodEndDay(dateEditPeriod_Day.DateTime));

            _BeginUpdatePeriodPage();

            _DisableAllOnPeriodPage();
            dateEditPeriod_Day.Properties.Enabled = !checkEditWorkingPeriod.Checked;
            checkEditPeriod_FromYear.Properties.Enabled = true;
            checkEditPeriod_FromQuarter.Properties.Enabled = true;
            checkEditPeriod_FromMonth.Properties.Enabled = true;
            checkEditWorkingPeriod.Properties.Enabled = true;

            _EndUpdatePeriodPage();
        }

        private void radioButtonPeriod_Custom_CheckedChanged(object sender, EventArgs e) {
            if (!((RadioButton)sender).Checked) return;

            // The Custom option reads both date editors at once. Later edits in those editors each
            // change one side only.
            Value = new PeriodStruct(
                            PeriodHelper.GetPeriodFrom(dateEditCustomDate_From.DateTime),
                            PeriodHelper.GetPeriodTo(dateEditCustomDate_To.DateTime));

            _BeginUpdatePeriodPage();

            // Custom enables only the two date editors; the working-period box stays disabled for
            // this option.
            _DisableAllOnPeriodPage();
            dateEditCustomDate_From.Properties.Enabled = true;
            dateEditCustomDate_To.Properties.Enabled = true;

            _EndUpdatePeriodPage();
        }

        private void checkEditPeriod_FromYear_CheckedChanged(object sender, EventArgs e) {
            // Returns early while the other From handlers clear this box and while
            // _SetWorkingPeriod runs.
            if (_customCheckEditPeriodChange) return;

            // Checking FromYear clears the other two boxes, so at most one From flag is set.
            // Unchecking it changes nothing else. The flag keeps the two cleared boxes from each
            // rebuilding the period.
            if (checkEditPeriod_FromYear.Checked) {
                _customCheckEditPeriodChange = true;
                checkEditPeriod_FromMonth.Checked = false;
                checkEditPeriod_FromQuarter.Checked = false;
                _customCheckEditPeriodChange = false;
            }

            // The period is rebuilt once, after all three boxes hold their final state.
            _SetPeriodFromCheck();
        }

        private void checkEditPeriod_FromQuarter_CheckedChanged(object sender, EventArgs e) {
            if (_customCheckEditPeriodChange) return;

            // Same mutual exclusion as FromYear, with FromQuarter as the box that stays checked.
            if (checkEditPeriod_FromQuarter.Checked) {
                _customCheckEditPeriodChange = true;
                checkEditPeriod_FromYear.Checked = false;
                checkEditPeriod_FromMonth.Checked = false;
                _customCheckEditPeriodChange = false;
            }

            _SetPeriodFromCheck();
        }

        private void checkEditPeriod_FromMonth_CheckedChanged(object sender, EventArgs e) {
            if (_customCheckEditPeriodChange) return;

            // Same mutual exclusion, with FromMonth as the box that stays checked.
            if (checkEditPeriod_FromMonth.Checked) {
                _customCheckEditPeriodChange = true;
                checkEditPeriod_FromYear.Checked = false;
                checkEditPeriod_FromQuarter.Checked = false;
                _customCheckEditPeriodChange = false;
            }

            _SetPeriodFromCheck();
        }

        /// <summary>
        /// Rebuilds Value for the selected Quarter, Month or Day option from the current From
        /// flags. Year and Custom do not use the flags and are left unchanged. The radio buttons
        /// share panel1, so at most one branch runs.
        /// </summary>
        private void _SetPeriodFromCheck() {
            if (radioButtonPeriod_Quarter.Checked) {
                Value = new PeriodStruct(
                                PeriodHelper.GetPeriodStartQuarter((int)spinEditPeriod_Quarter.Value, checkEditPeriod_FromYear.Checked),
                                PeriodHelper.GetPeriodEndQuarter((int)spinEditPeriod_Quarter.Value));
            }

            if (radioButtonPeriod_Month.Checked) {
                Value = new PeriodStruct(
                                PeriodHelper.GetPeriodStartMonth((int)spinEditPeriod_Month.Value,
                                    (int)(spinEditPeriod_Month.Tag),
                                    checkEditPeriod_FromYear.Checked, checkEditPeriod_FromQuarter.Checked),
                                PeriodHelper.GetPeriodEndMonth((int)spinEditPeriod_Month.Value,
                                    (int)(spinEditPeriod_Month.Tag)));
            }

            if (radioButtonPeriod_Day.Checked) {
                Value = new PeriodStruct(
                                PeriodHelper.GetPeriodStartDay(dateEditPeriod_Day.DateTime, checkEditPeriod_FromYear.Checked, checkEditPeriod_FromQuarter.Checked, checkEditPeriod_FromMonth.Checked),
                                PeriodHelper.GetPeriodEndDay(dateEditPeriod_Day.DateTime));
            }
        }

        /// <summary>
        /// Runs for both checking and unchecking the box.
        /// </summary>
        private void checkEditWorkingPeriod_CheckedChanged(object sender, EventArgs e) {
            _SetWorkingPeriod();
        }

        /// <summary>
        /// Locks or unlocks the editor of the selected option according to the working-period box.
        /// It then resets the date editors to CurrentDate, or today when that is null, through
        /// SetCurrentDate.
        /// </summary>
        private void _SetWorkingPeriod() {
            _BeginUpdatePeriodPage();
            // Keeps the From box handlers from running while the editors are reset.
            _customCheckEditPeriodChange = true;

            bool enabled = checkEditWorkingPeriod.Checked;
            if (radioButtonPeriod_Year.Checked) {
                spinEditPeriod_Year.Properties.Enabled = !enabled;
            } else if (radioButtonPeriod_Quarter.Checked) {
                spinEditPeriod_Quarter.Properties.Enabled = !enabled;
            } else if (radioButtonPeriod_Month.Checked) {
                spinEditPeriod_Month.Properties.Enabled = !enabled;
            } else if (radioButtonPeriod_Day.Checked) {
                dateEditPeriod_Day.Properties.Enabled = !enabled;
            }

            // Re-applies the stored date. The resulting editor changes can rebuild Value through
            // their handlers.
            SetCurrentDate(CurrentDate);

            _customCheckEditPeriodChange = false;
            _EndUpdatePeriodPage();
        }

        /// <summary>
        /// Stores the date and loads it into every Period editor and both interval custom dates;
        /// null stands for today. For month 5 of 2024: the year spinner gets 2024, the month
        /// spinner gets Tag 5 and value 2024, the quarter spinner gets 22024, and five date editors
        /// get the date itself.
        /// </summary>
        public void SetCurrentDate(DateTime? date) {
            CurrentDate = date;

            // A null CurrentDate falls back to today on each call, so it follows the clock instead
            // of a fixed date.
            DateTime curDate = CurrentDate ?? DateTime.Today;
            int nowQuarter = 1 + (curDate.Month - 1) / 3;

            // Assigning the spinner can raise its Changed handler, which rebuilds Value as this
            // year.
            spinEditPeriod_Year.Value = curDate.Year;

            // _controlOpening keeps the month Changing handler from treating this assignment as a
            // spin step. Tag is set first because the handlers read the month from it.
            _controlOpening = true;
            spinEditPeriod_Month.Tag = curDate.Month;
            spinEditPeriod_Month.Value = curDate.Year;
            _controlOpening = false;

            // Same packing as in InitializePeriodControl: quarter * 10000 + year.
            spinEditPeriod_Quarter.Value = ((curDate.Year) + 10000 * (nowQuarter));

            // Each date assignment can raise its handler. The Day handler sets a day period, and
            // the From/To handlers replace one side of Value.
            dateEditPeriod_Day.DateTime = curDate;
            dateEditCustomDate_From.DateTime = curDate;
            dateEditCustomDate_To.DateTime = curDate;
            dateEditIntervalStart_CustomDate.DateTime = curDate;
            dateEditIntervalEnd_CustomDate.DateTime = curDate;
        }

        /// <summary>
        /// Pairs with _EndUpdatePeriodPage. Every BeginUpdate here needs a matching EndUpdate
        /// there, so keep the two lists in step when adding editors.
        /// </summary>
        void _BeginUpdatePeriodPage() {
            dateEditPeriod_Day.Properties.BeginUpdate();
            spinEditPeriod_Month.Properties.BeginUpdate();
            spinEditPeriod_Quarter.Properties.BeginUpdate();
            spinEditPeriod_Year.Properties.BeginUpdate();
            spinEditPeriod_Year.Properties.BeginUpdate();
            checkEditPeriod_FromMonth.Properties.BeginUpdate();
            checkEditPeriod_FromQuarter.Properties.BeginUpdate();
            checkEditPeriod_FromYear.Properties.BeginUpdate();
            dateEditCustomDate_From.Properties.BeginUpdate();
            dateEditCustomDate_To.Properties.BeginUpdate();
            checkEditWorkingPeriod.Properties.BeginUpdate();
        }

        /// <summary>
        /// Ends the batch opened by _BeginUpdatePeriodPage and applies the pending property
        /// changes.
        /// </summary>
        void _EndUpdatePeriodPage() {
            dateEditPeriod_Day.Properties.EndUpdate();
            spinEditPeriod_Month.Properties.EndUpdate();
            spinEditPeriod_Quarter.Properties.EndUpdate();
            spinEditPeriod_Year.Properties.EndUpdate();
            spinEditPeriod_Year.Properties.EndUpdate();
            checkEditPeriod_FromMonth.Properties.EndUpdate();
            checkEditPeriod_FromQuarter.Properties.EndUpdate();
            checkEditPeriod_FromYear.Properties.EndUpdate();
            dateEditCustomDate_From.Properties.EndUpdate();
            dateEditCustomDate_To.Properties.EndUpdate();
            checkEditWorkingPeriod.Properties.EndUpdate();
        }

        /// <summary>
        /// Disable all controls on Period page
        /// </summary>
        private void _DisableAllOnPeriodPage() {
            // Called once from the constructor and at the start of each Period option handler,
            // before that option enables its own editors.
            dateEditPeriod_Day.Properties.Enabled = false;
            spinEditPeriod_Month.Properties.Enabled = false;
            spinEditPeriod_Quarter.Properties.Enabled = false;
            spinEditPeriod_Year.Properties.Enabled = false;
            spinEditPeriod_Year.Properties.Enabled = false;
            checkEditPeriod_FromMonth.Properties.Enabled = false;
            checkEditPeriod_FromQuarter.Properties.Enabled = false;
            checkEditPeriod_FromYear.Properties.Enabled = false;
            dateEditCustomDate_From.Properties.Enabled = false;
            dateEditCustomDate_To.Properties.Enabled = false;
            checkEditWorkingPeriod.Properties.Enabled = false;
        }
        #endregion

        #region Interval section events

        /// <summary>
        /// Disable all controls on Interval page
        /// </summary>
        private void _DisableAllOnIntervalPage() {
            // Checking Unlimited unchecks the other buttons in groupBox1; the explicit false
            // assignments leave every other start option off as well.
            radioButtonIntervalStart_Unlimited.Checked = true;
            radioButtonIntervalStart_NDays.Checked = false;
            spinEditInterval_NDaysBeforeWorkDate.Enabled = false;
            radioButtonIntervalStart_BeginOfYear.Checked = false;
            radioButtonIntervalStart_BeginOfQuarter.Checked = false;
            radioButtonIntervalStart_BeginOfMonth.Checked = false;
            radioButtonIntervalStart_BeginOfWeek.Checked = false;
            radioButtonIntervalStart_BeginOfDay.Checked = false;
            radioButtonIntervalStart_CustomDate.Checked = false;
            dateEditIntervalStart_CustomDate.Enabled = false;

            // The end side is reset the same way, inside groupBox2.
            radioButtonIntervalEnd_Unlimited.Checked = true;
            radioButtonIntervalEnd_NDays.Checked = false;
            spinEditInterval_NDaysAfterWorkDate.Enabled = false;
            radioButtonIntervalEnd_EndOfYear.Checked = false;
            radioButtonIntervalEnd_EndOfQuarter.Checked = false;
            radioButtonIntervalEnd_EndOfMonth.Checked = false;
            radioButtonIntervalEnd_EndOfWeek.Checked = false;
            radioButtonIntervalEnd_EndOfDay.Checked = false;
            radioButtonIntervalEnd_CustomDate.Checked = false;
            dateEditIntervalEnd_CustomDate.Enabled = false;

            // The reset ends with an empty period. If this differs from the current value, the
            // setter also re-attaches handlers and re-derives the radio selection.
            Value = PeriodStruct.Empty;
        }
        #endregion

        #region Events for period data
        /// <summary>
        /// Rebuilds a year period on any change to the spinner, whichever Period option is
        /// selected.
        /// </summary>
        private void spinEditPeriod_Year_EditValueChanged(object sender, EventArgs e) {
            Value = new PeriodStruct(
                            PeriodHelper.GetPeriodStartYear((int)spinEditPeriod_Year.Value),
                            PeriodHelper.GetPeriodEndYear((int)spinEditPeriod_Year.Value));
        }

        private void spinEditPeriod_Quarter_EditValueChanging(object sender, ChangingEventArgs e) {
            int oldValue = int.Parse(e.OldValue.ToString());
            int newValue = int.Parse(e.NewValue.ToString());

            // Wraps the pending packed value before it is applied. Spinning up from quarter 4 of
            // 2024 gives 52024, and 52024 - 40000 + 1 = 12025, which is quarter 1 of 2025.
            // Spinning down from quarter 1 of 2024 gives 2024, quarter 0, and 2024 + 40000 - 1 =
            // 42023, which is quarter 4 of 2023.
            if (newValue / 10000 > 4) {
                e.NewValue = newValue - 40000 + 1;
            } else if ((newValue / 10000) == 0) {
                e.NewValue = newValue + 40000 - 1;
            }
        }

        private void spinEditPeriod_Quarter_EditValueChanged(object sender, EventArgs e) {
            // Runs after the wrap above has been applied, so the helpers get a quarter from 1 to
            // 4.
            Value = new PeriodStruct(
                            PeriodHelper.GetPeriodStartQuarter((int)spinEditPeriod_Quarter.Value, checkEditPeriod_FromYear.Checked),
                            PeriodHelper.GetPeriodEndQuarter((int)spinEditPeriod_Quarter.Value));
        }

        private void spinEditPeriod_Month_EditValueChanging(object sender, ChangingEventArgs e) {
            int oldValue = int.Parse(e.OldValue.ToString());
            int newValue = int.Parse(e.NewValue.ToString());
            // The month lives in Tag; the spinner value is only the year.
            int oldMonth = (int)(spinEditPeriod_Month.Tag);

            // A user spin moves the year by one step, and this block turns that into a one-month
            // move. From month 12 of 2024, spinning up gives 2025; this becomes month 13 of 2024
            // and then month 1 of 2025. From month 1 of 2024, spinning down gives 2023; this
            // becomes month 0 of 2024 and then month 12 of 2023.
            if (!_controlOpening) {
                // collect changes
                if (newValue > oldValue) {
                    oldMonth = oldMonth + 1;
                    newValue = newValue - 1;
                } else if (newValue < oldValue) {
                    oldMonth = oldMonth - 1;
                    newValue = newValue + 1;
                }

                // normalize old month to 1..12 range
                if (oldMonth > 12) {
                    // Only a move of one month past either end is normalized here.
                    newValue = newValue + 1;
                    oldMonth = 1;
                } else if (oldMonth == 0) {
                    newValue = newValue - 1;
                    oldMonth = 12;
                }
            }

            // The format string is the month name in the current culture followed by a four-digit
            // placeholder, so the spinner shows the month name before the year value.
            string sTmp = (new DateTime(newValue, oldMonth, 1, 0, 0, 0)).ToString("MMMM") + " 0000";

            spinEditPeriod_Month.Properties.DisplayFormat.FormatString = sTmp;
            spinEditPeriod_Month.Properties.EditFormat.FormatString = sTmp;

            // Stores the corrected month so the next spin step and the period handlers read it.
            spinEditPeriod_Month.Tag = oldMonth;

            if (!_controlOpening) {
                // Replaces the pending year, so the spinner keeps the corrected year instead of
                // the raw step.
                e.NewValue = newValue;

                // The period is rebuilt while the new value is still pending, so the corrected
                // year is taken from newValue rather than spinEditPeriod_Month.Value.
                Value = new PeriodStruct(
                                PeriodHelper.GetPeriodStartMonth(newValue,
                                    (int)(spinEditPeriod_Month.Tag),
                                    checkEditPeriod_FromYear.Checked, checkEditPeriod_FromQuarter.Checked),
                                PeriodHelper.GetPeriodEndMonth(newValue,
                                    (int)(spinEditPeriod_Month.Tag)));
            }
        }

        private void spinEditPeriod_Month_EditValueChanged(object sender, EventArgs e) {
            // Acts only under _controlOpening. In user spins the Changing handler has already
            // rebuilt Value.
            if (_controlOpening) {
                Value = new PeriodStruct(
                                PeriodHelper.GetPeriodStartMonth((int)spinEditPeriod_Month.Value,
                                    (int)(spinEditPeriod_Month.Tag),
                                    checkEditPeriod_FromYear.Checked, checkEditPeriod_FromQuarter.Checked),
                                PeriodHelper.GetPeriodEndMonth((int)spinEditPeriod_Month.Value,
                                    (int)(spinEditPeriod_Month.Tag)));
            }
        }

        /// <summary>
        /// Rebuilds a day period, using the From flags, on any date change.
        /// </summary>
        private void dateEditPeriod_Day_EditValueChanged(object sender, EventArgs e) {
            Value = new PeriodStruct(
                            PeriodHelper.GetPeriodStartDay(dateEditPeriod_Day.DateTime, checkEditPeriod_FromYear.Checked, checkEditPeriod_FromQuarter.Checked, checkEditPeriod_FromMonth.Checked),
                            PeriodHelper.GetPeriodEndDay(dateEditPeriod_Day.DateTime));
        }

        /// <summary>
        /// Replaces only the start and keeps the current end.
        /// </summary>
        private void dateEditCustomDate_From_EditValueChanged(object sender, EventArgs e) {
            Value = new PeriodStruct(
                            PeriodHelper.GetPeriodFrom(dateEditCustomDate_From.DateTime), Value.End);
        }

        /// <summary>
        /// Replaces only the end and keeps the current start.
        /// </summary>
        private void dateEditCustomDate_To_EditValueChanged(object sender, EventArgs e) {
            Value = new PeriodStruct(
                            Value.Start, PeriodHelper.GetPeriodTo(dateEditCustomDate_To.DateTime));
        }
        #endregion

        #region Events for interval data
        /// <summary>
        /// Interval handlers write _value and call OnValueChanged instead of going through the
        /// setter, so the radio choice just made is kept as is. Each one keeps the other bound from
        /// Value.
        /// </summary>
        private void radioButtonIntervalStart_Unlimited_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            _value = new PeriodStruct(
                            null, Value.End);

            OnValueChanged(EventArgs.Empty);
            // Disables the N-days and custom start editors, since Unlimited uses neither.
            _DisableIntervalStartControls();
        }

        private void radioButtonIntervalStart_NDays_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            // The start uses the same GetNDaysAfter helper as the end, with the negated value
            // from the NDaysBeforeWorkDate spin editor.
            _value = new PeriodStruct(
                            PeriodHelper.GetNDaysAfter(WorkingDate,
                                    -(int)spinEditInterval_NDaysBeforeWorkDate.Value),
                            Value.End);

            // Raised before the editors are disabled, so subscribers see the new start first.
            OnValueChanged(EventArgs.Empty);

            _DisableIntervalStartControls();
            // Re-enables the one editor this option uses after the shared disable.
            spinEditInterval_NDaysBeforeWorkDate.Properties.Enabled = true;
        }

        private void spinEditInterval_NDaysBeforeWorkDate_EditValueChanged(object sender, EventArgs e) {
            // The start is recomputed from WorkingDate on each change of N. For example, N = 7
            // passes -7 to GetNDaysAfter.
            _value = new PeriodStruct(
                            PeriodHelper.GetNDaysAfter(WorkingDate,
                                    -(int)spinEditInterval_NDaysBeforeWorkDate.Value),
                            Value.End);

            OnValueChanged(EventArgs.Empty);
        }

        private void radioButtonIntervalStart_BeginOfYear_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            // Start bounds are computed from WorkingDate, not from today. Changing WorkingDate
            // later recomputes nothing until an option or editor changes again.
            _value = new PeriodStruct(
                    PeriodHelper.GetStartOfYear(WorkingDate),
                    Value.End);

            OnValueChanged(EventArgs.Empty);

            _DisableIntervalStartControls();
        }

        private void radioButtonIntervalStart_BeginOfQuarter_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            _value = new PeriodStruct(
                            PeriodHelper.GetStartOfQuarter(WorkingDate),
                            Value.End);

            OnValueChanged(EventArgs.Empty);

            _DisableIntervalStartControls();
        }

        private void radioButtonIntervalStart_BeginOfMonth_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            _value = new PeriodStruct(
                            PeriodHelper.GetStartOfMonth(WorkingDate),
                            Value.End);

            OnValueChanged(EventArgs.Empty);

            _DisableIntervalStartControls();
        }

        private void radioButtonIntervalStart_BeginOfWeek_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            // The week start is computed by PeriodHelper.GetStartOfWeek from WorkingDate.
            _value = new PeriodStruct(
                            PeriodHelper.GetStartOfWeek(WorkingDate),
                            Value.End);

            OnValueChanged(EventArgs.Empty);

            _DisableIntervalStartControls();
        }

        private void radioButtonIntervalStart_BeginOfDay_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            _value = new PeriodStruct(
                            PeriodHelper.GetStartOfDay(WorkingDate),
                            Value.End);

            OnValueChanged(EventArgs.Empty);

            _DisableIntervalStartControls();
        }

        private void radioButtonIntervalStart_CustomDate_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            // Reads the custom editor, which _updateControls, InitializePeriodControl and
            // SetCurrentDate keep loaded.
            _value = new PeriodStruct(
                                PeriodHelper.GetStartCustomDate(dateEditIntervalStart_CustomDate.DateTime),
                                Value.End);

            OnValueChanged(EventArgs.Empty);

            _DisableIntervalStartControls();
            dateEditIntervalStart_CustomDate.Properties.Enabled = true;
        }

        private void dateEditIntervalStart_CustomDate_EditValueChanged(object sender, EventArgs e) {
            // Rebuilds the start on every date edit, whichever start option is selected. The
            // CustomDate option is what enables this editor.
            _value = new PeriodStruct(
                                PeriodHelper.GetStartCustomDate(dateEditIntervalStart_CustomDate.DateTime),
                                Value.End);

            OnValueChanged(EventArgs.Empty);
        }

        private void radioButtonIntervalEnd_Unlimited_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            // A null end leaves the interval open at the end.
            _value = new PeriodStruct(
                            Value.Start, null);

            OnValueChanged(EventArgs.Empty);
            _DisableIntervalEndControls();
        }

        private void radioButtonIntervalEnd_NDays_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            // A positive N counts forward from WorkingDate; the start side uses the same helper
            // with a negated count.
            _value = new PeriodStruct(
                            Value.Start,
                            PeriodHelper.GetNDaysAfter(WorkingDate,
                                    (int)spinEditInterval_NDaysAfterWorkDate.Value));

            OnValueChanged(EventArgs.Empty);

            _DisableIntervalEndControls();
            spinEditInterval_NDaysAfterWorkDate.Properties.Enabled = true;
        }

        private void spinEditInterval_NDaysAfterWorkDate_EditValueChanged(object sender, EventArgs e) {
            // The end is recomputed from WorkingDate each time N changes.
            _value = new PeriodStruct(
                            Value.Start,
                            PeriodHelper.GetNDaysAfter(WorkingDate,
                                    (int)spinEditInterval_NDaysAfterWorkDate.Value));
            OnValueChanged(EventArgs.Empty);
        }

        private void radioButtonIntervalEnd_EndOfYear_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            // End bounds, like start bounds, are computed from WorkingDate.
            _value = new PeriodStruct(
                        Value.Start,
                        PeriodHelper.GetEndOfYear(WorkingDate));
            OnValueChanged(EventArgs.Empty);

            _DisableIntervalEndControls();
        }

        private void radioButtonIntervalEnd_EndOfQuarter_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            _value = new PeriodStruct(
                            Value.Start,
                            PeriodHelper.GetEndOfQuarter(WorkingDate));
            OnValueChanged(EventArgs.Empty);

            _DisableIntervalEndControls();
        }

        private void radioButtonIntervalEnd_EndOfMonth_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            _value = new PeriodStruct(
                            Value.Start,
                            PeriodHelper.GetEndOfMonth(WorkingDate));
            OnValueChanged(EventArgs.Empty);

            _DisableIntervalEndControls();
        }

        private void radioButtonIntervalEnd_EndOfWeek_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            _value = new PeriodStruct(
                            Value.Start,
                            PeriodHelper.GetEndOfWeek(WorkingDate));
            OnValueChanged(EventArgs.Empty);

            _DisableIntervalEndControls();
        }

        private void radioButtonIntervalEnd_EndOfDay_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            _value = new PeriodStruct(
                            Value.Start,
                            PeriodHelper.GetEndOfDay(WorkingDate));
            OnValueChanged(EventArgs.Empty);

            _DisableIntervalEndControls();
        }

        private void radioButtonIntervalEnd_CustomDate_CheckedChanged(object sender, EventArgs e) {
            bool enabled = ((RadioButton)sender).Checked;

            if (!enabled) return;

            // Reads the end custom editor, which is loaded before this option can be checked
            // programmatically.
            _value = new PeriodStruct(
                                Value.Start,
                                PeriodHelper.GetEndCustomDate(dateEditIntervalEnd_CustomDate.DateTime));

            OnValueChanged(EventArgs.Empty);

            _DisableIntervalEndControls();
            dateEditIntervalEnd_CustomDate.Properties.Enabled = true;
        }

        private void dateEditIntervalEnd_CustomDate_EditValueChanged(object sender, EventArgs e) {
            // Rebuilds the end on every date edit, whichever end option is selected.
            _value = new PeriodStruct(
                                Value.Start,
                                PeriodHelper.GetEndCustomDate(dateEditIntervalEnd_CustomDate.DateTime));

            OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Disable all controls in Start of interval
        /// </summary>
        void _DisableIntervalStartControls() {
            // Shared reset for the start side. Handlers that use one of these editors enable it
            // again afterwards.
            spinEditInterval_NDaysBeforeWorkDate.Properties.Enabled = false;
            dateEditIntervalStart_CustomDate.Properties.Enabled = false;
        }

        /// <summary>
        /// Disable all controls in End of interval
        /// </summary>
        void _DisableIntervalEndControls() {
            // Shared reset for the end side, used the same way as the start reset.
            spinEditInterval_NDaysAfterWorkDate.Properties.Enabled = false;
            dateEditIntervalEnd_CustomDate.Properties.Enabled = false;
        }

        #endregion


        /// <summary>
        /// Resets the Period page to the Year option. Checking Year runs its handler, which builds
        /// the year period and sets the editor enables, and Value is then rebuilt again from the
        /// spinner. Clearing the working-period box raises _SetWorkingPeriod if the box was
        /// checked.
        /// </summary>
        void _ReCheckPeriodPage() {
            // by default
            radioButtonPeriod_Year.Checked = true;
            spinEditPeriod_Year.Enabled = true;

            Value = new PeriodStruct(
                            PeriodHelper.GetPeriodStartYear((int)spinEditPeriod_Year.Value),
                            PeriodHelper.GetPeriodEndYear((int)spinEditPeriod_Year.Value));

            radioButtonPeriod_Quarter.Checked = false;
            radioButtonPeriod_Month.Checked = false;
            radioButtonPeriod_Day.Checked = false;
            radioButtonPeriod_Custom.Checked = false;
            // The working-period box is enabled through the control's Enabled, not through
            // Properties.Enabled as in the option handlers.
            checkEditWorkingPeriod.Enabled = true;
            checkEditWorkingPeriod.Checked = false;
        }

        void _ReCheckIntervalPage() {
            // Sets the empty period through the setter. If it differs from the current value, this
            // refreshes the label and handlers and re-derives the radio selection.
            Value = PeriodStruct.Empty;
        }

        PopupContainerControl _OwnerPopupCtl {
            // Null until InitializePeriodControl stores the popup.
            get { return _parentPopupCtl; }
        }

        /// <summary>
        /// Enumerate embedded controls
        /// </summary>
        void _GetEditableControls(Control from, ArrayList ret) {
            // Depth-first walk in the order of each Controls collection. A BaseEdit is added and
            // its children are not searched; any other control is searched recursively.
            foreach (Control c in from.Controls) {
                if (c is BaseEdit)
                    ret.Add(c);
                else
                    _GetEditableControls(c, ret);
            }
        }

        void tabbedControlGroup1_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e) {
            // Unsubscribe event and subscribe it again to avoid possible DevEx problem with disabling form
            // the situation when user go back to the same page
            UnsubscribeEvents();
            // The pair only re-attaches the handlers; no selection or Value changes here.
            SubscribeEvents();
        }
    }
}
