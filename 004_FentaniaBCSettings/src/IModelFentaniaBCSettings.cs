/*
 * Declares two model extensions. One exposes the root settings node. The other is obsolete, and
 * its hidden properties only use enum types from the persistent libraries, which ties the model to
 * those assemblies.
 */
using System;
using System.ComponentModel;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.AuditTrail;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Settings
{
	public interface IModelFentaniaBCSettings
	{
	    IModelBCSettings Settings { get; }
	}

	[Obsolete("Необходимо для расширения модели типами, которые являются персистентными. Добавляет прямые ссылки на DevExpress.Persistent.BaseImpl и DevExpress.Persistent")]
	public interface IModelFentaniaXpo
	{
		[Browsable(false)]
		OidInitializationMode BaseImpl { get; set; }
		[Browsable(false)]
		AuditOperationType Persistent { get; set; }
		   
	}
}
