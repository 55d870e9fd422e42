/*
 * Code-behind for the main window; its constructor only loads the XAML-defined layout.
 */
using System.Windows;

using System.Windows.Controls;










using Telerik.Windows.Controls;


using System.Timers;


namespace WpfApplication

{
    /// <summary>

    /// Interaction logic for MainWindow.xaml

    /// </summary>

    public partial class MainWindow : Window

    {

        public MainWindow()

        {

            InitializeComponent();

        }

    }

}
