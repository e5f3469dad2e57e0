// Stand-in for the TWAIN scanner library (TwainLib): there is no scanner here.
using System.Windows.Forms;

namespace TwainLib
{
    public class Twain
    {
        /// <summary>The colour depth of the primary screen, in bits per pixel.</summary>
        public static int ScreenBitDepth
        {
            get { return Screen.PrimaryScreen.BitsPerPixel; }
        }
    }
}
