/*
 * Edits the axis titles and the label angle of a ChartProperties object through two text editors
 * and a spin editor. Assigning Properties, including through the constructor that takes one, runs
 * PropertiesChanged, which copies XAxisTitle, YAxisTitle and LabelsAngle into the editors.
 * SaveChanges copies the editor contents back into whichever object Properties holds at that
 * moment. With no object, both directions are skipped.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Lanvafen.Charting
{
	/// <summary>
	/// Summary description for XYChartPropertiesUserControl.
	/// </summary>
	public class XYChartPropertiesUserControl : XtraUserControl, IChartPropertiesControl
	{
        private Label label7;
        private Label label6;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private TextEdit txt_AxisX;
        private TextEdit txt_AxisY;
        private Label label1;
        private SpinEdit num_Angle;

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
                // Refreshing on every assignment keeps the editors matched to the current target,
                // so SaveChanges writes back values that were loaded from that same object.
                PropertiesChanged();
            }
        }

		public XYChartPropertiesUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public XYChartPropertiesUserControl(ChartProperties chartProperties)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Goes through the property rather than the field so that PropertiesChanged fills the
            // editors.
            Properties = chartProperties;
		}

        private void PropertiesChanged()
        {
            // A null target leaves the editors at their designer defaults: empty titles and an
            // angle of zero.
            if (Properties != null)
            {
                txt_AxisX.Text = Properties.XAxisTitle;
                txt_AxisY.Text = Properties.YAxisTitle;
                num_Angle.Value = Properties.LabelsAngle;
            }
        }

        public void SaveChanges()
        {
            if (Properties != null)
            {
                // Titles are stored exactly as typed, so an empty box stores an empty title.
                Properties.XAxisTitle = txt_AxisX.Text;
                Properties.YAxisTitle = txt_AxisY.Text;
                // The cast drops any fractional part the user typed, so the angle is stored
                // as a whole number.
                Properties.LabelsAngle = (int)num_Angle.Value;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on explicit disposal, before the base cleanup runs.
			if( disposing )
			{
				if ( components != null )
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
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_AxisX = new DevExpress.XtraEditors.TextEdit();
            this.txt_AxisY = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.num_Angle = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AxisX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AxisY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Angle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 23);
            this.label7.TabIndex = 20;
            this.label7.Text = "Подпись оси Y";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 23);
            this.label6.TabIndex = 18;
            this.label6.Text = "Подпись оси X";
            // 
            // txt_AxisX
            // 
            this.txt_AxisX.EditValue = "";
            this.txt_AxisX.Location = new System.Drawing.Point(120, 8);
            this.txt_AxisX.Name = "txt_AxisX";
            this.txt_AxisX.Size = new System.Drawing.Size(176, 20);
            this.txt_AxisX.TabIndex = 22;
            // 
            // txt_AxisY
            // 
            this.txt_AxisY.EditValue = "";
            this.txt_AxisY.Location = new System.Drawing.Point(120, 40);
            this.txt_AxisY.Name = "txt_AxisY";
            this.txt_AxisY.Size = new System.Drawing.Size(176, 20);
            this.txt_AxisY.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 23);
            this.label1.TabIndex = 24;
            this.label1.Text = "Угол подписей";
            // 
            // num_Angle
            // 
            this.num_Angle.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_Angle.Location = new System.Drawing.Point(120, 72);
            this.num_Angle.Name = "num_Angle";
            this.num_Angle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.num_Angle.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_Angle.Size = new System.Drawing.Size(56, 20);
            this.num_Angle.TabIndex = 26;
            // 
            // XYChartPropertiesUserControl
            // 
            this.Controls.Add(this.num_Angle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_AxisY);
            this.Controls.Add(this.txt_AxisX);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Name = "XYChartPropertiesUserControl";
            this.Size = new System.Drawing.Size(320, 120);
            ((System.ComponentModel.ISupportInitialize)(this.txt_AxisX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AxisY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Angle.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
