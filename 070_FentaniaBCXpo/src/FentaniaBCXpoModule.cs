using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.Utils;

namespace Fentania.BC.Xpo
{
	/// <summary>
	/// Base module for Data Access Component
	/// </summary>
	[ToolboxTabName("Fentania 14.1: Modules")]
	[ToolboxBitmap(typeof(FentaniaBCXpoModule), "Bitmaps256.BC_Xpo.ico")]
	public sealed class FentaniaBCXpoModule : ModuleBase
	{
		private System.ComponentModel.IContainer components;

		public FentaniaBCXpoModule()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Container parts are disposed only on an explicit dispose, then the base module runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			RequiredModuleTypes.Add(typeof(FentaniaBCModule));
		}

		#endregion
	}
}
