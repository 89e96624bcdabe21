/*
 * Declares a WPF window whose constructor does nothing but build its content through
 * InitializeComponent.
 */
using System; using System.Collections.Generic; using System.Collections; using System.Diagnostics; using System.Globalization; using System.Runtime.InteropServices; using System.Threading; using System.Windows; using System.Windows.Media.Animation; using System.Windows.Media; using System.Windows.Shapes; using System.Windows.Controls; using System.Windows.Resources; using System.Windows.Input; using System.Windows.Threading; using System.Windows.Forms; using System.Drawing; using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Markup;

namespace itracker
{
    public partial class config_about : Window
    {
        public config_about()
        {
            // InitializeComponent loads the window's markup and creates its named elements, so it
            // has to run before any of them is used.
            this.InitializeComponent();
        }
    }
}
