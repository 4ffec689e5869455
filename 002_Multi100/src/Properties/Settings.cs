using System.ComponentModel;
using System.Configuration;

namespace Multi_100.Properties
{
    /// <summary>
    /// Settings events.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += new SettingsSavingEventHandler(this.Settings_SettingsSaving);
        }

        /// <summary>
        /// Mono's settings provider writes every setting on Save, and one still at its default
        /// value is written blank, which empties it at the next start: each is set to its own
        /// value before saving, so that its value is written.
        /// </summary>
        private void Settings_SettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
