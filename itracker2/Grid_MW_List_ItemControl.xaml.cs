/*
 * Code-behind for a list item user control; its constructor only loads the layout defined in
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace itracker2
{
    /// <summary>
    /// Grid_MW_List_ItemControl.xaml 的交互逻辑
    /// </summary>
    public partial class Grid_MW_List_ItemControl : UserControl
    {
        public Grid_MW_List_ItemControl()
        {
            InitializeComponent();
        }
    }
}
