/*
 * Keeps a check list popup consistent with bit-flag item values: an integer mask holds the OR of
 * the checked values, items fully covered by the mask get checked, and items that lose a covered
 * bit get unchecked. CreatePopupCheckListControl must run first, because it fetches the inner list
 * into Control and hooks both handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors;
using DevExpress.Utils.Serializing;
using System.Reflection;
using DevExpress.XtraEditors.Controls;

namespace Fentania.Editors.Win
{
	public class CheckComboBoxEdit : CheckedComboBoxEdit
	{
		private PopupContainerControl _result;
		/// <summary>
		/// Boxed int holding the OR of the checked item values; item values must be ints for the
		/// casts to succeed.
		/// </summary>
		private object _propertyValues = 0;
		public CheckedListBoxControl Control;
		public bool Multicolumn = true;
		/// <summary>
		/// Overwritten from Properties.SelectAllItemVisible when the popup is built; while it is
		/// true, index 0 is kept out of mask handling.
		/// </summary>
		public bool ItemInclude = true;

		static CheckComboBoxEdit()
		{
			RepositoryItemCheckComboBoxEdit.RegisterCheckComboBoxEdit();
		}

		public override string EditorTypeName
		{
			get { return "CheckComboBoxEdit"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCheckComboBoxEdit Properties
		{
			get { return ((RepositoryItemCheckComboBoxEdit)base.Properties); }
		}

		private void control_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			Control.BeginUpdate();
			// Example with values 1, 2 and 3: checking 1 then 2 gives mask 3, and the loop checks
			// item 3. Unchecking 1 leaves mask 2, so item 3, which shares bit 1, is unchecked.
			if ((e.Index != 0 && ItemInclude) || !ItemInclude)
			{
				if (e.State == CheckState.Checked)
				{
					_propertyValues = (int)_propertyValues | (int)Control.GetItemValue(e.Index);
				}
				else if ((int)Control.GetItemValue(e.Index) == ((int)_propertyValues & (int)Control.GetItemValue(e.Index)))
				{
					_propertyValues = (int)_propertyValues - (int)Control.GetItemValue(e.Index);
				}

				var count = 0;
				if (ItemInclude)
					count = 1;

				for (var i = count; i < Control.ItemCount; i++)
				{

					if (e.State == CheckState.Checked)
					{
						if (((int)_propertyValues & (int)Control.GetItemValue(i)) == (int)Control.GetItemValue(i) &&
								(int)Control.GetItemCheckState(i) == 0)
						{
							Control.SetItemCheckState(i, CheckState.Checked);

						}
					}
					else if (((int)Control.GetItemValue(e.Index) & (int)Control.GetItemValue(i)) != 0 &&
						Control.GetItemCheckState(i) == CheckState.Checked &&
						(int)Control.GetItemValue(i) != ((int)_propertyValues & (int)Control.GetItemValue(i)))
					{
						Control.SetItemCheckState(i, CheckState.Unchecked);
					}
				}
			}
			Control.EndUpdate();
		}

		protected override PopupContainerControl CreatePopupCheckListControl()
		{
			_result = base.CreatePopupCheckListControl();
			// Reads the base class's non-public instance field "listBox" by reflection; both
			// handlers work on that list through Control.
			FieldInfo fi = typeof(CheckedComboBoxEdit).GetField("listBox", BindingFlags.NonPublic | BindingFlags.Instance);
			Control = (CheckedListBoxControl)fi.GetValue(this);
			// MultiColumn ends up equal to Multicolumn.
			Control.MultiColumn = true;
			if (!Multicolumn)
			{
				Control.MultiColumn = Multicolumn;
			}

			ItemInclude = Properties.SelectAllItemVisible;
			_result.VisibleChanged += new EventHandler(result_VisibleChanged);
			Control.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(control_ItemCheck);

			return _result;
		}

		private void result_VisibleChanged(object sender, EventArgs e)
		{
			// Skipped when the select-all row is shown and every item is checked, which leaves the
			// mask as it was.
			if ((Control.ItemCount != Control.CheckedItemsCount && ItemInclude) || !ItemInclude)
			{
				var objectArray = Control.Items.GetCheckedValues();
				_propertyValues = 0;
				int i;
				// Order matters here. Checked values 1 then 3 give mask 1 and uncheck the partly
				// overlapping 3, while 3 then 1 give mask 3 and keep both.
				for (i = 0; i < objectArray.Count; i++)
				{
					if (((int)_propertyValues & (int)objectArray[i]) == 0)
					{
						_propertyValues = (int)_propertyValues + (int)objectArray[i];
					}
					else if (((int)_propertyValues & (int)objectArray[i]) != (int)objectArray[i])
					{
						Control.SetItemCheckState(Control.Items.IndexOf(objectArray[i]), CheckState.Unchecked);
					}
				}

				byte count = 0;
				if (ItemInclude)
					count = 1;
				for (i = count; i < Control.ItemCount; i++)
				{
					if (((int)_propertyValues & (int)Control.GetItemValue(i)) == (int)Control.GetItemValue(i) &&
						(int)Control.GetItemCheckState(i) == 0)
					{
						Control.SetItemCheckState(i, CheckState.Checked);
					}
				}
			}
		}
	}
}
