/*
 * WPF window code-behind whose constructor only loads the layout defined in its XAML.
 */
using System.Windows;

namespace itracker
{
    public partial class information_all : Window
    {
        public information_all()
        {
            InitializeComponent();
        }
    }
}
