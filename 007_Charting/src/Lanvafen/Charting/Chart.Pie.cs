/*
 * Edits the two sector numbers of a ChartProperties object through a pair of spin editors. The
 * constructor that takes properties copies ExplodeGroupStartSector and ExplodeGroupEndSector into
 * the editors. Nothing is written back until SaveChanges copies the editor values into the same
 * object. Setting Properties after construction only swaps the target object; the editors keep
 * whatever values they already show.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Lanvafen.Charting
{
	/// <summary>
	/// Summary description for PieChartPropertiesUserControl.
	/// </summary>
	public class PieChartPropertiesUserControl : XtraUserControl, IChartPropertiesControl
	{
        private Label label8;
        private Label label7;
        private Label label6;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private SpinEdit num_StartSector;
        private SpinEdit num_EndSector;

        /// <summary>
        /// Object that SaveChanges writes into; when it is null, both loading and saving are
        /// skipped.
        /// </summary>
        private ChartProperties m_Properties;
        public ChartProperties Properties
        {
            get
            {
                return m_Properties;
            }
            set
            {
                m_Properties = value;
            }
        }

		public PieChartPropertiesUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public PieChartPropertiesUserControl(ChartProperties chartProperties)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            m_Properties = chartProperties;

            // The parameterless constructor leaves this null, so the editors keep their designer
            // defaults.
            if (Properties != null)
            {
                num_StartSector.Value = Properties.ExplodeGroupStartSector;
                num_EndSector.Value = Properties.ExplodeGroupEndSector;
            }
		}

        public void SaveChanges()
        {
            if (Properties != null)
            {
                // The cast truncates any fractional part of the spin value toward zero before it
                // is stored.
                Properties.ExplodeGroupStartSector = (int)num_StartSector.Value;
                Properties.ExplodeGroupEndSector = (int)num_EndSector.Value;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal; base disposal runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.num_StartSector = new DevExpress.XtraEditors.SpinEdit();
            this.num_EndSector = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.num_StartSector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_EndSector.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(248, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 23);
            this.label8.TabIndex = 36;
            this.label8.Text = "до сектора";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(96, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 23);
            this.label7.TabIndex = 35;
            this.label7.Text = "с сектора";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 23);
            this.label6.TabIndex = 33;
            this.label6.Text = "Выделить:";
            // 
            // num_StartSector
            // 
            this.num_StartSector.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.num_StartSector.Location = new System.Drawing.Point(160, 40);
            this.num_StartSector.Name = "num_StartSector";
            this.num_StartSector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.num_StartSector.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_StartSector.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.num_StartSector.Size = new System.Drawing.Size(48, 20);
            this.num_StartSector.TabIndex = 38;
            // 
            // num_EndSector
            // 
            this.num_EndSector.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.num_EndSector.Location = new System.Drawing.Point(320, 40);
            this.num_EndSector.Name = "num_EndSector";
            this.num_EndSector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.num_EndSector.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_EndSector.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.num_EndSector.Size = new System.Drawing.Size(48, 20);
            this.num_EndSector.TabIndex = 39;
            // 
            // PieChartPropertiesUserControl
            // 
            this.Controls.Add(this.num_EndSector);
            this.Controls.Add(this.num_StartSector);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Name = "PieChartPropertiesUserControl";
            this.Size = new System.Drawing.Size(472, 120);
            ((System.ComponentModel.ISupportInitialize)(this.num_StartSector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_EndSector.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
