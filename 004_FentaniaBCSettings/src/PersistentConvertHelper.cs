using System;
using System.Globalization;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.BC.Settings
{
	/// <summary>
	/// Writes persistent objects as one id string ("Type:key;Type:key", empty for none, a null as an
	/// empty part) and finds them again by it.
	/// </summary>
	public static class PersistentConvertHelper
	{
		public static string GetXPObjectsId(object[] objects)
		{
			if (objects == null) return string.Empty;
			return string.Join(";", objects.Select(obj => obj == null ? string.Empty
				: obj.GetType().FullName + ":" + Convert.ToString(((ISessionProvider)obj).Session.GetKeyValue(obj), CultureInfo.InvariantCulture)));
		}

		public static object[] GetXPObjectsById(string id, IObjectSpace objectSpace)
		{
			if (string.IsNullOrEmpty(id)) return new object[0];
			return id.Split(';').Select(part => {
				if (part.Length == 0) return null;
				int colon = part.IndexOf(':');
				Type type = ReflectionHelper.FindType(part.Substring(0, colon));
				return objectSpace.GetObjectByKey(type, objectSpace.GetObjectKey(type, part.Substring(colon + 1)));
			}).ToArray();
		}
	}
}
