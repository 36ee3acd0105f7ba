using System.ComponentModel;
using Fentania.Arms;

namespace Fentania.Reports.Arm
{
	partial class FentaniaReportsArmModule
	{
		private IContainer components;

        protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            RequiredModuleTypes.Add(typeof(FentaniaArmsModule));
		}
	}
}
