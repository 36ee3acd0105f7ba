/*
 * Declares an XAF module, shown in the toolbox with its own icon. It adds no database updaters and
 * disposes its component container when disposed with disposing set to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;


namespace Fentania.Excel.Template
{

	[ToolboxTabName("Fentania 14.1: Modules")]
	[ToolboxBitmap(typeof(FentaniaExcelTemplateModule), @"Bitmaps256.Excel_Template.ico")]
	public sealed class FentaniaExcelTemplateModule : ModuleBase
	{
		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}

		public FentaniaExcelTemplateModule()
		{
			InitializeComponent();
		}


		public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
		{
			// EmptyModuleUpdaters is returned whatever versionFromDB holds, so a database update
			// runs nothing for this module.
			return ModuleUpdater.EmptyModuleUpdaters;
		}
	}
}
