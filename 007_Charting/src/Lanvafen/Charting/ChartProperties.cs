/*
 * Holds the display settings for a chart, including type, titles, size, colors, legend, margins,
 * explode sector range and label angle, and raises PropertyUpdated when one of them changes so a
 * listener can redraw. Every property setter stores its value and then calls Updated, which passes
 * on to UpdateChart unless a batch is open. BeginUpdate holds back these notifications, and
 * EndUpdate clears the flag and raises exactly one notification, so setting several properties
 * costs a single redraw. Batches do not nest: one EndUpdate ends the batch however many
 * BeginUpdate calls came before it.
 */
using System;
using ChartDirector;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using System.Drawing;

namespace Lanvafen.Charting
{
    public class ChartProperties
    {
        /// <summary>
        /// ChartType and LegendLocation start at their enum's zero value because neither field has
        /// an initializer and the constructor does not set them.
        /// </summary>
        private ChartTypes m_ChartType;
        private string m_Title;
        private int m_Width;
        private int m_Height;
        /// <summary>
        /// Color starts at 0 because the constructor only sets the two background fields.
        /// </summary>
        private int m_Color;
        private int m_Background;
        private int m_BackgroundColor;
        /// <summary>
        /// UseLegend, Use3D, LegendAutoAlign and ShowValues all start true. The axis titles start
        /// as empty strings, while Title starts null.
        /// </summary>
        private bool m_UseLegend = true;
        private bool m_Use3D = true;
        private string m_XAxisTitle = "";
        private string m_YAxisTitle = "";

        int m_ExplodeGroupStartSector = 0;
        int m_ExplodeGroupEndSector = 0;
        int m_LabelsAngle;

        /// <summary>
        /// Default margins are 30 on the left and 10 on the other three sides.
        /// </summary>
        int m_LeftSpace = 30;
        int m_RightSpace = 10;
        int m_TopSpace = 10;
        int m_BottomSpace = 10;

        LegendLocationTypes m_LegendLocation;
        bool m_LegendAutoAlign = true;

        bool m_ShowValues = true;

        /// <summary>
        /// This flag is public, so outside code can set it directly without calling BeginUpdate or
        /// EndUpdate. Clearing it that way raises no notification.
        /// </summary>
        public bool m_IsUpdating;

        int m_HorizontalStep = 15;

        bool m_IsScaleInBands = true;

        public ChartProperties()
        {
            // Background holds the ChartDirector color that Chart.CColor returns for LightGray,
            // while BackgroundColor holds the ARGB integer of the same color. The two are stored
            // separately, and setting one never changes the other.
            m_Background = Chart.CColor(new System.Drawing.Color[] { System.Drawing.Color.LightGray })[0];
            m_BackgroundColor = System.Drawing.Color.LightGray.ToArgb();
        }

        public ChartTypes ChartType
        {
            get { return m_ChartType; }
            // The setter does not compare the new value with the old one, so assigning an
            // unchanged value still raises PropertyUpdated unless a batch is open.
            set { m_ChartType = value; 
                Updated(); 
            
            }
        }
        
        public string Title
        {
            get { return m_Title; }
            set
            {
                m_Title = value;
                Updated();
            }
        }

        public int Width
        {
            get { return m_Width; }
            set
            {
                m_Width = value;
                Updated();
            }
        }

        public int Height
        {
            get { return m_Height; }
            set
            {
                m_Height = value;
                Updated();
            }
        }

        public int Color
        {
            get { return m_Color; }
            set
            {
                m_Color = value;
                Updated();
            }
        }

        public int BackgroundColor
        {
            get { return m_BackgroundColor; }
            set
            {
                m_BackgroundColor = value;
                Updated();
            }
        }

        public int Background
        {
            get { return m_Background; }
            set
            {
                m_Background = value;
                Updated();
            }
        }

        public bool UseLegend
        {
            get { return m_UseLegend; }
            set
            {
                m_UseLegend = value;
                Updated();
            }
        }

        public bool Use3D
        {
            get { return m_Use3D; }
            set
            {
                m_Use3D = value;
                Updated();
            }
        }

        public string XAxisTitle
        {
            get { return m_XAxisTitle; }
            set
            {
                m_XAxisTitle = value;
                Updated();
            }
        }

        public string YAxisTitle
        {
            get { return m_YAxisTitle; }
            set
            {
                m_YAxisTitle = value;
                Updated();
            }
        }

        public int ExplodeGroupStartSector
        {
            get 
            { 
                return m_ExplodeGroupStartSector; 
            }
            set
            {
                m_ExplodeGroupStartSector = value; 
                Updated();
            }
        }

        public int ExplodeGroupEndSector
        {
            get 
            { 
                return m_ExplodeGroupEndSector;
            }
            set 
            {
                m_ExplodeGroupEndSector = value; 
                Updated();
            }
        }

        public int LabelsAngle
        {
            get 
            { 
                return m_LabelsAngle; 
            }
            set 
            {
                m_LabelsAngle = value; 
                Updated();
            }
        }

        public int LeftSpace
        {
            get
            { 
                return m_LeftSpace; 
            }
            set 
            { 
                m_LeftSpace = value; 
                Updated(); 
            }
        }

        public int RightSpace
        {
            get 
            { 
                return m_RightSpace;
            }
            set 
            {
                m_RightSpace = value;
                Updated(); 
            }
        }

        public int TopSpace
        {
            get
            { 
                return m_TopSpace; 
            }
            set 
            { 
                m_TopSpace = value; 
                Updated(); 
            }
        }

        public int BottomSpace
        {
            get { return m_BottomSpace; }
            set 
            { 
                m_BottomSpace = value; 
                Updated(); 
            }
        }

        public LegendLocationTypes LegendLocation
        {
            get { return m_LegendLocation; }
            set 
            { 
                m_LegendLocation = value;
                Updated(); 
            }
        }

        public bool LegendAutoAlign
        {
            get { return m_LegendAutoAlign; }
            set 
            { 
                m_LegendAutoAlign = value;
                Updated(); 
            }
        }

        public bool ShowValues
        {
            get { return m_ShowValues; }
            set 
            { 
                m_ShowValues = value;
                Updated(); 
            }
        }

        public int HorizontalStep
        {
            get { return m_HorizontalStep; }
            set 
            { 
                m_HorizontalStep = value;
                Updated(); 
            }
        }

        public bool IsScaleInBands
        {
            get { return m_IsScaleInBands; }
            set 
            { 
                m_IsScaleInBands = value; 
                Updated(); 
            }
        }

        /// <summary>
        /// Every setter funnels through here. While m_IsUpdating is true, the new value is kept but
        /// no event fires. Being virtual, a derived class can change when setters notify.
        /// </summary>
        protected virtual void Updated()
        {
            if (m_IsUpdating)
                return;

            UpdateChart();
        }

        /// <summary>
        /// Only sets the flag. A second call before EndUpdate has no extra effect.
        /// </summary>
        public void BeginUpdate()
        {
            m_IsUpdating = true;
        }

        /// <summary>
        /// Raises PropertyUpdated even when no property changed during the batch. For example,
        /// BeginUpdate, setting Width and Height, then EndUpdate gives one event instead of two.
        /// </summary>
        public void EndUpdate()
        {
            m_IsUpdating = false;
            UpdateChart();
        }

        public delegate void PropertyUpdatedEventHandler(object sender, EventArgs e);
        public event EventHandler PropertyUpdated;
        
        /// <summary>
        /// Does not check m_IsUpdating, so calling it directly inside a batch still notifies. Each
        /// call passes this class as sender and a new EventArgs.
        /// </summary>
        public void UpdateChart()
        {
            // With no subscribed handlers, the call does nothing.
            if (PropertyUpdated != null)
                PropertyUpdated(this, new EventArgs());
        }
    }
}
