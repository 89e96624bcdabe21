using System.Windows;
using System.Windows.Controls;

namespace itracker2
{
    /// <summary>
    /// Interaction logic for color.xaml
    /// </summary>
    public partial class color : Window
    {
        
        public color( )
        {
            // Loads color.xaml, whose window holds only an empty LayoutRoot grid.
            InitializeComponent();
        }
    }
}
