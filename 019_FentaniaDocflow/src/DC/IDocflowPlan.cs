/*
 * Declares a persistent XAF domain component for a plan entry of a docflow document stage, holding
 * expected and real start and end times. Conditional appearance rules drive its look: the State
 * item and both real dates are always disabled, and each expected date locks once its matching
 * real date is set. State shows yellow while started but unfinished and light green once finished.
 */
using DevExpress.ExpressApp.DC;
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using Fentania.Docflow.Model;
using System.Collections.Generic;
using System.ComponentModel;
using Fentania.Base;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.ConditionalAppearance;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC;
using Fentania.BC.Model;

namespace Fentania.Docflow.DC {
	#region DcDocflowPlan
	[XafDisplayName("DocflowPlan")]
	[DomainComponent()]
	[ImageName("BO_Plan")]
	[XafDefaultProperty("State")]
	[Appearance("DateFail", Criteria = "([ExpectedStartDate] < [CurrentDate] And [RealStartDate] Is Null) Or [ExpectedStartDate] < [RealStartDate]"
		, TargetItems = "ExpectedStartDate", FontColor = "Red")]
	[Appearance("State.Current", BackColor = "Yellow", Criteria = "([RealStartDate] is not null) And ([RealEndDate] is null)", TargetItems = "State")]
	[Appearance("State.Complete", BackColor = "LightGreen", Criteria = "[RealEndDate] is not null", TargetItems = "State")]
	[DeferredDeletion(false)]
	[Appearance("Enabled", TargetItems = "State, RealStartDate, RealEndDate", Enabled = false)]
	[Appearance("ExpectedEndDate.Enabled", Criteria = "[RealEndDate] is not null", Enabled = false, TargetItems = "ExpectedEndDate")]
	[Appearance("ExpectedStartDate.Enabled", Criteria = "[RealStartDate] is not null", Enabled = false, TargetItems = "ExpectedStartDate")]
	public interface IDocflowPlan {

		/// <summary>
		/// Both format and mask show day.month.year with 24-hour hours and minutes.
		/// </summary>
		[ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), ModelDefault("EditMask", "dd.MM.yyyy HH:mm")]
		Nullable<DateTime> ExpectedStartDate { get; set; }

		[ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), ModelDefault("EditMask", "dd.MM.yyyy HH:mm")]
		Nullable<DateTime> ExpectedEndDate { get; set; }

		[ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), ModelDefault("AllowEdit", "false")]
		Nullable<DateTime> RealStartDate { get; set; }

		[ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("AllowEdit", "false")]
		Nullable<DateTime> RealEndDate { get; set; }

		[ModelDefault("AllowEdit", "false")]
		[VisibleInListView(false)]
		IDocflowSupport Document { get; set; }

		[ModelDefault("AllowEdit", "false")]
		string Stage { get; set; }

		/// <summary>
		/// AvailableTask is not stored; XAF leaves it out of the database schema.
		/// </summary>
		[NonPersistentDc]
		[Browsable(false)]
		IList<IDocflowTask> AvailableTask { get; }

		/// <summary>
		/// CurrentDate feeds the DateFail criterion above and is hidden from views.
		/// </summary>
		[Browsable(false)]
		DateTime CurrentDate { get; }

	}
	#endregion

}
