/*
 * Exposes the current settings slice and signals when it changes.
 */
using System;

namespace Fentania.BC.Settings
{
	public interface ICurrentSliceProvider
	{
		SettingsValueSlice CurrentSlice { get; }
		event EventHandler CurrentSliceChanged;
	}
}
