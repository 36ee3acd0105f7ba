/*
 * Manages the input or output sites of one box and keeps the lines attached to them consistent. An
 * ISiteManager supplies the sites and lays them out. Whenever the manager changes, all lines are
 * detached and the site list is rebuilt. Each line is then reattached to the enabled site nearest
 * its old position. A join type decides what happens when a line attaches: And gathers every line
 * onto that site, Xor disables the site, and Or does nothing. A private helper decides whether
 * attaching sets a line's Start or its Finish.
 */
namespace Lanvafen.FlowChart.Core
{
	using System;
    using System.Collections;
    using System.Drawing;

    /// <summary>
    /// Manager used when no other is set: it creates no sites, lays nothing out and returns a null
    /// box.
    /// </summary>
    public sealed class NullSiteManager : ISiteManager
    {
        void ISiteManager.LayoutSties(SiteCollection list, IList sites) { }
        IList ISiteManager.GetOutputSites(SiteCollection list)
        {
            return new Site[0];
        }
        IList ISiteManager.GetInputSites(SiteCollection list)
        {
            return new Site[0];
        }
        Box ISiteManager.Box
        {
            get { return null; }
        }

        public static readonly ISiteManager Instance = new NullSiteManager();

    }
	
	public class SiteCollection : IEnumerable
	{
        #region Fields

		private JoinType m_JoinType;
		private ArrayList m_Items;
		private int m_LockCount;

        private ListHelper m_Helper;
        /// <summary>
        /// Starts as the shared NullSiteManager instance, and the constructor then replaces it with
        /// the given manager.
        /// </summary>
        private ISiteManager m_SiteManager = NullSiteManager.Instance;
        #endregion
		
		/// <summary>
		/// Callers go through CreateOutput or CreateInput, which choose the helper. The list is
		/// still empty when InitSiteManager runs, so nothing is detached and only the manager's
		/// sites are loaded.
		/// </summary>
		private SiteCollection(ListHelper helper, ISiteManager siteManager)
		{
			if( helper == null )
			{
				throw new ArgumentNullException( "helper" );
			}
            if (siteManager == null)
            {
                throw new ArgumentNullException("siteManager");
            }

			m_Helper = helper;
			m_LockCount = 0;
			m_JoinType = JoinType.Or;

			m_Items = new ArrayList();
            InitSiteManager(siteManager);
		}

		public static SiteCollection CreateOutput( ISiteManager siteManager )
		{
			return new SiteCollection( new OutputHelper(), siteManager );
		}
		public static SiteCollection CreateInput( ISiteManager siteManager )
		{
			return new SiteCollection( new InputHepler(), siteManager );
		}

		public void NotifyAdd( Site site, Line line )
		{
			if( site == null )
			{
				throw new ArgumentNullException( "site" );
			}
			// A disabled site rejects the line here, before the null check on line runs.
			if(!site.Enable)
            {
                throw new ArgumentException("Что бы к сайту можно было прицепить конектор он должен быть доступным!");
            }
			if( line == null )
			{
				throw new ArgumentNullException( "line" );
			}
            Line line2;
            switch (m_JoinType)
            {
                case JoinType.And:
                    // In And mode, every other site's lines are moved to this site. The inner loop
                    // runs until site2 is empty, so each Attach must take line2 off site2.
                    foreach (Site site2 in m_Items)
                    {
                        if (site2 != site)
                        {
                            while (site2.LinesCount > 0)
                            {
                                line2 = site2[0];//it may be our line, because m_Lines not locked now
                                m_Helper.Attach(line2, site);
                            }
                        }
                    }
                    break;
                case JoinType.Xor:
                    // Disabled sites are skipped by FindSiteAt, GetAnySite and GetNearestSite, so
                    // an Xor site accepts no further line until NotifyRemove enables it again.
                    site.Enable = false;
                    break;
                case JoinType.Or:
                    break;
                default:
                    throw new ArgumentException(m_JoinType + " неизвестный тип соединения.");
            }
			
		}
		public void NotifyRemove( Site site, Line line )
		{
			if( site == null )
			{
				throw new ArgumentNullException( "site" );
			}
			if( line == null )
			{
				throw new ArgumentNullException( "line" );
			}
            // The site is re-enabled whatever the join type.
            site.Enable = true;		
		}
		
        /// <summary>
        /// Prefers an enabled site under the point, then falls back to the first enabled site.
        /// Returns null when no site is enabled.
        /// </summary>
        public Site FindEnableSite( Point preferedPos )
		{
			Site site = FindSiteAt( preferedPos );
			if(site == null)
			{
				return GetAnySite();
			}
			return site;
		}
		public Site GetAnySite()
		{
			foreach( Site site in m_Items )
			{
				if( site.Enable )
				{
					return site;
				}
			}
			return null;
		}

		public Site GetNearestSite( Point pos )
		{
			Site selected = null;
			// On equal distances the earlier site is kept. Returns null when no site is enabled.
			double min_dist = Single.MaxValue;
			foreach( Site site in m_Items )
			{
				if( site.Enable )
				{
					double d = Geometry.LineLength( pos, site.Position );
					if(selected == null || d < min_dist)
					{
						min_dist = d;
						selected = site;
					}
				}
			}
			return selected;
		}

		public Site FindSiteAt( Point pos )
		{
			foreach( Site site in m_Items )
			{
				if( site.Enable && site.HitTest( pos ) )
				{
					return site;
				}
			}
			return null;
		}

		public void Clear()
		{
			while( m_Items.Count > 0 )
			{
                (m_Items[0] as Site).Delete();
				m_Items.RemoveAt( 0 );
			}
		}

        #region Properties

        public Box Box
        {
            get
            {
                return SiteManager.Box;
            }
        }
        public ISiteManager SiteManager
        {
            get { return m_SiteManager; }
            set 
            {
                // Assigning the same manager again skips the detach, rebuild and reattach.
                if(Object.ReferenceEquals(m_SiteManager,value))
                {
                    return; 
                }
                InitSiteManager(value);
            }
        }
		public bool IsOutput
		{
			get{ return m_Helper.IsOutput(); }
		}

		public int Count 
		{
			get{ return m_Items.Count; }
		}

        public int EmptyCount
        {
            get
            {
                int result = 0;
                foreach (Site site in m_Items)
                {
                    if (site.IsEmpty)
                    {
                        ++result;
                    }
                }
                return result;
            }
        }
        public int EnableCount
        {
            get
            {
                int result = 0;
                foreach (Site site in m_Items)
                {
                    if (site.Enable)
                    {
                        ++result;
                    }
                }
                return result;
            }
        }
        

		public Site this[ int index ]
		{
			get
			{
				if( index < 0 || index >= m_Items.Count )
				{
					throw new ArgumentException( "Индекс вне диаапзона" );
				}
				return (Site)m_Items[ index ];
			}
		}

		public JoinType JoinType
		{
			set
			{
				if( value != m_JoinType )
				{
					m_JoinType = value;
					// Lines are detached and reattached to the nearest enabled site, and the
					// current sites are kept.
					Rearrange();
				}
			}
			get
			{
				return m_JoinType;
			}
		}

        #endregion

		public void DoLayout()
		{
			if( m_Items.Count > 0 )
			{
				SiteManager.LayoutSties( this, m_Items );
			}
		}
		
		private void Rearrange()
		{
			IList lines = BeginArrange();
			EndArrange( lines, false );
		}

		/// <summary>
		/// Records each line with the position of the site it was on, then detaches it. The lock
		/// counter is raised while this runs.
		/// </summary>
		private IList BeginArrange()
		{
			IList old = new ArrayList();
			Lock();
			
			Line line;
			foreach( Site site in m_Items )
			{
				while( site.LinesCount > 0 )
				{
					line = site[0];
					old.Add( new LineEntry( line, site.Position ) );
					m_Helper.Detach( line );
				}
			}
			Unlock();
			return old;
		}

		private void EndArrange( IList lines, bool getNewSites )
		{
			// Clear deletes the old sites. BeginArrange has already detached their lines, so those
			// lines survive the rebuild.
			if( getNewSites )
			{
                Clear();
                IList newSites = IsOutput ? m_SiteManager.GetOutputSites(this) : m_SiteManager.GetInputSites(this);
				m_Items.AddRange( newSites );
				m_SiteManager.LayoutSties( this, m_Items );
			}
			foreach( LineEntry entry in lines )
			{
				// If no enabled site remains, GetNearestSite returns null and this end of the line
				// is left detached.
				m_Helper.Attach( entry.Line, GetNearestSite( entry.OldLocation ) );
			}
		}

        private void Lock()
		{
			m_LockCount ++;
		}
		private void Unlock()
		{
			m_LockCount --;
		}
		private bool IsLocked
		{
			get{ return m_LockCount > 0; }
		}
		private struct LineEntry
		{
			public Line Line;
			public Point OldLocation;
			public LineEntry( Line line, Point oldLocation )
			{
				Line = line;
				OldLocation = oldLocation;
			}
		}
        #region Change Manager

        /// <summary>
        /// The order is required: lines are detached while the old sites still exist. The new
        /// manager's sites are then built and laid out before any line is reattached.
        /// </summary>
        private void InitSiteManager(ISiteManager newManager)
        {
            IList old = BeginArrange();
            m_SiteManager = newManager;
            EndArrange(old, true);
        }
        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        #endregion
        #region Need_Review
        private abstract class ListHelper
		{
			/// <summary>
			/// Detaching is done by attaching to null.
			/// </summary>
			public void Detach( Line line )
			{
				Attach( line, null );
			}
			public abstract void Attach( Line line, Site newSite );
            public abstract bool IsOutput();
		}
		private class OutputHelper : ListHelper
		{
			public override void Attach( Line line, Site newSite )
			{
				// Output sites hold line starts.
				line.Start = newSite;
			}

            public override bool IsOutput()
            {
                return true;
            }
        }
		private class InputHepler : ListHelper
		{
			public override void Attach( Line line, Site newSite )
			{
				// Input sites hold line ends.
				line.Finish = newSite;
			}
            public override bool IsOutput()
            {
                return false;
            }
        }
        #endregion
	}
}
