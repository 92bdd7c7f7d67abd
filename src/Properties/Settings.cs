namespace Typing_Master.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        // Mono writes a setting that was never assigned in this run as an empty value, which
        // would wipe its default (CS2, A1, Version ...) on the next start; assigning each value
        // to itself before a save makes every setting keep the value it has.
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (System.Configuration.SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
