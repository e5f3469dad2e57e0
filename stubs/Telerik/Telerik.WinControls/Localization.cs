// Stand-in for Telerik UI for WinForms, namespace Telerik.WinControls.Localization: the provider
// pattern by which a control asks for its texts (a derived provider answers in another language).
using System;

namespace Telerik.WinControls.Localization
{
    public class LocalizationProvider<T> where T : LocalizationProvider<T>
    {
        static T current;

        /// <summary>The provider the controls ask; a new T until one is set.</summary>
        public static T CurrentProvider
        {
            get { return current ?? (current = Activator.CreateInstance<T>()); }
            set
            {
                current = value;
                if (CurrentProviderChanged != null) CurrentProviderChanged(null, EventArgs.Empty);
            }
        }

        public static event EventHandler CurrentProviderChanged;

        /// <summary>The text for id, or "" when the provider has none.</summary>
        public virtual string GetLocalizedString(string id) { return string.Empty; }
    }
}
