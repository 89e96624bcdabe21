/*
 * Adds one static flag to the tune window's partial class, shared by every instance and starting
 * false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Interop;

using Microsoft.Win32;

namespace itracker2
{
    /// <summary>
    /// tune.xaml 的交互逻辑
    /// </summary>
    public partial class tune : Window
    {

        private static bool bInProfileManage = false;
    }
}
