/*
 * Sets the accent color of the Telerik Windows8 theme palette when the application object is
 * constructed, so it is in place before any window or control is created.
 */
using System.Windows;

using Telerik.Windows.Controls;

using System.Windows.Media;



namespace WpfApplication

{
    /// <summary>

    /// Interaction logic for App.xaml

    /// </summary>

    public partial class App : System.Windows.Application

    {

        public App()

        {

            ChangeTelerikSettings();

        }



        public static void ChangeTelerikSettings()

        {

            // Alpha 0xFF makes the accent fully opaque.
            Windows8Palette.Palette.AccentColor = Color.FromArgb(0xFF, 0x91, 0xB4, 0xE7);

        }

    }

}
