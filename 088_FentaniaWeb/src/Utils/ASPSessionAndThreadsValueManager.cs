/*
 * Extends the ASP.NET session value manager so that a value can still be read when the base
 * reports it cannot manage it, by falling back to the session returned by
 * ASPSessionValueManagerHelper.GetSession(null). Writes reach the base only while an HttpContext
 * exists and are dropped otherwise. The base's private GetSession method and sessionEntryName
 * field are reached through reflection, so both helpers depend on those private member names.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using DevExpress.ExpressApp.Web;
using DevExpress.Persistent.Base;

namespace Fentania.Web.Utils
{
	public class ASPSessionAndThreadsValueManager<ValueType> : ASPSessionValueManager<ValueType>,
		IValueManager<ValueType>
	{
		bool IValueManager<ValueType>.CanManageValue
		{
			get
			{
				if (CanManageValue)
				{
					return true;
				}
				else
				{
					return (ASPSessionValueManagerHelper.GetSession(null) != null);
				}
			}
		}
		ValueType IValueManager<ValueType>.Value
		{
			get
			{
				if (CanManageValue)
				{
					return (ValueType)(GetSession()[SessionEntryName]);
				}
				else
				{
					HttpSessionState state = ASPSessionValueManagerHelper.GetSession(null);
					// With no session from either source, the getter returns default(ValueType)
					// instead of throwing.
					if (state != null)
					{
						return (ValueType)(state[SessionEntryName]);
					}
					else
						return default(ValueType);
				}
			}
			set
			{
				if (HttpContext.Current != null)
				{
					base.Value = value;
				}
			}
		}

		protected HttpSessionState GetSession()
		{
			return (HttpSessionState)typeof(ASPSessionValueManager<ValueType>).GetMethod("GetSession", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		}
		protected string SessionEntryName
		{
			get
			{
				return (string)typeof(ASPSessionValueManager<ValueType>).GetField("sessionEntryName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
			}
		}
	}
}
