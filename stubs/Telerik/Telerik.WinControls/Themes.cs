// Stand-in for Telerik UI for WinForms' themes (Telerik.WinControls.Themes): creating a theme makes
// its name valid for ThemeName; a RadControl of that ThemeName takes the theme's background colour.
using System.ComponentModel;
using System.Drawing;

namespace Telerik.WinControls
{
    public class RadThemeComponentBase : Component
    {
        protected RadThemeComponentBase(string themeName, Color backColor)
        {
            ThemeName = themeName;
            ThemeRegistry.Register(themeName, backColor);
        }
        public string ThemeName { get; private set; }
    }
}

namespace Telerik.WinControls.Themes
{
    public class Windows7Theme : RadThemeComponentBase
    {
        public Windows7Theme() : base("Windows7", Color.FromArgb(233, 238, 245)) { }
    }

    public class Office2010BlueTheme : RadThemeComponentBase
    {
        public Office2010BlueTheme() : base("Office2010Blue", Color.FromArgb(207, 221, 238)) { }
    }

    public class Office2007SilverTheme : RadThemeComponentBase
    {
        public Office2007SilverTheme() : base("Office2007Silver", Color.FromArgb(221, 224, 229)) { }
    }
}
