/*
 * User control that opens at most one popup window from one button and closes it from another,
 * tracking it in a single shared field. The window's Closed handler clears that field, so a window
 * closed from its title bar still lets a new one open. Dragging the element named Rect shows a
 * text drag visual.
 */
using System.Windows;

using System.Windows.Media;

using System.Windows.Controls;

using Telerik.Windows.Controls;

using Telerik.Windows.DragDrop;



namespace WpfApplication

{

    public partial class GridView : UserControl

    {

        public GridView()

        {

            InitializeComponent();

            // Registered after InitializeComponent, because Rect exists only once the markup is
            // loaded.
            DragDropManager.AddDragInitializeHandler(Rect, OnDragInit);

        }



        /// <summary>
        /// Null whenever no popup is open.
        /// </summary>
        Window window = null;



        public void Button_Click1(object sender,RoutedEventArgs e)

        {

            // With no open window, the click does nothing.
            if (window != null)

            {

                window.Close();

                window = null;

            }

        }



        private void OnDragInit(object sender, DragInitializeEventArgs e)

        {

                e.DragVisual = "Pesho";

        }



        public void Setup()

        {

        }

        private void Button_Click(object sender, RoutedEventArgs e)

        {

            // While a window is open, further clicks are ignored.
            if(window == null){

			// ShowActivated false leaves focus on the current window.
			window = new Window()

			{

                ShowActivated = false,

                AllowDrop = false,

                Background = new SolidColorBrush(Colors.Aqua),

                SizeToContent = SizeToContent.WidthAndHeight,

                ShowInTaskbar = true,

		    };

                        window.Content = "Pesho";

                        // Closing from the title bar also clears the field, so Open can show a new window.
                        window.Closed += (s, args) => window = null;

			window.Show();

		}

        }

    }

}
