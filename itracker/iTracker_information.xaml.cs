/*
 * Adds one static synchronization object to the Window1 window class, shared by every Window1
 * instance and every thread in the process.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Drawing.Imaging;
using System.Windows.Threading;
using System.Threading;
using itracker;

namespace itracker
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// An unnamed Mutex with no initial owner, so it coordinates only threads within this
        /// process.
        /// </summary>
        static Mutex Mu_check = new Mutex();
    }
}
