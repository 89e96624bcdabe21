/*
 * A list item control that swaps between two images on each click and sets a public flag when
 * clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace itracker2
{
    /// <summary>
    /// Interaction logic for Grid_MW_List_Item_Control.xaml
    /// </summary>
    public partial class Grid_MW_List_Item_Control : UserControl
    {
         /// <summary>
         /// Set true by every click and not reset here, so it marks that a click happened, not
         /// which image shows.
         /// </summary>
         public bool bSelect;
        public Grid_MW_List_Item_Control( )
        {
            InitializeComponent();
        }

        private void OnItem_Click(object sender, MouseButtonEventArgs e)
         {
             this.bSelect = true;

             // Any state other than Visible counts as hidden, so repeated clicks alternate the
             // pair.
             if (this.im_Item_Click.Visibility == Visibility.Visible)
             {
                 this.im_Item_Click.Visibility = Visibility.Collapsed;
                 this.im_Item_UnClick.Visibility = Visibility.Visible;
             }
             else
             {
                 this.im_Item_Click.Visibility = Visibility.Visible;
                 this.im_Item_UnClick.Visibility = Visibility.Collapsed;
             }
         }  
    }
}
