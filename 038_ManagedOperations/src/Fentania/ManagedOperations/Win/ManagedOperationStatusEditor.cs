/*
 * Shows an operation status as a marquee progress bar. The bar animates only while the status is
 * Running. Its control value is always 0, so it writes nothing back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Application = System.Windows.Forms.Application;

namespace Fentania.ManagedOperations.Win 
{
	/// <summary>
	/// The false argument keeps this editor from being the default for the status type.
	/// </summary>
	[PropertyEditor(typeof(ManagedOperationStatus), false)]
	public class ManagedOperationStatusEditor : PropertyEditor
	{
		public ManagedOperationStatusEditor(Type objectType, IModelMemberViewItem info)
			: base(objectType, info)
		{

		}
		protected override object CreateControlCore()
		{
			// Both sizes have height 18, which fixes the height and leaves the width
			// unconstrained.
			var progressBar = new MarqueeProgressBarControl{ MaximumSize = new Size(0,18), MinimumSize = new Size(0, 18)};
			// The bar starts stopped until a value is read.
			progressBar.Properties.Stopped = true;
			return progressBar;
		}
		protected override void ReadValueCore()
		{
			((MarqueeProgressBarControl)Control).Properties.Stopped = ((ManagedOperationStatus)PropertyValue) != ManagedOperationStatus.Running;
		}

		protected override object GetControlValueCore()
		{
			return 0;
		}
	}
}
