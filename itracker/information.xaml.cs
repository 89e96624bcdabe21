/*
 * Defines the code-behind for the information window, which only loads its XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Drawing.Imaging;
using System.Windows.Threading;
using itracker;

namespace itracker
{
    public partial class information : Window
    {
        public information()
        {
            // Builds the XAML content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
