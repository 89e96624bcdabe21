/*
 * Sets a static flag when the program is launched with a "/start" argument, so other code can read
 * it after startup.
 */
using System.Windows;

namespace itracker2
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        public static bool bStartArg = false;
        private void app_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length == 0) return;
            foreach (string s in e.Args)
            {
                // The match is exact and case-sensitive, and any other argument is ignored.
                if (s == "/start") bStartArg = true;
            }
        }
    }
}
