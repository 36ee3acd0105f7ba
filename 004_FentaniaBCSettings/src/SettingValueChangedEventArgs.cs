/*
 * Carries the slice and settings path of a setting that has just changed, for handlers of the
 * settings accessor's changed event.
 */
using System;
namespace Fentania.BC.Settings
{
    public class SettingValueChangedEventArgs : EventArgs
    {
        public SettingsValueSlice SettingsValueSlice { get; protected set; }
        public string SettingsPath { get; protected set; }

        public SettingValueChangedEventArgs(SettingsValueSlice settingsValueSlice, string settingsPath)
        {
            SettingsValueSlice = settingsValueSlice;
            SettingsPath = settingsPath;
        }
    }
}
