/*
 * Builds the monitor window's whole visual tree in code: a borderless 300 x 420 window whose
 * LayoutRoot grid holds the monitor page and, over it, a collapsed white settings page. Controls
 * are created and wired to handlers, then positioned by absolute margins through Place and
 * PlaceButton, with AddChildren attaching them to panels.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace itracker2
{
    public partial class monitor : System.Windows.Window
    {
        #region Layout
        public void InitializeComponent()
        {
            Window = this;
            // No title bar, so no close box, whose Closed would end the whole program (OnMonitorClosed).
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            Width = 300;
            Height = 420;
            // On the window, so a press anywhere in the top strip drags it. Presses on LayoutRoot
            // bubble here; a second handler there would call DragMove twice for one press.
            MouseLeftButtonDown += OnMouseLeftButtonDown;
            Window.Loaded += OnMonitorWindowLoaded;
            Window.Closed += OnMonitorClosed;

            LayoutRoot = new Grid();
            Content = LayoutRoot;

            //====== Monitor 頁面 ==================================================
            Monitor_page = new Grid();
            LayoutRoot.Children.Add(Monitor_page);

            bg_1 = new Grid();
            R1 = new Image();
            B1 = new Image();
            G1 = new Image();
            Y1 = new Image();
            GRAY1 = new Image();
            AddChildren(bg_1, R1, B1, G1, Y1, GRAY1);

            monitor_1 = new Grid();
            monitor_2 = new Grid();
            monitor_3 = new Grid();
            image1 = new Image();

            M_close = new Button();
            M_close.Click += OnMonitorWindowClose;
            m_stop = new Button();
            m_stop.Click += OnWM_Stop_Click;
            m_rec = new Button();
            m_rec.Click += On_Record_Click;
            m_top = new Button();
            m_top.Click += On_Top_Click;
            m_rec_Disable = new Button();
            m_rec_Disable.Click += On_Record_Click;
            m_top_Disable = new Button();
            m_top_Disable.Click += On_Top_Click;
            m_play = new Button();
            m_play.Click += On_WM_Play_Click;
            PlaceButton(M_close, "Close", 245, 5, 50);
            // Each pair shares one place and shows the button for the starting state: polling,
            // not recording, not on top.
            PlaceButton(m_stop, "Pause", 5, 40, 50);
            PlaceButton(m_play, "Play", 5, 40, 50);
            m_play.Visibility = Visibility.Hidden;
            PlaceButton(m_rec, "Record", 60, 40, 75);
            PlaceButton(m_rec_Disable, "Stop record", 60, 40, 75);
            m_rec_Disable.Visibility = Visibility.Hidden;
            PlaceButton(m_top, "On top", 140, 40, 70);
            PlaceButton(m_top_Disable, "Not on top", 140, 40, 70);
            m_top_Disable.Visibility = Visibility.Hidden;

            scroller = new Grid();
            a2 = new Button();
            a1 = new Button();
            a3 = new Button();
            AddChildren(scroller, a2, a1, a3);
            Place(scroller, 5, 385);
            PlaceButton(a2, "Scroll up", 0, 0, 75);
            PlaceButton(a1, "Scroll", 80, 0, 50);
            PlaceButton(a3, "Scroll down", 135, 0, 80);

            bt_MonitorWindow_Setting = new Button();
            bt_MonitorWindow_Setting.Click += OnbMonitorWindow_SettingClick;
            PlaceButton(bt_MonitorWindow_Setting, "Settings", 215, 40, 80);

            monitor1 = new Canvas();
            Grid_monitor_1 = new Grid();
            Grid_monitor_2 = new Grid();
            Grid_monitor_3 = new Grid();
            Grid_monitor_4 = new Grid();
            Grid_monitor_5 = new Grid();
            Grid_monitor_6 = new Grid();
            Grid_monitor_7 = new Grid();
            AddChildren(monitor1, Grid_monitor_1, Grid_monitor_2, Grid_monitor_3, Grid_monitor_4, Grid_monitor_5, Grid_monitor_6, Grid_monitor_7);
            // Four 220 x 74 charts, one under another.
            Place(monitor1, 5, 70, 220, 296);

            up_down_3 = new Grid();
            arrow_up2 = new Button();
            arrow_up2.Click += On_ArrowUP_Click;
            arrow_down2 = new Button();
            arrow_down2.Click += On_ArrowDOWN_Click;
            AddChildren(up_down_3, arrow_up2, arrow_down2);
            Place(up_down_3, 235, 70);
            PlaceButton(arrow_up2, "Up", 0, 0, 60);
            PlaceButton(arrow_down2, "Down", 0, 25, 60);

            AddChildren(Monitor_page, bg_1, monitor_1, monitor_2, monitor_3, image1,
                M_close, m_stop, m_rec, m_top, m_rec_Disable, m_top_Disable, m_play,
                scroller, bt_MonitorWindow_Setting, monitor1, up_down_3);

            //====== Monitor Setting 頁面 ==================================================
            Monitor_setting = new Grid();
            Monitor_setting.Visibility = Visibility.Collapsed;
            // The monitor page stays visible under this page, which covers it.
            Monitor_setting.Background = Brushes.White;
            LayoutRoot.Children.Add(Monitor_setting);

            bg = new Grid();
            R = new Image();
            B = new Image();
            G = new Image();
            Y = new Image();
            GRAY = new Image();
            AddChildren(bg, R, B, G, Y, GRAY);

            Im_GetFocus = new Image();
            Im_GetFocus.MouseLeftButtonDown += OnGetMouseFocus;
            // Under the other controls, the whole page takes its presses.
            Im_GetFocus.Source = Placeholder(Brushes.Transparent);
            Im_GetFocus.Stretch = Stretch.Fill;
            Im_GetFocus.Focusable = true;

            bt_MontorWindow_Setting_Close = new Button();
            bt_MontorWindow_Setting_Close.Click += OnMonitorWindowClose;
            bt_MontorWindow_Setting_Cancel = new Button();
            bt_MontorWindow_Setting_Cancel.Click += bt_WM_Setting_Cancel_Click;
            bt_MontorWindow_Setting_OK = new Button();
            bt_MontorWindow_Setting_OK.Click += OnSetting_OK_Click;
            PlaceButton(bt_MontorWindow_Setting_Close, "Close", 245, 5, 50);
            PlaceButton(bt_MontorWindow_Setting_OK, "OK", 150, 385, 60);
            PlaceButton(bt_MontorWindow_Setting_Cancel, "Cancel", 215, 385, 80);

            g1_2 = new Grid();
            ScrollViewerWM_Setting_ChoseItem = new ScrollViewer();
            Ganvas__WM_Setting_ChoseItem = new Canvas();
            Ganvas__WM_Setting_ChoseItem.MouseLeftButtonDown += OnGanvasMouseLeftDown;
            Ganvas__WM_Setting_ChoseItem.MouseLeftButtonUp += OnGanvasMouseLeftUP;
            ScrollViewerWM_Setting_ChoseItem.Content = Ganvas__WM_Setting_ChoseItem;
            arrow = new Grid();
            a1_Copy = new Button();
            a1_Copy1 = new Button();
            AddChildren(arrow, a1_Copy, a1_Copy1);
            AddChildren(g1_2, ScrollViewerWM_Setting_ChoseItem, arrow);
            // Seven list rows, 20 apart, before it scrolls.
            Place(g1_2, 5, 40, 290, 145);
            Place(ScrollViewerWM_Setting_ChoseItem, 0, 0, 240, 145);
            Place(arrow, 245, 0);
            PlaceButton(a1_Copy, "Up", 0, 0, 45);
            PlaceButton(a1_Copy1, "Down", 0, 25, 45);

            sec = new Button();
            PlaceButton(sec, "sec", 140, 190, 35);

            Grid_Index_Flag = new Grid();
            label = new Image();
            tb_index = new TextBlock();
            AddChildren(Grid_Index_Flag, label, tb_index);

            section = new Grid();
            BK_PollingTimer = new Image();
            TB_PollingTimer = new TextBox();
            TB_PollingTimer.GotFocus += OnEditGotFocus;
            TB_PollingTimer.LostFocus += OnEditLostFocus;
            up_down = new Grid();
            arrow_up = new Button();
            arrow_down = new Button();
            AddChildren(up_down, arrow_up, arrow_down);
            AddChildren(section, BK_PollingTimer, TB_PollingTimer, up_down);
            Place(section, 5, 190);
            Place(TB_PollingTimer, 0, 0, 40);
            Place(up_down, 45, 0);
            PlaceButton(arrow_up, "Up", 0, 0, 40);
            PlaceButton(arrow_down, "Down", 45, 0, 40);

            tb_Current_LogPath = new TextBlock();

            Grid_Path = new Grid();
            BK_Path = new Image();
            TB_Path = new TextBox();
            TB_Path.PreviewMouseDown += OnSelectLogPath;
            AddChildren(Grid_Path, BK_Path, TB_Path);
            Place(Grid_Path, 5, 217, 290);

            g3 = new Grid();
            tb_WM_SettingProperity = new TextBlock();
            AddChildren(g3, tb_WM_SettingProperity);
            // The selected item's properties.
            Place(g3, 5, 245, 290, 130);

            bt_ListOrder = new Button();
            PlaceButton(bt_ListOrder, "List order", 215, 0, 75);

            colorbar = new Grid();
            color3 = new Grid();
            c01 = new Button();
            c02 = new Button();
            c03 = new Button();
            c04 = new Button();
            c05 = new Button();
            c06 = new Button();
            AddChildren(color3, c01, c02, c03, c04, c05, c06);
            color4 = new Grid();
            c07 = new Button();
            c08 = new Button();
            c09 = new Button();
            c10 = new Button();
            c11 = new Button();
            c12 = new Button();
            AddChildren(color4, c07, c08, c09, c10, c11, c12);
            AddChildren(colorbar, color3, color4);
            Place(colorbar, 0, 22);
            Place(color4, 0, 26);
            int colorNumber = 0;
            foreach (Button colorButton in new Button[] { c01, c02, c03, c04, c05, c06, c07, c08, c09, c10, c11, c12 })
            {
                colorButton.Click += OnColorLinebuttonClick;
                // 1 to 6 in the first row, 7 to 12 in the second.
                PlaceButton(colorButton, (colorNumber + 1).ToString(), 26 * (colorNumber % 6), 0, 24);
                colorNumber++;
            }

            im_WM_Setting_Properity_ColorSeleted = new Image();
            Place(im_WM_Setting_Properity_ColorSeleted, 165, 27, 16, 16);

            Grid_MaxWarningSetting = new Grid();
            im_MaxWarningClickItem = new Image();
            im_MaxWarningClickItem.MouseLeftButtonUp += OnWarningItemClick;
            Place(im_MaxWarningClickItem, 0, 3, 16, 16);
            tb_WarningUnit = new TextBlock();
            BK_WarningMaxValue = new Image();
            TB_WarningMaxValue = new TextBox();
            TB_WarningMaxValue.GotFocus += OnEditGotFocus;
            TB_WarningMaxValue.LostFocus += OnEditLostFocus;
            Place(TB_WarningMaxValue, 20, 0, 50);
            arrow_Copy = new Grid();
            a1_Copy2 = new Button();
            a1_Copy3 = new Button();
            AddChildren(arrow_Copy, a1_Copy2, a1_Copy3);
            AddChildren(Grid_MaxWarningSetting, im_MaxWarningClickItem, tb_WarningUnit, BK_WarningMaxValue, TB_WarningMaxValue, arrow_Copy);
            Place(Grid_MaxWarningSetting, 0, 80);
            Place(tb_WarningUnit, 75, 3);
            Place(arrow_Copy, 110, 0);
            PlaceButton(a1_Copy2, "Up", 0, 0, 40);
            PlaceButton(a1_Copy3, "Down", 45, 0, 40);

            color = new Grid();
            im_color02 = new Image();
            im_color01 = new Image();
            im_color03 = new Image();
            im_color04 = new Image();
            im_color05 = new Image();
            im_color06 = new Image();
            im_color07 = new Image();
            im_color08 = new Image();
            im_color09 = new Image();
            im_color10 = new Image();
            im_color11 = new Image();
            im_color12 = new Image();
            AddChildren(color, im_color02, im_color01, im_color03, im_color04, im_color05, im_color06,
                im_color07, im_color08, im_color09, im_color10, im_color11, im_color12);
            // The items' colour marks, each a strip under its button; the constructor colours them.
            Place(color, 0, 22);
            colorMarks = new Image[] { im_color01, im_color02, im_color03, im_color04, im_color05, im_color06,
                im_color07, im_color08, im_color09, im_color10, im_color11, im_color12 };
            for (int mark = 0; mark < colorMarks.Length; mark++)
            {
                colorMarks[mark].Stretch = Stretch.Fill;
                Place(colorMarks[mark], 26 * (mark % 6), 26 * (mark / 6) + 22, 24, 4);
            }

            up_down_2 = new Grid();
            arrow_up1 = new Button();
            arrow_down1 = new Button();
            AddChildren(up_down_2, arrow_up1, arrow_down1);
            Place(up_down_2, 0, 106);
            PlaceButton(arrow_up1, "Up", 0, 0, 40);
            PlaceButton(arrow_down1, "Down", 45, 0, 40);

            tb_Sec = new TextBlock();

            im_CheckItem_Clicked = new Image();
            im_CheckItem_Clicked.MouseLeftButtonDown += OnItemClick;
            im_CheckItem_unClick = new Image();
            // Only their Sources are used: OnWarningItemClick tells on from off by them.
            im_CheckItem_Clicked.Visibility = im_CheckItem_unClick.Visibility = Visibility.Collapsed;
            im_CheckItem_Clicked.Source = Placeholder(Brushes.Green);
            im_CheckItem_unClick.Source = Placeholder(Brushes.Gray);

            // In g3, which OnGanvasMouseLeftDown dims and shuts to the mouse for an unchecked item.
            AddChildren(g3, bt_ListOrder, colorbar, im_WM_Setting_Properity_ColorSeleted, Grid_MaxWarningSetting, color,
                up_down_2, tb_Sec);
            AddChildren(Monitor_setting, bg, Im_GetFocus,
                bt_MontorWindow_Setting_Close, bt_MontorWindow_Setting_Cancel, bt_MontorWindow_Setting_OK,
                g1_2, sec, Grid_Index_Flag, section, tb_Current_LogPath, Grid_Path, g3,
                im_CheckItem_Clicked, im_CheckItem_unClick);
        }

        private static void AddChildren(Panel parent, params UIElement[] children)
        {
            foreach (UIElement child in children)
            {
                parent.Children.Add(child);
            }
        }

        /// <summary>
        /// im_color01 to im_color12, the marks of the line colours 0 to 11.
        /// </summary>
        private Image[] colorMarks;

        /// <summary>
        /// Puts an element at left, top from its parent's top-left corner, at a width and height
        /// when given.
        /// </summary>
        private static void Place(FrameworkElement element, double left, double top, double width = double.NaN, double height = double.NaN)
        {
            // Left and Top alignment make the margin an absolute offset; with the default Stretch,
            // the element would fill its cell and the margin would only inset it.
            element.HorizontalAlignment = HorizontalAlignment.Left;
            element.VerticalAlignment = VerticalAlignment.Top;
            element.Margin = new Thickness(left, top, 0, 0);
            // NaN is WPF's Auto size, so an omitted width or height sizes the element to its
            // content.
            element.Width = width;
            element.Height = height;
        }

        /// <summary>
        /// Places a button with a text label.
        /// </summary>
        private static void PlaceButton(Button button, string text, double left, double top, double width)
        {
            button.Content = text;
            Place(button, left, top, width);
        }

        /// <summary>
        /// A plain 16 x 16 square of one brush, standing in for missing art.
        /// </summary>
        private static DrawingImage Placeholder(Brush brush)
        {
            // The null pen gives a fill with no outline.
            return new DrawingImage(new GeometryDrawing(brush, null, new RectangleGeometry(new Rect(0, 0, 16, 16))));
        }
        #endregion
    }
}
