/*
 * Makes AutoRefreshObject rows change while their list is on screen. When the controller activates
 * for such a list view, a background thread clears the table, adds ten rows three seconds apart
 * and commits each one, then deletes them all; a view change aborts the thread started last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using System.Threading;

namespace Fentania.FeatureCenter.AutoRefresh
{
	public class AutoRefreshViewController : ViewController
	{
		private Thread thread;
		private IContainer components;

		public AutoRefreshViewController()
		{
			InitializeComponent();
			RegisterActions(components);
		}
		protected override void OnViewChanged()
		{
			base.OnViewChanged();
			if (thread != null)
				thread.Abort();
		}
		private void AutoRefreshViewController_Activated(object sender, EventArgs e)
		{
			// Only list views whose id contains "AutoRefreshObject" start the thread; a detail
			// view of the same type does not.
			if ((sender as ViewController).View is ListView && (sender as ViewController).View.Id.Contains(typeof(AutoRefreshObject).Name))
			{
				thread = new Thread(CreateAutoRefreshObject);
				thread.Start();
			}
		}
		private void CreateAutoRefreshObject()
		{
			IObjectSpace os = Application.CreateObjectSpace();
			IList objectsForDelete = os.CreateCollection(typeof(AutoRefreshObject));
			if (objectsForDelete.Count > 0)
			{
				RemoveObjects(os, objectsForDelete);
			}
			// i runs from 1 to 10, giving ten rows named AutoRefreshObject_1 to
			// AutoRefreshObject_10, one every three seconds, about 30 seconds in all.
			for (int i = 1; i < 11; i++)
			{
				AutoRefreshObject arObject = os.CreateObject<AutoRefreshObject>();
				arObject.Name = "AutoRefreshObject_" + i;
				arObject.Number = i;
				arObject.Save();
				os.CommitChanges();
				Thread.Sleep(3000);
			}
			objectsForDelete = os.CreateCollection(typeof(AutoRefreshObject));
			RemoveObjects(os, objectsForDelete);
		}
		private void RemoveObjects(IObjectSpace objectSpace, IList objects)
		{
			objectSpace.Delete(objects);
			objectSpace.CommitChanges();
		}
		private void AutoRefreshViewController_AfterConstruction(object sender, EventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			TargetObjectType = typeof(AutoRefreshObject);
			Activated += new EventHandler(AutoRefreshViewController_Activated);
			AfterConstruction += new EventHandler(AutoRefreshViewController_AfterConstruction);
		}
	}
}
