/*
 * Holds the task model and the tree node that displays it. Task carries an id, a name and a parent
 * fixed at construction, and TaskNode attaches a Task to a tree node so that every column shows
 * the task's name.
 */
using System;

namespace Lanvafen.FlowChart.Gantt
{
	public class Task
	{
		public Task(string id, string name)
			: this(id, name, null)
		{ }

		public Task(string id, string name, Task parent)
		{
			m_parent = parent;
			m_name = name;
			// A null or empty id is replaced by a new GUID string, so a new Task always starts
			// with a non-empty Id.
			if (id == null || id == string.Empty)
				m_id = System.Guid.NewGuid().ToString();
			else
				m_id = id;
		}

		private string m_name = string.Empty; 
		public string Id
		{
			get
			{
				return m_id;
			}
			set
			{
				m_id = value;
			}
		}
		private string m_id = string.Empty;
		public string Name
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}

		/// <summary>
		/// Read-only after construction; GanttView.AddTask requires the parent to be added before
		/// its children.
		/// </summary>
		private Task m_parent = null;
		public Task Parent
		{
			get
			{
				return m_parent;
			}
		}
	}

	public class TaskNode : DevExpress.XtraTreeList.Nodes.TreeListNode
	{
		public TaskNode(int id, DevExpress.XtraTreeList.Nodes.TreeListNodes owner)
			: base(id, owner)
		{ }

		private Task m_task = null;
		public Task Task
		{
			get
			{
				return m_task;
			}
			set
			{
				m_task = value;
			}
		}

		/// <summary>
		/// Every column gets the task name, or the literal "&lt;null&gt;" when no task is attached;
		/// assigned values are ignored.
		/// </summary>
		public override object this[object columnID]
		{
			get
			{
				return this.m_task == null ? "<null>" : this.m_task.Name;
			}
			set
			{
			}
		}
	}
}
