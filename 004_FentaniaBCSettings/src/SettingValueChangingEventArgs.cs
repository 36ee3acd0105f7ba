/*
 * Carries the item and its proposed value before a setting changes; a handler that sets Cancel
 * stops the write, and the item is flagged IsCancel.
 */
using System;

namespace Fentania.BC.Settings
{
    public class SettingValueChangingEventArgs : EventArgs
    {
        public IModelBCSettingsItem SettingsItem { get; protected set; }
        public object NewValue { get; protected set; }

        public bool Cancel { get; set; }

        public SettingValueChangingEventArgs(IModelBCSettingsItem settingsItem, object newValue)
        {
            SettingsItem = settingsItem;
            NewValue = newValue;
        }
    }
}
