using System.Windows;
using System.Windows.Controls;

namespace itracker2
{
    public partial class monitor : System.Windows.Window
    {
        #region Layout
        public void InitializeComponent()
        {
            Window = this;
            Window.Loaded += OnMonitorWindowLoaded;
            Window.Closed += OnMonitorClosed;

            LayoutRoot = new Grid();
            LayoutRoot.MouseLeftButtonDown += OnMouseLeftButtonDown;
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

            scroller = new Grid();
            a2 = new Button();
            a1 = new Button();
            a3 = new Button();
            AddChildren(scroller, a2, a1, a3);

            bt_MonitorWindow_Setting = new Button();
            bt_MonitorWindow_Setting.Click += OnbMonitorWindow_SettingClick;

            monitor1 = new Canvas();
            Grid_monitor_1 = new Grid();
            Grid_monitor_2 = new Grid();
            Grid_monitor_3 = new Grid();
            Grid_monitor_4 = new Grid();
            Grid_monitor_5 = new Grid();
            Grid_monitor_6 = new Grid();
            Grid_monitor_7 = new Grid();
            AddChildren(monitor1, Grid_monitor_1, Grid_monitor_2, Grid_monitor_3, Grid_monitor_4, Grid_monitor_5, Grid_monitor_6, Grid_monitor_7);

            up_down_3 = new Grid();
            arrow_up2 = new Button();
            arrow_up2.Click += On_ArrowUP_Click;
            arrow_down2 = new Button();
            arrow_down2.Click += On_ArrowDOWN_Click;
            AddChildren(up_down_3, arrow_up2, arrow_down2);

            AddChildren(Monitor_page, bg_1, monitor_1, monitor_2, monitor_3, image1,
                M_close, m_stop, m_rec, m_top, m_rec_Disable, m_top_Disable, m_play,
                scroller, bt_MonitorWindow_Setting, monitor1, up_down_3);

            //====== Monitor Setting 頁面 ==================================================
            Monitor_setting = new Grid();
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

            bt_MontorWindow_Setting_Close = new Button();
            bt_MontorWindow_Setting_Close.Click += OnMonitorWindowClose;
            bt_MontorWindow_Setting_Cancel = new Button();
            bt_MontorWindow_Setting_Cancel.Click += bt_WM_Setting_Cancel_Click;
            bt_MontorWindow_Setting_OK = new Button();
            bt_MontorWindow_Setting_OK.Click += OnSetting_OK_Click;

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

            sec = new Button();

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

            tb_Current_LogPath = new TextBlock();

            Grid_Path = new Grid();
            BK_Path = new Image();
            TB_Path = new TextBox();
            TB_Path.PreviewMouseDown += OnSelectLogPath;
            AddChildren(Grid_Path, BK_Path, TB_Path);

            g3 = new Grid();
            tb_WM_SettingProperity = new TextBlock();
            AddChildren(g3, tb_WM_SettingProperity);

            bt_ListOrder = new Button();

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
            foreach (Button colorButton in new Button[] { c01, c02, c03, c04, c05, c06, c07, c08, c09, c10, c11, c12 })
            {
                colorButton.Click += OnColorLinebuttonClick;
            }

            im_WM_Setting_Properity_ColorSeleted = new Image();

            Grid_MaxWarningSetting = new Grid();
            im_MaxWarningClickItem = new Image();
            im_MaxWarningClickItem.MouseLeftButtonUp += OnWarningItemClick;
            tb_WarningUnit = new TextBlock();
            BK_WarningMaxValue = new Image();
            TB_WarningMaxValue = new TextBox();
            TB_WarningMaxValue.GotFocus += OnEditGotFocus;
            TB_WarningMaxValue.LostFocus += OnEditLostFocus;
            arrow_Copy = new Grid();
            a1_Copy2 = new Button();
            a1_Copy3 = new Button();
            AddChildren(arrow_Copy, a1_Copy2, a1_Copy3);
            AddChildren(Grid_MaxWarningSetting, im_MaxWarningClickItem, tb_WarningUnit, BK_WarningMaxValue, TB_WarningMaxValue, arrow_Copy);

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

            up_down_2 = new Grid();
            arrow_up1 = new Button();
            arrow_down1 = new Button();
            AddChildren(up_down_2, arrow_up1, arrow_down1);

            tb_Sec = new TextBlock();

            im_CheckItem_Clicked = new Image();
            im_CheckItem_Clicked.MouseLeftButtonDown += OnItemClick;
            im_CheckItem_unClick = new Image();

            AddChildren(Monitor_setting, bg, Im_GetFocus,
                bt_MontorWindow_Setting_Close, bt_MontorWindow_Setting_Cancel, bt_MontorWindow_Setting_OK,
                g1_2, sec, Grid_Index_Flag, section, tb_Current_LogPath, Grid_Path, g3, bt_ListOrder,
                colorbar, im_WM_Setting_Properity_ColorSeleted, Grid_MaxWarningSetting, color,
                up_down_2, tb_Sec, im_CheckItem_Clicked, im_CheckItem_unClick);
        }

        /// <summary>
        /// Children are added in argument order, so later ones draw above earlier ones.
        /// </summary>
        private static void AddChildren(Panel parent, params UIElement[] children)
        {
            foreach (UIElement child in children)
            {
                parent.Children.Add(child);
            }
        }
        #endregion
    }
}
