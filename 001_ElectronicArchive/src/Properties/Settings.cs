using System.Configuration;

namespace ElectronicArchive.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono's settings provider saves a user setting that still holds its default as empty,
            // which would wipe the default: each one is set to its own value first.
            this.SettingsSaving += (sender, e) =>
            {
                foreach (SettingsProperty ObjProperty in this.Properties)
                    if (ObjProperty.Attributes[typeof(UserScopedSettingAttribute)] != null)
                        this[ObjProperty.Name] = this[ObjProperty.Name];
            };
        }
    }
}
