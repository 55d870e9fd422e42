// Stand-in for Telerik UI for WPF: the Windows 8 palette, holding the accent colour that is set on it.
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public class Windows8Palette
    {
        public static Windows8Palette Palette { get; } = new Windows8Palette();

        public Color AccentColor { get; set; }
    }
}
