/*
 * Holds one Gantt activity: its task, type, actor, completion flag and begin–end time span. The
 * full constructor rejects an end before the begin but allows equal times. When the given id is
 * null or empty, it creates a GUID string as the id.
 */
using System;

namespace Lanvafen.FlowChart.Gantt
{
	public class Activity
	{
		public Activity()
		{}
		/// <summary>
		/// Sets the actor to empty and marks the activity complete.
		/// </summary>
		public Activity(string id, Task task, ActivityType type, DateTime begin, DateTime end)
			:this(id, task, type, "", begin, end, true)
		{}
		public Activity(string id, Task task, ActivityType type, string actor, DateTime begin, DateTime end, bool complete)
		{
			if(end < begin)
				throw new ApplicationException("End must be after begin");

			m_task = task;
			m_begin = begin;
			m_end = end;
			m_complete = complete;
			m_type = type;
			m_actor = actor;
			if((id == null) || (id == string.Empty))
				m_id = System.Guid.NewGuid().ToString();
			else
				m_id = id;
		}

		private Task m_task;
		private string m_id = string.Empty;

		public string Id {
			get{return m_id;}
			set{m_id = value;}
		}
		public Task Task {
			get{return m_task;}
		}

		private ActivityType m_type = ActivityType.Work;
		private string m_actor = string.Empty;
		private bool m_complete = true;
		private System.DateTime m_begin = DateTime.Now;
		private System.DateTime m_end = DateTime.Now;

		public ActivityType Type {
			get{return m_type;}
			set{m_type = value;}
		}
		public string Actor {
			get{return m_actor;}
			set{m_actor = value;}
		}
		public bool Complete {
			get{return m_complete;}
			set{m_complete = value;}
		}
		public System.DateTime Begin {
			get{return m_begin;}
			set{m_begin = value;}
		}
		/// <summary>
		/// Only End is checked against the current Begin, and the Begin setter checks nothing. To
		/// move a span later, set End first; to move it earlier, set Begin first.
		/// </summary>
		public System.DateTime End {
			get{return m_end;}
			set{
                if (value < m_begin)
                {
					throw new ApplicationException("End must be after begin");
                }
				m_end = value;
			}
		}
	}
}
